/*
 * Tests opening, saving and closing puzzle files through the File menu. Each test works in its own
 * temporary folder, which the constructor creates and Dispose deletes with its contents. A .txt
 * file holds a set title, then for each puzzle a title line and nine rows of nine characters, with
 * spaces for blanks. A .sdo file holds one 81-digit line with 0 for blanks. The dialog answer is
 * queued before the menu click, so the timer finds it when the file dialog opens.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Sudoku.Tests
{
	public class FileTests : IDisposable
	{
		/// <summary>
		/// A two-puzzle set whose first puzzle equals Sample Puzzle 1, so loaded boards can be
		/// compared with Game.Sample1.
		/// </summary>
		const string SetText = "My Puzzles\nFirst\n 34   68 \n   7 2   \n91     23\n  15 47  \n6       4\n  53 68  \n42     61\n   6 3   \n 76   43 \n\nSecond\n  5 2  3 \n89      4\n 6   359 \n 7  4    \n 8 5 6 7 \n    3  1 \n 487   2 \n2      47\n 3  5 9  \n";
		/// <summary>
		/// A fresh folder name for each instance; xUnit makes a new instance per test, so tests
		/// never share files.
		/// </summary>
		readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

		public FileTests()
		{
			Directory.CreateDirectory(folder);
		}

		public void Dispose()
		{
			Directory.Delete(folder, true);
		}

		/// <summary>
		/// Returns the full path so it can go straight to Open.
		/// </summary>
		string Write(string name, string text)
		{
			string file = Path.Combine(folder, name);
			File.WriteAllText(file, text);
			return file;
		}

		static void Open(Game game, string file)
		{
			game.Form.OpenFileDialog1.FileName = file;
			game.Answer("Open");
			game.Form.mnuOpenItem.PerformClick();
		}

		[Fact]
		public void OpenReadsTxtAndSdoPuzzlesAndCloseGoesBackToTheSamples()
		{
			using (Game game = new Game()) {
				Open(game, Write("set.txt", SetText));
				// The opened set's titles replace the samples, with the blank puzzle kept as the
				// last entry, and the first puzzle is loaded.
				Assert.Equal(new object[] { "First", "Second", "Blank (Make your own) Puzzle" }, game.Form.ComboBox1.Items.Cast<object>());
				Assert.Equal("Puzzle Choice: My Puzzles", game.Form.ComboBox1.Text);
				Assert.Equal(Game.Sample1, game.Board());
				Assert.Contains("0 - First", game.Log);
				game.Form.ComboBox1.SelectedIndex = 1;
				// Cancelling the open dialog keeps the current set and the second puzzle selected.
				game.Answer("Cancel");
				game.Form.mnuOpenItem.PerformClick();
				Assert.Equal("Second", game.Form.ComboBox1.Text);

				// Replacing spaces with zeros gives the sample in .sdo form; a .sdo puzzle is
				// listed as "game #1".
				Open(game, Write("game.sdo", Game.Sample1.Replace(' ', '0') + "\n"));
				Assert.Equal(new object[] { "game #1", "Blank (Make your own) Puzzle" }, game.Form.ComboBox1.Items.Cast<object>());
				Assert.Equal(Game.Sample1, game.Board());

				// Close brings back the seven built-in entries (six samples plus the blank puzzle)
				// and disables itself.
				game.Form.mnuCloseItem.PerformClick();
				Assert.Equal(7, game.Form.ComboBox1.Items.Count);
				Assert.Equal("Sample Puzzle 1: Easy", game.Form.ComboBox1.Items[0]);
				Assert.False(game.Form.mnuCloseItem.Enabled);
			}
		}

		[Theory]
		[InlineData("12345678", "Puzzle #1 entitled Bad--has a row without exactly 9 characters")]
		[InlineData("1234x6789", "Puzzle #1 entitled Bad--has non-numeric character(s)")]
		public void OpenReportsAnInvalidRow(string row, string message)
		{
			using (Game game = new Game()) {
				// A single bad row rejects the whole file, leaving only the blank entry; the
				// message names the puzzle by number and title.
				Open(game, Write("bad.txt", "Set\nBad\n" + row + "\n"));
				Assert.Equal(message, Assert.Single(game.Messages));
				Assert.Equal(new object[] { "Blank (Make your own) Puzzle" }, game.Form.ComboBox1.Items.Cast<object>());
			}
		}

		[Theory]
		[InlineData("Text files (*.txt)", "set1.txt", "My Puzzles\nFirst\n234 5 68 \n   7 2   \n91     23\n  15 47  \n6       4\n  53 68  \n42     61\n   6 3   \n 76   43 \n")]
		[InlineData("SDO files (*.sdo)", "set1.sdo", "234050680000702000910000023001504700600000004005306800420000061000603000076000430\n")]
		public void SaveGameWritesTheBoardAndOpenReadsItBack(string type, string name, string text)
		{
			using (Game game = new Game()) {
				Open(game, Write("set.txt", SetText));
				game.Form.Button2.PerformClick();
				// Digit 2 placed at (1,1), then digit 5 placed at (1,5), turns the top row into
				// "234 5 68 ", as in both expected texts.
				game.Click(1, 1);
				game.Form.Button5.PerformClick();
				game.Click(1, 5);
				string board = game.Board();
				// The file type chosen in the save dialog decides the format; either way the file
				// lands in the set's folder as set1.
				game.Answer(dialog => { Game.Choose(dialog, type); Game.Press(dialog, "Save"); });
				game.Form.mnuSaveGame.PerformClick();
				Assert.Equal(text, File.ReadAllText(Path.Combine(folder, name)));

				// Reopening the saved file must give back the same board without any error
				// message.
				Open(game, Path.Combine(folder, name));
				Assert.Equal(board, game.Board());
				Assert.Empty(game.Messages);
			}
		}

		[Fact]
		public void SaveAllGamesWritesEveryPuzzleButTheBlankOne()
		{
			using (Game game = new Game()) {
				game.Form.SaveFileDialog1.FileName = Path.Combine(folder, "all.txt");
				game.Answer("Save");
				game.Form.mnuSaveAllGames.PerformClick();
				string[] lines = File.ReadAllLines(Path.Combine(folder, "all.txt"));
				// One set title line plus 11 lines per sample (a title, nine rows and a blank
				// line) makes 67; the sixth title sits at 1 + 5 * 11 = 56.
				Assert.Equal(1 + 6 * 11, lines.Length);
				Assert.Equal(new[] { "Sample Puzzles", "Sample Puzzle 1: Easy", " 34   68 " }, lines.Take(3));
				Assert.Equal("Sample Puzzle 6: Tough", lines[56]);

				game.Form.SaveFileDialog1.FileName = Path.Combine(folder, "all.sdo");
				game.Answer("Save");
				game.Form.mnuSaveAllGames.PerformClick();
				// For .sdo, each puzzle goes to its own file numbered _1 to _6; the absence of
				// all_7 shows the blank puzzle is skipped.
				Assert.Equal(Game.Sample1.Replace(' ', '0') + "\n", File.ReadAllText(Path.Combine(folder, "all_1.sdo")));
				Assert.True(File.Exists(Path.Combine(folder, "all_6.sdo")));
				Assert.False(File.Exists(Path.Combine(folder, "all_7.sdo")));

				File.Delete(Path.Combine(folder, "all_1.sdo"));
				// Cancelling the save dialog writes nothing, so the deleted file stays absent.
				game.Answer("Cancel");
				game.Form.mnuSaveAllGames.PerformClick();
				Assert.False(File.Exists(Path.Combine(folder, "all_1.sdo")));
			}
		}

		[Fact]
		public void SaveStrategiesWritesTheLog()
		{
			using (Game game = new Game()) {
				Open(game, Write("set.txt", SetText));
				game.Form.btnPlaceNextDigit.PerformClick();
				game.Answer("Save");
				game.Form.mnuSaveStrategies.PerformClick();
				// The log is written with a trailing newline to set.str, named after the opened
				// set with the extension changed.
				Assert.Equal(game.Log + "\n", File.ReadAllText(Path.Combine(folder, "set.str")));
			}
		}
	}
}
