/*
 * Covers Solve All Games, the on-screen timer and the two ways to quit. Confirmation dialogs are
 * answered from Game's queue, and any dialog left unqueued gets the default answer.
 */
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Sudoku.Tests
{
	public class MenuTests
	{
		[Fact]
		public void SolveAllGamesSolvesEachSampleAndTimesIt()
		{
			using (Game game = new Game()) {
				// Yes answers the confirmation; the second message is the final report, which gets
				// the default OK.
				game.Answer("Yes");
				game.Form.mnuSolveAllGames.PerformClick();
				Assert.Equal(2, game.Messages.Count);
				Assert.Equal("All 6 game puzzles are solved!!!!" + "\n" + "You may choose to save the Strategies log, under the File menu.", game.Messages[1].Replace("\r", ""));
				Assert.True(Game.IsSolved(game.Board()));
				string[] log = game.Log.Replace("\r", "").Split('\n');
				for (int puzzle = 1; puzzle <= 6; puzzle++) {
					Assert.Contains("0 - " + game.Form.ComboBox1.Items[puzzle - 1], log);
					// The last six log lines hold one timestamped entry per puzzle: index
					// log.Length - 6 for puzzle 1, through the last line for puzzle 6.
					Assert.Matches(@"^\d\d:\d\d:\d\d\.\d+ Puzzle #" + puzzle + " entitled " + Regex.Escape(game.Form.ComboBox1.Items[puzzle - 1].ToString()) + "$", log[log.Length - 7 + puzzle]);
				}
			}
		}

		[Fact]
		public void SolveAllGamesAnsweredNoChangesNothing()
		{
			using (Game game = new Game()) {
				string log = game.Log;
				game.Answer("No");
				game.Form.mnuSolveAllGames.PerformClick();
				Assert.Single(game.Messages);
				Assert.Equal(log, game.Log);
			}
		}

		[Fact]
		public void TimerShowsMinutesAndSeconds()
		{
			using (Game game = new Game()) {
				game.Form.mnuTimerEnable.PerformClick();
				// Sleeping 1.5 seconds in total while pumping messages lets the form's timer tick,
				// so the label should read 00:00 or 00:01.
				for (int wait = 0; wait < 15; wait++) {
					Thread.Sleep(100);
					Application.DoEvents();
				}
				Assert.Matches(@"^00:0[01]$", game.Form.lblTimer.Text);
				game.Form.mnuTimerDisable.PerformClick();
				Assert.Equal("", game.Form.lblTimer.Text);
			}
		}

		[Fact]
		public void QuitAndExitCloseTheGameAfterAMessageBox()
		{
			foreach (bool quit in new[] { true, false })
				using (Game game = new Game()) {
					// Solving first produces one known message; whatever quitting then shows gets
					// the default answer, and both Button13 and Exit must leave the form disposed.
					game.Form.Button14.PerformClick();
					Assert.Equal(new[] { "Puzzle Solved!!!!!" }, game.Messages);
					if (quit)
						game.Form.Button13.PerformClick();
					else
						game.Form.mnuExitItem.PerformClick();
					Assert.True(game.Form.IsDisposed);
				}
		}
	}
}
