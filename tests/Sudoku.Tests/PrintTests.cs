/*
 * Prints the strategies log after a full solve and checks the output. The printer is expected to
 * write each job as a PDF into the PDF folder under the user's home. The new file is found by
 * comparing the folder's listing before and after printing. It is then read with the pdfinfo and
 * pdftotext tools.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Sudoku.Tests
{
	/// <summary>Prints to the stand-in printer that README sets up: CUPS with cups-pdf, which
	/// writes each job as a PDF into the PDF folder of the user's home.</summary>
	public class PrintTests
	{
		static readonly string PdfFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

		static string Run(string program, string arguments)
		{
			// Standard output is read to the end before waiting, so a full pipe cannot stall the
			// child process.
			using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true })) {
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return output;
			}
		}

		[Fact]
		public void PrintStrategiesPrintsTheWholeLogOnOK()
		{
			Directory.CreateDirectory(PdfFolder);
			string[] before = Directory.GetFiles(PdfFolder, "*.pdf");
			using (Game game = new Game()) {
				game.Form.Button14.PerformClick();
				string[] log = game.Log.Replace("\r", "").Split('\n');
				// Cancelling btnPrint's dialog must print nothing; only the menu print, answered
				// OK, should produce a file.
				game.Answer("Cancel");
				game.Form.btnPrint.PerformClick();
				game.Answer("OK");
				game.Form.mnuPrintStrategies.PerformClick();

				string[] printed = { };
				// Polls every half second, for up to 30 seconds, until a new PDF appears; the
				// extra 2-second wait lets any second job show up before the single-file check.
				for (int wait = 0; wait < 60 && printed.Length == 0; wait++) {
					Thread.Sleep(500);
					printed = Directory.GetFiles(PdfFolder, "*.pdf").Except(before).ToArray();
				}
				Thread.Sleep(2000);
				Assert.Single(Directory.GetFiles(PdfFolder, "*.pdf").Except(before));
				// pdfinfo prints a "Pages:" line, and the text after that six-character label is
				// the page count.
				int pages = int.Parse(Run("pdfinfo", "\"" + printed[0] + "\"").Split('\n').First(line => line.StartsWith("Pages:")).Substring(6).Trim());
				Assert.True(pages >= 2);
				string text = Run("pdftotext", "\"" + printed[0] + "\" -");
				// Finding both the first and the last log line shows that the whole log was
				// printed, across at least two pages.
				Assert.Contains(log[0], text);
				Assert.Contains(log[log.Length - 1], text);
			}
		}
	}
}
