/*
 * Shows a fixed description of the solving strategies in a read-only dialog. The constructor calls
 * InitializeComponent, which creates TextBox1, Label1 and Button1 and wires HelpStrategies_Load to
 * Load and Button1_Click to the button. The Load handler fills the text once before the form first
 * appears, and the button closes the dialog.
 */
namespace Sudoku
{
	public partial class HelpStrategies
	{
		
		/// <summary>
		/// InitializeComponent must run first, because TextBox1 and Button1 are null until it
		/// assigns them. It is also where the two handlers below are attached.
		/// </summary>
		public HelpStrategies() : base()
		{
			
			//This call is required by the Windows Form Designer.
			this.InitializeComponent();
			
		}
		
		/// <summary>
		/// Fills the textbox at load time so the text is in place before the form is painted.
		/// Nothing else in the class writes to TextBox1.
		/// </summary>
		private void HelpStrategies_Load(object sender, System.EventArgs e)
		{
			
			// The text is one long expression of string pieces joined at runtime with
			// System.Environment.NewLine, which the multiline textbox shows as line breaks; a
			// double break separates sections. It covers how the program came about and the puzzle
			// rules. It then lists the strategies: row-and-column eliminations, missing digits,
			// lone rangers, twins, a fifty-fifty guess with backtracking, and brute force. It ends
			// with the final check of every row, column and box. Because the list is plain text
			// and not tied to the solver code, it has to be kept in step with the solver by hand.
			this.TextBox1.Text = "This computer program was written by Pat Q. Sample, initially using Visual Basic .NET 2003." + " With latter releases of VB .NET, the program was upgraded and enhanced for .NET frameworks of" + " 2.0 and 3.5 using Microsoft Visual Studio 2005 & 2008. Subsequently, the program was converted to C# using VS 2010. The program requires the .NET Framework version 3.5 to be on the machine to run." + " The Framework comes with Visual Studio 2008 or 2010, or it can be downloaded from the Microsoft web site. " + System.Environment.NewLine + "The program really does think through the possible strategies that a human would do, but it does it so much more quickly and thoroughly! " + System.Environment.NewLine + System.Environment.NewLine + "After being introduced to Suduko in March of 2006 by my nephew, Sam, I thought about writing a program to solve" + " the intriguing puzzle and to practically utilize the new programming language that I had been learning for the past month." + " Having written a computer program to solve the Rubik's Cube in my High School days, and hearing that Sudoku is being called the Rubik's Cube of the 21st century, I was even more motivated! " + "To help me on my endeavor, I bought two books to teach me the strategies used to solve Suduko. I learned from the 'Suduko for Dummies (Volume 3)' and 'How to solve Sudoku: A step-by-step guide'." + " After learning most of the strategies and developing some of my own and practicing on some actual puzzles, (though never having attempted to solve an actual puzzle to completion), I set out" + " to write my first major program in Visual Basic .NET. Within the first 24 hours I was able to produce a nice graphical user interface for the puzzle and have it functionally play the game with a user. Over the next two weeks, I enhanced it to be a fully functional game. It also serves as a tool to solve the puzzle. " + "It is now able to solve all puzzles and deliver a step-by-stepsolution with strategies for the user! For most puzzles, the program will solve it within a second. For the hardest puzzles in the world, the program will take a few minutes, but it warns the user ahead of time. " + System.Environment.NewLine + System.Environment.NewLine + "The Suduko puzzle consists of a 9x9 grid of squares with some of the digits 1 through 9 placed in the grid." + " The object is to place the digits 1 through 9 in all the other empty squares so that each row, column," + " and 3x3 sub-grid has the digits used exactly once. " + System.Environment.NewLine + System.Environment.NewLine + "The program uses the following strategies: " + System.Environment.NewLine + "* 2 Rows, then 2 Columns " + System.Environment.NewLine + "* 1 Row & 3-in-line, then 2 Columns " + System.Environment.NewLine + "* 1 Row & implied 3-in-line, then 2 Columns " + System.Environment.NewLine + "    (note, each Col could be ruled out either by the same digit appearing in the Col or one or two digit(s) occupying the square(s) in the column(s) that intersects the empty row)" + System.Environment.NewLine + System.Environment.NewLine + "* 2 Columns, then 2 Rows " + System.Environment.NewLine + "* 1 Column & 3-in-line, then 2 Rows " + System.Environment.NewLine + "* 1 Column & implied 3-in-line, then 2 Rows " + System.Environment.NewLine + "    (note, each Row could be ruled out either by the same digit appearing in the Row or one or two digit(s) occupying the square(s) in the Row(s) that intersects the empty column)" + System.Environment.NewLine + System.Environment.NewLine + "* Missing Digit in Row" + System.Environment.NewLine + "* Missing Digit in Col" + System.Environment.NewLine + "* Missing Digit in Box" + System.Environment.NewLine + "* Missing Digit in Row, Col & Box together" + System.Environment.NewLine + System.Environment.NewLine + "* Lone Ranger (possible digit) in Box" + System.Environment.NewLine + "* Lone Ranger (possible digit) in Row" + System.Environment.NewLine + "* Lone Ranger (possible digit) in Col" + System.Environment.NewLine + System.Environment.NewLine + "* Twins - 2 squares each missing the same two digits, followed by" + " another Lone Ranger of Box, Row & Col" + System.Environment.NewLine + "* Fifty-Fifty Guess - a squre is missing two digits, so a guess is made for one; if further solving of the " + " puzzle fails to produce a solution, backtrack and undo " + " all digits since the guess, then try the other number" + System.Environment.NewLine + System.Environment.NewLine + "* Brute Force - permuting all remaining digits for each row and analyzing the combination for a solution" + System.Environment.NewLine + "(the algorithm was uniquely developed and it's efficiency has been greatly improved since it's inception, by adding some" + " logic and intelligence to discard most permutations)" + System.Environment.NewLine + System.Environment.NewLine + "After placing all the digits and there are no empty squares remaining, the program will verify" + " that each of the digits 1 through 9 appear in each row, column, and box.";
			// Collapses the selection to the start, so the text is not shown highlighted when the
			// textbox first gets focus and the view opens at the top.
			this.TextBox1.Select(0, 0);
			
		}
		
		/// <summary>
		/// Click handler for Button1, the OK button, attached in InitializeComponent.
		/// </summary>
		private void Button1_Click(object sender, System.EventArgs e)
		{
			// A DialogResult other than None ends a modal ShowDialog call with OK. Closing this
			// way only hides the form; it is not disposed until the caller disposes it.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		
	}
	
}
