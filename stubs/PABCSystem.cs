// Stand-in for the PascalABC.NET runtime (PABCSystem), which no registry serves:
// only the members that the program lab6_var30 and the unit myRecursion call,
// doing the real work (text files, reading and writing numbers, parameters).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace PABCSystem
{
	// A Pascal text file variable: a file name, and the reader or writer opened on it.
	public class Text
	{
		internal string Name;
		internal StreamReader Reader;
		internal StreamWriter Writer;
	}

	public static class PABCSystem
	{
		public static bool IsConsoleApplication;
		public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();

		public static void TextFileInit(ref Text f)
		{
			f = new Text();
		}

		public static void AssignFile(Text f, string name)
		{
			f.Name = name;
		}

		public static void Reset(Text f)
		{
			f.Reader = new StreamReader(f.Name);
		}

		public static void Rewrite(Text f)
		{
			f.Writer = new StreamWriter(f.Name);
		}

		public static void CloseFile(Text f)
		{
			f.Reader?.Dispose();
			f.Writer?.Dispose();
			f.Reader = null;
			f.Writer = null;
		}

		// Skips blanks and line breaks, then takes the characters up to the next blank.
		static string ReadToken(Text f)
		{
			while (f.Reader.Peek() >= 0 && char.IsWhiteSpace((char)f.Reader.Peek()))
				f.Reader.Read();
			var token = new System.Text.StringBuilder();
			while (f.Reader.Peek() >= 0 && !char.IsWhiteSpace((char)f.Reader.Peek()))
				token.Append((char)f.Reader.Read());
			return token.ToString();
		}

		public static void Read(Text f, ref byte v)
		{
			v = byte.Parse(ReadToken(f), CultureInfo.InvariantCulture);
		}

		public static void Read(Text f, ref int v)
		{
			v = int.Parse(ReadToken(f), CultureInfo.InvariantCulture);
		}

		public static void Read(Text f, ref double v)
		{
			v = double.Parse(ReadToken(f), CultureInfo.InvariantCulture);
		}

		public static void Readln(Text f)
		{
			f.Reader.ReadLine();
		}

		static string AsText(object v)
		{
			return Convert.ToString(v, CultureInfo.InvariantCulture);
		}

		public static void Write(Text f, params object[] values)
		{
			foreach (var v in values)
				f.Writer.Write(AsText(v));
		}

		public static void Writeln(Text f, params object[] values)
		{
			Write(f, values);
			f.Writer.WriteLine();
		}

		public static void Writeln(object v)
		{
			Console.WriteLine(AsText(v));
		}

		// Pascal's v:w
		public static string FormatValue(object v, int w)
		{
			return AsText(v).PadLeft(w);
		}

		// Pascal's v:w:d
		public static string FormatValue(double v, int w, int d)
		{
			return v.ToString("F" + d, CultureInfo.InvariantCulture).PadLeft(w);
		}

		public static int ParamCount()
		{
			return Environment.GetCommandLineArgs().Length - 1;
		}

		public static string ParamStr(int i)
		{
			return Environment.GetCommandLineArgs()[i];
		}

		public static bool FileExists(string name)
		{
			return File.Exists(name);
		}

		public static double Abs(double v)
		{
			return Math.Abs(v);
		}

		public static int High<T>(T[] a)
		{
			return a.Length - 1;
		}
	}
}

namespace PABCSystem_implementation______
{
	// The runtime's module initialisers: this stand-in has nothing to set up.
	public static class PABCSystem_implementation______
	{
		public static void InitializeModule()
		{
		}
	}
}

namespace PABCExtensions_implementation______
{
	public static class PABCExtensions_implementation______
	{
		public static void InitializeModule()
		{
		}
	}
}
