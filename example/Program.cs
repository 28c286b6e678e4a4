/*
 * Shows one folder browser and prints confirmed when Show returns true, otherwise cancelled.
 */
using System;
using bdsfbrws;

internal static class Program
{
	private static void Main()
	{
		FolderBrowser folderBrowser = new FolderBrowser();
		Console.WriteLine(folderBrowser.Show() ? "The user confirmed the dialog." : "The user cancelled the dialog.");
	}
}
