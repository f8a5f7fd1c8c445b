/*
 * Tests the form's opening state and the solver's Place Next Digit and Solve Puzzle buttons on the
 * sample puzzles. Boards are compared as 81-character strings, where index i is row i / 9 + 1 and
 * column i % 9 + 1; for example, index 17 is (2,9).
 */
using System.Linq;
using Xunit;

namespace Sudoku.Tests
{
	public class SolverTests
	{

		[Fact]
		public void StartsWithSamplePuzzle1()
		{
			using (Game game = new Game()) {
				Assert.Equal(Game.Sample1, game.Board());
				// Only given squares are read-only; Sample Puzzle 1 has 30 of them, which leaves
				// 51 empty.
				Assert.Equal(30, Enumerable.Range(0, 81).Count(i => game.Cell(i / 9 + 1, i % 9 + 1).ReadOnly));
				Assert.False(game.Cell(1, 1).ReadOnly);
				Assert.Equal("51", game.Form.lblEmptySquares.Text);
				Assert.Equal("30", game.Form.lblFilledSquares.Text);
				Assert.Equal(7, game.Form.ComboBox1.Items.Count);
				string[] log = game.Log.Split('\n');
				// log[1] names the puzzle, and each given follows with one numbered "Start with"
				// line, so the 30th given sits at log[31].
				Assert.Equal("0 - Sample Puzzle 1: Easy", log[1]);
				Assert.Equal("1 - Start with 3 at (1,2)", log[2]);
				Assert.Equal("30 - Start with 3 at (9,8)", log[31]);
			}
		}

		[Fact]
		public void PlaceNextDigitPlacesOneRightDigit()
		{
			using (Game game = new Game()) {
				game.Form.btnPlaceNextDigit.PerformClick();
				string board = game.Board();
				// Comparing against the sample finds exactly one changed square.
				int[] changed = Enumerable.Range(0, 81).Where(i => board[i] != Game.Sample1[i]).ToArray();
				Assert.Single(changed);
				int row = changed[0] / 9 + 1, col = changed[0] % 9 + 1;
				string placed = board[changed[0]] + " at (" + row + "," + col + ")";
				Assert.EndsWith("Strategy: " + placed, game.Form.lblStrategyUsed.Text);
				Assert.EndsWith("31 - " + game.Form.lblStrategyUsed.Text, game.Log);
				Assert.Equal("50", game.Form.lblEmptySquares.Text);

				game.Form.Button14.PerformClick();
				Assert.True(Game.IsSolved(game.Board()));
				// Solving the rest must keep the digit already placed, which shows it was correct.
				Assert.Equal(board[changed[0]], game.Board()[changed[0]]);
			}
		}

		[Theory]
		[InlineData(5, "Fifty-Fifty Guess from digits")]
		[InlineData(6, "Twins in")]
		public void SolvePuzzleSolvesTheToughSamples(int puzzle, string strategy)
		{
			using (Game game = new Game()) {
				// The log must show the strategy expected for each tough sample: a fifty-fifty
				// guess for puzzle 5 and twins for puzzle 6.
				game.Form.ComboBox1.SelectedIndex = puzzle - 1;
				game.Form.Button14.PerformClick();
				Assert.True(Game.IsSolved(game.Board()));
				Assert.Contains(strategy, game.Log);
				Assert.Equal(new[] { "Puzzle Solved!!!!!" }, game.Messages);
			}
		}

		[Fact]
		public void PlaceNextDigitNeedsSeventeenDigits()
		{
			using (Game game = new Game()) {
				game.Form.ComboBox1.SelectedIndex = 6;
				// The blank puzzle (index 6) has no digits, so Place Next Digit refuses to act and
				// the board stays empty.
				game.Form.btnPlaceNextDigit.PerformClick();
				Assert.Contains("not enough digits", Assert.Single(game.Messages));
				Assert.Equal(new string(' ', 81), game.Board());
			}
		}
	}
}
