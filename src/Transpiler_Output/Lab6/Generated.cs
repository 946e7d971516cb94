/*
 * Reads a count and then that many real numbers from the file named by the first command-line
 * argument. It finds the adjacent pair whose increase in absolute value is largest, then writes
 * the array and that result to the file named by the second argument. InitializeRuntime sets up
 * the runtime once, InitializeData creates the array in x and prepares DataFile, and
 * ProcessInputFile uses both. OneBasedDoubleArray puts 1-based indexing and element-wise
 * comparison over a plain array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace lab6_var30
{
	public class ProgramMarkerAttribute: System.Attribute
	{
	}
	[ProgramMarker]
	public partial class lab6_var30
	{
		public const int nmax = 100;
		public static byte Cursor;
		public static byte ElementCount;
		public static byte maxi;
		public static double max;
		public static global::PABCSystem.Text DataFile;
		public static bool Initialized;
		public lab6_var30()
		{
		}
		public static void ProcessInputFile ()
		{
			if ((global::PABCSystem.PABCSystem.ParamCount()<2))
			{
				global::PABCSystem.PABCSystem.Writeln("Недостаточно параметров");
				
			}
			else
			{
				if ((!global::PABCSystem.PABCSystem.FileExists(global::PABCSystem.PABCSystem.ParamStr(1))))
				{
					global::PABCSystem.PABCSystem.Writeln("Невозможно открыть файл для чтения");
					
				}
				else
				{
					global::PABCSystem.PABCSystem.AssignFile(DataFile,global::PABCSystem.PABCSystem.ParamStr(1));
					global::PABCSystem.PABCSystem.Reset(DataFile);
					global::PABCSystem.PABCSystem.Read(DataFile,ref ElementCount);
					global::PABCSystem.PABCSystem.Readln(DataFile);
					// ElementCount is a byte, so the lower check only rejects 0, and counts 1
					// through 100 pass.
					if ((ElementCount>nmax)||(ElementCount<=0))
					{
						global::PABCSystem.PABCSystem.Writeln("Неверно заданы исходные данные");
						
					}
					else
					{
						// Cursor is a byte, which holds 1 through 100 without wrapping.
						for (Cursor = 1; Cursor <= ElementCount; Cursor += 1)
						{
							global::PABCSystem.PABCSystem.Read(DataFile,ref x.NullBasedArray[Cursor-1]);
						}
						
						// The input file is closed here because DataFile is reassigned to the
						// output name further down.
						global::PABCSystem.PABCSystem.CloseFile(DataFile);
						// At least two values are needed to form one difference.
						if (ElementCount==1)
						{
							global::PABCSystem.PABCSystem.Writeln("Недостаточно данных в файле");
							
						}
						else
						{
							// The first pair seeds the maximum, so maxi 2 names the later element
							// of that pair in 1-based terms.
							max = global::PABCSystem.PABCSystem.Abs(x.NullBasedArray[1])-global::PABCSystem.PABCSystem.Abs(x.NullBasedArray[0]);
							maxi = 2;
							for (Cursor = 3; Cursor <= ElementCount; Cursor += 1)
							{
								// The strict comparison keeps the earliest pair on ties. For
								// example, 1, -4, 2, 7 gives 3 (maxi 2), then -2, then 5, which
								// ends with max 5 and maxi 4.
								if ((global::PABCSystem.PABCSystem.Abs(x.NullBasedArray[Cursor-1])-global::PABCSystem.PABCSystem.Abs(x.NullBasedArray[Cursor-2]))>max)
								{
									 {
										max = global::PABCSystem.PABCSystem.Abs(x.NullBasedArray[Cursor-1])-global::PABCSystem.PABCSystem.Abs(x.NullBasedArray[Cursor-2]);
										maxi = Cursor;
									}
									;
								}
							}
							
							// DataFile is reused for output, and Rewrite opens the file named by
							// the second argument for writing.
							global::PABCSystem.PABCSystem.AssignFile(DataFile,global::PABCSystem.PABCSystem.ParamStr(2));
							global::PABCSystem.PABCSystem.Rewrite(DataFile);
							global::PABCSystem.PABCSystem.Writeln(DataFile,"Array X of ",global::PABCSystem.PABCSystem.FormatValue(ElementCount,2)," elements");
							for (Cursor = 1; Cursor <= ElementCount; Cursor += 1)
							{
								global::PABCSystem.PABCSystem.Write(DataFile,global::PABCSystem.PABCSystem.FormatValue(x.NullBasedArray[Cursor-1],8,2),' ');
							}
							
							// The first call ends the element line and the second adds a blank
							// line before the results.
							global::PABCSystem.PABCSystem.Writeln(DataFile);
							global::PABCSystem.PABCSystem.Writeln(DataFile);
							global::PABCSystem.PABCSystem.Writeln(DataFile,"Max difference = ",global::PABCSystem.PABCSystem.FormatValue(max,2));
							global::PABCSystem.PABCSystem.Writeln(DataFile,"Index = ",global::PABCSystem.PABCSystem.FormatValue(maxi,2));
							global::PABCSystem.PABCSystem.CloseFile(DataFile);
						}
					}
				}
			}
		}
		public static void InitializeRuntime ()
		{
			// The guard makes repeated calls do nothing, so the settings and module
			// initializations run only once.
			if ((!Initialized))
			{
				 {
					Initialized = true;
					global::PABCSystem.PABCSystem.IsConsoleApplication = true;
					global::PABCSystem.PABCSystem.__CONFIG__.Add("locale","ru");
					global::PABCSystem.PABCSystem.__CONFIG__.Add("full_locale","ru-RU");
					global::PABCSystem_implementation______.PABCSystem_implementation______.InitializeModule();
					global::PABCExtensions_implementation______.PABCExtensions_implementation______.InitializeModule();
				}
				;
			}
		}
		public static void InitializeData ()
		{
			// An existing array is kept rather than replaced.
			if (ReferenceEquals(x,null))
			{
				x = new OneBasedDoubleArray();
			}
			global::PABCSystem.PABCSystem.TextFileInit(ref DataFile);
		}
	}
	public sealed partial class OneBasedDoubleArray: System.Collections.Generic.IEnumerable<double>
	{
		public OneBasedDoubleArray()
		{
			// The backing array has length UpperIndex, so valid 1-based indexes run from 1 to
			// UpperIndex.
			NullBasedArray = new double[UpperIndex];
		}
		static OneBasedDoubleArray()
		{
		}
		public OneBasedDoubleArray Clone ()
		{
			OneBasedDoubleArray a = new OneBasedDoubleArray();
			// Every slot is copied into a fresh instance, not only the slots filled from input.
			System.Array.Copy(NullBasedArray,a.NullBasedArray,UpperIndex);
			return (a);
		}
		[System.Runtime.CompilerServices.IndexerName("index")]
		internal double this[int param]
		{
			get
			{
				// Shifts the index by one, so index 1 maps to slot 0, and index 0 or anything
				// above UpperIndex throws IndexOutOfRangeException.
				return NullBasedArray[param-1];
			}
			set
			{
				NullBasedArray[param-1] = value;
			}
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator ()
		{
			return NullBasedArray.GetEnumerator();
		}
		public System.Collections.Generic.IEnumerator<double> GetEnumerator ()
		{
			// Both enumerators walk all UpperIndex slots of the backing array.
			return ((System.Collections.Generic.IEnumerable<double>)NullBasedArray).GetEnumerator();
		}
		/// <summary>
		/// Compares slot by slot and returns at the first mismatch, so a NaN slot makes two arrays
		/// unequal even when both hold it.
		/// </summary>
		public static bool op_Equality (OneBasedDoubleArray a, OneBasedDoubleArray b)
		{
			int i = default(int);
			for (i = 0; i < UpperIndex; i += 1)
			{
				 {
					if (a.NullBasedArray[i]!=b.NullBasedArray[i])
					{
						return (false);
					}
				}
				;
			}
			return (true);
		}
		/// <summary>
		/// Returns exactly the opposite of op_Equality.
		/// </summary>
		public static bool op_Inequality (OneBasedDoubleArray a, OneBasedDoubleArray b)
		{
			int i = default(int);
			for (i = 0; i < UpperIndex; i += 1)
			{
				 {
					if (a.NullBasedArray[i]!=b.NullBasedArray[i])
					{
						return (true);
					}
				}
				;
			}
			return (false);
		}
	}
	
}
