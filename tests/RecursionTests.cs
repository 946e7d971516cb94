/*
 * These tests call the myRecursion routines directly, opening temporary files through the
 * PABCSystem text-file calls. They check reading and writing a sequence, an interval search on
 * absolute values and a conditional sum.
 */
using System.IO;
using Xunit;
using static PABCSystem.PABCSystem;

public class RecursionTests
{
	[Fact]
	public void ReadsASequenceAndWritesItBack()
	{
		var input = Path.GetTempFileName();
		var output = Path.GetTempFileName();
		File.WriteAllText(input, "3\n1.5 -2\n0.25\n");
		// TextFileInit must run first, because it creates the Text object that AssignFile fills.
		PABCSystem.Text f = null;
		TextFileInit(ref f);
		double[] x = null;

		AssignFile(f, input);
		Reset(f);
		myRecursion.myRecursion.readVec(ref x, f);
		CloseFile(f);
		AssignFile(f, output);
		Rewrite(f);
		myRecursion.myRecursion.writeVec(x, f);
		CloseFile(f);

		Assert.Equal(new[] { 1.5, -2, 0.25 }, x);
		Assert.Equal("1.5  -2  0.25  \n", File.ReadAllText(output));
	}

	[Fact]
	public void FindsAnAbsoluteValueInsideTheOpenInterval()
	{
		double[] x = { 0.5, -3, 7 };

		// With start 0, bounds 2 and 4 hold |-3| = 3, but bounds 3 and 7 fail because 3 and 7 sit
		// exactly on the ends.
		Assert.True(myRecursion.myRecursion.areInInterval(x, 0, 2, 4));
		Assert.False(myRecursion.myRecursion.areInInterval(x, 0, 3, 7));
	}

	[Fact]
	public void SumsTheItemsWhoseSquareExceedsTheirIndex()
	{
		// 0.5^2 > 0, 1^2 > 1 fails, 1^2 > 2 fails, -2^2 > 3, 3^2 > 4
		double[] x = { 0.5, 1, 1, -2, 3 };

		// High(x) is 4, so every item is tested, and 0.5 - 2 + 3 = 1.5.
		Assert.Equal(1.5, myRecursion.myRecursion.sum(x, 0, High(x)));
	}
}
