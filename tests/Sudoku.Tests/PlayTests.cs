/*
 * Tests play on the sample puzzles: choosing puzzles, placing a digit by picking a digit button
 * and clicking a square, typing into squares, undoing moves, and the check run when the last
 * square is filled. The log numbers each move after the givens. With Sample Puzzle 1's 30 givens,
 * the first placed digit is entry 31, and the counters start at 51 empty and 30 filled.
 */
using Xunit;

namespace Sudoku.Tests
{
	public class PlayTests
	{
		/// <summary>
		/// The full solution of Sample Puzzle 1, row by row.
		/// </summary>
		const string Solution1 = "234951687568732149917468523381524796692187354745396812423875961159643278876219435";

		[Fact]
		public void PuzzleChoiceAndNewPuzzleLoadPuzzles()
		{
			using (Game game = new Game()) {
				game.Form.ComboBox1.SelectedIndex = 2;
				Assert.Equal("  65   1         7 157 2    6   4 7 9 38 61 2 8 2   5    3 179 3         4   98  ", game.Board());
				Assert.Contains("0 - Sample Puzzle 3: Tricky", game.Log);
				game.Form.btnNewPuzzle.PerformClick();
				// New Puzzle moves to the next entry in the list.
				Assert.Equal("Sample Puzzle 4: Tricky", game.Form.ComboBox1.Text);
				Assert.StartsWith("  1 5   29   6    5 6  8 4 ", game.Board());
				game.Form.ComboBox1.SelectedIndex = 5;
				// Two clicks starting from the sixth sample (index 5) leave an empty board with
				// all 81 squares counted empty.
				game.Form.btnNewPuzzle.PerformClick();
				game.Form.btnNewPuzzle.PerformClick();
				Assert.Equal("Blank (make your own) Puzzle", game.Form.ComboBox1.Text);
				Assert.Equal(new string(' ', 81), game.Board());
				Assert.Equal("81", game.Form.lblEmptySquares.Text);
			}
		}

		[Fact]
		public void PlacingReplacingAndErasingDigits()
		{
			using (Game game = new Game()) {
				game.Form.Button2.PerformClick();
				game.Click(1, 1);
				Assert.Equal("2", game.Cell(1, 1).Text);
				Assert.EndsWith("31 - Placed digit 2 at (1,1)", game.Log);
				Assert.Equal("50", game.Form.lblEmptySquares.Text);
				Assert.Equal("31", game.Form.lblFilledSquares.Text);

				// With Button10 picked, a click on (1,5) leaves that square blank.
				game.Form.Button10.PerformClick();
				game.Click(1, 5);
				Assert.Equal(' ', game.Board()[4]);
				// Typing into a square is also logged as a placement, numbered 32 after the 31st
				// move.
				game.Cell(1, 5).Text = "5";
				Assert.EndsWith("32 - Placed digit 5 at (1,5)", game.Log);

				game.Form.Button9.PerformClick();
				game.Click(1, 1);
				// Placing over a digit is logged as a replacement; the empty count is 49 because
				// 51 lost two squares, for the 2 and the 5, and replacing 2 with 9 changes
				// nothing.
				Assert.EndsWith(" - Replaced digit: Place digit 9 at (1,1)", game.Log);
				Assert.Equal("49", game.Form.lblEmptySquares.Text);

				// Clearing the text logs a removal and raises the empty count back to 50.
				game.Cell(1, 1).Text = "";
				Assert.EndsWith(" - Removed digit 9 at (1,1)", game.Log);
				Assert.Equal("50", game.Form.lblEmptySquares.Text);

				// A given digit stays as it is.
				Assert.True(game.Cell(1, 2).ReadOnly);
				game.Click(1, 2);
				Assert.Equal("3", game.Cell(1, 2).Text);
				Assert.Equal("50", game.Form.lblEmptySquares.Text);
			}
		}

		[Fact]
		public void FillingTheLastSquareValidatesTheBoard()
		{
			using (Game game = new Game()) {
				// The loop starts at 1, so every square except (1,1) gets its solution digit and
				// no check is triggered yet.
				for (int i = 1; i < 81; i++)
					game.Cell(i / 9 + 1, i % 9 + 1).Text = Solution1[i].ToString();
				Assert.Empty(game.Messages);
				// With a wrong 5 in the last square, the report names 2 as missing from row 1,
				// column 1 and box 1.
				game.Cell(1, 1).Text = "5";
				Assert.Equal("DIGIT(S) MISSING\nRow 1: 2   \nCol 1: 2   \nBox 1: 2   ", Assert.Single(game.Messages));
				game.Cell(1, 1).Text = "2";
				Assert.Equal("Puzzle Solved!!!!!", game.Messages[1]);
			}
		}

		[Fact]
		public void UndoRemovesPlacedDigitsDownToTheGivens()
		{
			using (Game game = new Game()) {
				string log = game.Log;
				game.Form.Button2.PerformClick();
				game.Click(1, 1);
				// Undo removes the placed 2 along with its log line, bringing the empty count back
				// to 51.
				game.Form.btnUndo.PerformClick();
				Assert.Equal(' ', game.Board()[0]);
				Assert.Equal(log, game.Log);
				Assert.Equal("51", game.Form.lblEmptySquares.Text);
				game.Form.btnUndo.PerformClick();
				// With only givens left, the second undo changes nothing and explains why.
				Assert.Equal("No more digits to undo. The remaining are the initial digits.", Assert.Single(game.Messages));
				Assert.Equal(log, game.Log);

				// The blank puzzle has no givens: undo stops at its title line.
				game.Form.ComboBox1.SelectedIndex = 6;
				game.Form.btnUndo.PerformClick();
				Assert.Equal(2, game.Messages.Count);
				Assert.Equal(new string(' ', 81), game.Board());
			}
		}
	}
}
