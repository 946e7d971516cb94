/*
 * Main calls runtime setup, data setup and input-file processing in that fixed order, and x is
 * static state shared by the class.
 */
namespace lab6_var30
{
	public partial class lab6_var30
	{
		public static OneBasedDoubleArray x;
		public static void Main ()
		{
			InitializeRuntime();
			InitializeData();
			ProcessInputFile();
		}
	}
	public sealed partial class OneBasedDoubleArray
	{
		public const int UpperIndex = global::lab6_var30.lab6_var30.nmax;
		public double[] NullBasedArray;
	}
	
}
