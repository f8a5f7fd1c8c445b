/*
 * Drives Form1 through a Game wrapper to test the brute force solver in two ways: chosen straight
 * from the Solve menu, or offered by the Solve Puzzle button once its strategies stall. Each test
 * reads the board back as 81 characters and judges it with Game.IsSolved. Dialog texts are
 * captured in Messages, and the dialogs are answered from Game's queue.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Sudoku.Tests
{
	public class BruteForceTests
	{
		[Fact]
		public void SolveUsingBruteForceFillsTheBoard()
		{
			using (Game game = new Game()) {
				game.Form.ComboBox1.SelectedIndex = 2;
				string givens = game.Board();
				game.Form.mnuSolveUsingBruteForce.PerformClick();
				string board = game.Board();
				Assert.True(Game.IsSolved(board));
				// Every square that held a given before solving must hold the same digit
				// afterwards, so the solver only fills blanks.
				Assert.All(Enumerable.Range(0, 81).Where(i => givens[i] != ' '), i => Assert.Equal(givens[i], board[i]));
				Assert.Contains("Brute Force Method: ", game.Log);
				Assert.Equal(new[] { "Puzzle Solved!!!!!" }, game.Messages);
			}
		}

		[Theory]
		[InlineData("Yes")]
		[InlineData("No")]
		public void SolvePuzzleOffersBruteForceWhenStrategiesRunOut(string answer)
		{
			// A solved grid with its top three rows emptied: no strategy places a digit there.
			string file = Path.Combine(Path.GetTempPath(), "TopRowsEmpty.txt");
			// The file has a set title, a puzzle title and nine rows, and the first three rows are
			// nine spaces each, which leaves 27 empty squares.
			File.WriteAllText(file, "Tests\nTop rows empty\n         \n         \n         \n381524796\n692187354\n745396812\n423875961\n159643278\n876219435\n");
			using (Game game = new Game()) {
				game.Form.OpenFileDialog1.FileName = file;
				game.Answer("Open");
				game.Form.mnuOpenItem.PerformClick();
				// The answer is queued before the click because the question appears while
				// PerformClick is still running, and only the timer can answer it.
				game.Answer(answer);
				game.Form.Button14.PerformClick();
				Assert.Contains("Would you like to use the Brute Force Method?", game.Messages[0]);
				if (answer == "Yes") {
					Assert.True(Game.IsSolved(game.Board()));
					Assert.Equal("Puzzle Solved!!!!!", game.Messages[1]);
				} else {
					// Answering No leaves the 27 blanks in place and the lower six rows unchanged.
					Assert.Equal(new string(' ', 27) + "381524796692187354745396812423875961159643278876219435", game.Board());
					Assert.Single(game.Messages);
				}
			}
		}
	}
}
