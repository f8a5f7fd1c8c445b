/*
 * Shows a fixed page of usage instructions for the Sudoku program in a read-only dialog. The
 * constructor builds the controls through InitializeComponent in the designer partial. That method
 * also hooks HelpInstructions_Load to the form's Load event and btnOK_Click to the OK button. As a
 * result, the text is filled in just before the form first appears, and the button ends the
 * dialog. The class keeps no state beyond its controls.
 */
namespace Sudoku
{
	public partial class HelpInstructions
	{
		
		/// <summary>
		/// Creates GroupBox1, TextBox1, btnOK and Label1 and attaches the two event handlers. It
		/// must run before any of those fields are touched, because they stay null until
		/// InitializeComponent assigns them.
		/// </summary>
		public HelpInstructions() : base()
		{
			
			//This call is required by the Windows Form Designer.
			this.InitializeComponent();
			
		}

		/// <summary>
		/// Runs once per instance, when the form is about to be shown for the first time, and is
		/// the only place that sets the help text. The textbox is read-only, so the user cannot
		/// change what is written here.
		/// </summary>
		private void HelpInstructions_Load(object sender, System.EventArgs e)
		{
			
			// Paragraphs are joined with System.Environment.NewLine, the platform line break that
			// the multiline TextBox1 shows as a new line; two in a row leave a blank line between
			// sections. The text describes the board rules, the digit buttons, undo, choosing
			// puzzles, the solver buttons and log, and the File, Timer and Help menus, so it has
			// to be edited by hand whenever those parts of the interface change. The vertical
			// scroll bar set in InitializeComponent is what lets the user read text longer than
			// the 500 by 400 box.
			this.TextBox1.Text = "The Sudoku board consists of a 9x9 grid that has been subdivided into 9 smaller boxes" + " of 3x3 squares. Several digits are 'given' at the start of the game. Every row, column and" + " 3x3 box is to contain the digits 1 through 9." + System.Environment.NewLine + System.Environment.NewLine + "On the left side, buttons for digits 1 to 9 appear followed by a button for 'Type Digit'. Only one of these buttons can be selected and it will turn to the color yellow. If a digit is selected, you may click an empty square in the puzzle and it will be filled with that digit. To choose a different digit, click a different digit-button and each time an empty square is clicked it will be filled with that digit. To type digits instead, click the 'Type Digit' button and then type the digit desired in a square. " + System.Environment.NewLine + "As the squares are populated, the number of 'Empty Squares Left' decreases and is shown in the orange box in the bottom right. " + System.Environment.NewLine + System.Environment.NewLine + "Initially populated squares cannot be changed." + System.Environment.NewLine + "To undo the last placed digit, click the Undo button." + System.Environment.NewLine + System.Environment.NewLine + "To select a new puzzle, click the down arrow button on the Puzzle Choice, located at the bottom of the form. Alternatively, click the 'New Puzzle' button and the next" + " puzzle in the drop-down list of puzzles will be selected. " + System.Environment.NewLine + System.Environment.NewLine + "To have the computer place one digit (along with it's strategy), click the 'Place Next Digit' button on the right. " + System.Environment.NewLine + "To have the computer solve all the remaining digits and give it's strategies, click the 'Solve Puzzle' button on the right. " + System.Environment.NewLine + "If the program's normal strategies have been exhausted and the puzzle is still not solved, the program prompts" + " the user for permission to solve the remaining squares using the Brute Force Method. For most puzzles, this should take a few seconds. For the world's hardest puzzles, it may take a few minutes. " + System.Environment.NewLine + System.Environment.NewLine + "Use the down/up arrows to scroll through the log that shows all the strategies the computer used to solve the puzzle. All manual placements of digits are also shown in the log. " + "You may print out the log by clicking 'Print Strategies'. " + System.Environment.NewLine + System.Environment.NewLine + "Menu selections:" + System.Environment.NewLine + "Under File, choose option 'Open' to select a new set of puzzles stored in a text file (*.txt)." + " The titles of these new puzzles will appear in the combo box at the bottom of the form and can be seen by clicking the down arrow to the left of the box. " + System.Environment.NewLine + "Under File, choose option 'Close' to revert back to the initial puzzle set given by the program (they are hard coded). " + System.Environment.NewLine + "Under File, choose option 'Save Game' to save the current puzzle board to a text file (that can be loaded into the program" + " another time. The default file extension is .txt, but it can also be saved with extension .sdo for a compact" + " one line stream of digits." + System.Environment.NewLine + "Under File, there is a disabled 'Save All Games' option that is used primarily for converting file formats." + " It can be made visible and usuable at the discretion of the author." + System.Environment.NewLine + "Under File, choose option 'Save Strategies' to save the log of strategies used to solve the current puzzle to a text file (with a default extension of .str). Under File, choose option 'Print Strategies' to print the log of strategies used to solve the current puzzle. " + System.Environment.NewLine + "Under File, choose 'Solve All Games' to have the computer solve each of the games listed in the ComboBox. The solution strategies will be concatenated together within the Strategy log file and can then be saved to a file or printed. Depending on the number of puzzles and the difficulty level of the puzzles, this could take some time." + " Under File, choose 'Solve Puzzle Brute Force' to have the computer use the Brute Force method. If " + "the computer deems it will take a few seconds to analzye all the possible permutations of the remaining digits, then " + "it will display a warning to the user and ask if the user would like to wait for a solution. " + System.Environment.NewLine + "Under File, choose option 'Exit' to quit the program. Alternatively, you may click the 'Quit' button on the bottom right side of the form. " + System.Environment.NewLine + System.Environment.NewLine + "Under Timer, choose option 'Enable' to allow a clock to show in the upper right corner of the form. It also resets the clock. " + System.Environment.NewLine + "Under Timer, choose option 'Disable' to remove the clock from the upper right corner of the form. If enabled, the clock will" + " tick each second until the puzzle is solved. The clock will restart when a new puzzle is selected. " + System.Environment.NewLine + System.Environment.NewLine + "Under Help, choose 'Instructions' to learn how to use the interface; " + System.Environment.NewLine + "Under Help, choose 'Strategies' to learn how the computer solves the puzzle internally;" + System.Environment.NewLine + "Under Help, choose 'About...' to obtain copyright and version number information and how to obtain user support! ";
			// Puts the caret at position 0 with nothing selected. Without an explicit selection, a
			// TextBox can highlight all of its text when it first gets focus; this line also
			// leaves the view at the top of the text.
			this.TextBox1.Select(0, 0);
			
		}
		
		/// <summary>
		/// Handles the Click event of the OK button, wired up in InitializeComponent.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Assigning a value other than None to DialogResult closes a form shown with
			// ShowDialog and returns OK to the caller. A form shown with Show would not close from
			// this line.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		
	}
	
}
