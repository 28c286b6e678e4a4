/*
 * Runs the example under mono with one piped line of input and checks its printed verdict: the
 * temp folder path confirms, an empty line cancels.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class ExampleTests
{
	[Fact]
	public void ShowConfirmsAnExistingFolderAndCancelsAnEmptyLine()
	{
		Assert.Contains("confirmed", Run(Path.GetTempPath()));
		Assert.Contains("cancelled", Run(""));
	}

	private static string Run(string input)
	{
		ProcessStartInfo start = new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "example.exe"));
		start.UseShellExecute = false;
		start.RedirectStandardInput = true;
		start.RedirectStandardOutput = true;
		using (Process example = Process.Start(start))
		{
			example.StandardInput.WriteLine(input);
			// ReadToEnd blocks until the example closes its output, so the whole verdict is
			// captured.
			return example.StandardOutput.ReadToEnd();
		}
	}
}
