/*
 * These tests run the built program as its own dotnet process inside a fresh temporary folder,
 * passing file names as parameters. They then check either the output file it writes or its
 * trimmed console message.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

public class ProgramTests
{
	// Runs the built program as a user does: dotnet lab6_var30.dll PARAMETERS, in a folder of its own.
	static string Run(string folder, params string[] parameters)
	{
		// The working directory makes the relative file names resolve inside the test folder, and
		// stdout is redirected so console messages can be compared.
		var start = new ProcessStartInfo("dotnet") { WorkingDirectory = folder, RedirectStandardOutput = true };
		start.ArgumentList.Add(typeof(lab6_var30.lab6_var30).Assembly.Location);
		foreach (var p in parameters)
			start.ArgumentList.Add(p);
		using var process = Process.Start(start);
		// Reading all output before WaitForExit keeps the child from blocking on a full pipe.
		string output = process.StandardOutput.ReadToEnd();
		process.WaitForExit();
		return output.Trim();
	}

	static string NewFolder()
	{
		// A random name gives each test its own folder, so one test's out.txt can't leak into
		// another.
		var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(folder);
		return folder;
	}

	[Fact]
	public void WritesTheArrayAndTheLargestDifferenceOfAbsoluteValues()
	{
		var folder = NewFolder();
		File.WriteAllText(Path.Combine(folder, "in.txt"), "5\n1.5 -2\n3\n-7.25 0.5\n");

		Run(folder, "in.txt", "out.txt");

		Assert.Equal(
			"Array X of  5 elements\n    1.50    -2.00     3.00    -7.25     0.50 \n\nMax difference = 4.25\nIndex =  4\n",
			File.ReadAllText(Path.Combine(folder, "out.txt")));
	}

	[Fact]
	public void ReportsBadParametersAndData()
	{
		var folder = NewFolder();
		File.WriteAllText(Path.Combine(folder, "zero.txt"), "0\n");
		File.WriteAllText(Path.Combine(folder, "over.txt"), "101\n1 2\n");
		File.WriteAllText(Path.Combine(folder, "single.txt"), "1\n2.5\n");

		Assert.Equal("Недостаточно параметров", Run(folder, "zero.txt"));
		Assert.Equal("Невозможно открыть файл для чтения", Run(folder, "missing.txt", "out.txt"));
		Assert.Equal("Неверно заданы исходные данные", Run(folder, "zero.txt", "out.txt"));
		Assert.Equal("Неверно заданы исходные данные", Run(folder, "over.txt", "out.txt"));
		// Counts 0 and 101 are rejected as bad data, while a count of 1 with its one value gets a
		// separate not-enough-data message.
		Assert.Equal("Недостаточно данных в файле", Run(folder, "single.txt", "out.txt"));
		// No failing run may create out.txt, so each of these errors is reported before the output
		// file is opened.
		Assert.False(File.Exists(Path.Combine(folder, "out.txt")));
	}
}
