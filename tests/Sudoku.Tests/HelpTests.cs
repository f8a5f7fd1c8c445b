/*
 * Opens both help windows and the About box from the Help menu, checks the text each one shows,
 * and checks that OK closes the help windows.
 */
using Xunit;

namespace Sudoku.Tests
{
	public class HelpTests
	{
		[Fact]
		public void HelpDialogsShowTheirTextAndOKClosesThem()
		{
			using (Game game = new Game()) {
				HelpInstructions instructions = null;
				HelpStrategies strategies = null;
				// The queued answer keeps the dialog itself, so its text box can still be read
				// after OK closes it.
				game.Answer(dialog => { instructions = (HelpInstructions)dialog; Game.Press(dialog, "OK"); });
				game.Form.mnuHelpInstructions.PerformClick();
				game.Answer(dialog => { strategies = (HelpStrategies)dialog; Game.Press(dialog, "OK"); });
				game.Form.mnuHelpStrategiesUsed.PerformClick();
				Assert.StartsWith("The Sudoku board consists of a 9x9 grid", instructions.TextBox1.Text);
				Assert.Contains("* Brute Force - permuting all remaining digits", strategies.TextBox1.Text);
				Assert.False(instructions.Visible || strategies.Visible);

				// About is a message box, so its text is captured in Messages.
				game.Form.mnuHelpAbout.PerformClick();
				Assert.StartsWith("Author:     Jordan P. Avery\n\nVersion:    4.1   9/15/2012", Assert.Single(game.Messages));
			}
		}
	}
}
