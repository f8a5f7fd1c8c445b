using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using  System.Diagnostics;
using System.Drawing.Printing;

namespace Sudoku
{
	public partial class Form1 : Form
	{
		
/*
 * Programming Note:
 * This utilizes methods that may not truly reflect how a person uses the strategies.
 * For example, in searching for Lone Rangers in either a row, column or box; the method
 * looks for any digit in this grid that has a lone ranger. It may not be the digit or 
 * grid that a person using this strategy would select in some instances.  Likewise,
 * the same may be true for the Search for Missing Digits in Box Column Row Method.
 * 
 * It may be possible to adjust the strategy method to pertain to particular rows, columns, 
 * or 3 X 3 boxes with these methods, but perhaps not better looking for available digits
 * where appropriate and logical.  For good responsiveness in finishing puzzles in a few
 * seconds, it is permissible to look for available digits anywhere in the grid, and not
 * just where they would be for a person using these strategies.
 */
		
		
		private int[,] Cell= new int[10, 10];
		private int[,] NewCell= new int[10, 10];
		private int NumEmptyCells;
		private string PuzzleTitle;
		private string PuzzleCategory;
		private int PuzzleNum= 1;
		private int DigitToPlace= 0;
		private int PuzzleMoveNum= 0;
		/// <summary>
		/// Row 0 holds the category in column 0. Rows 1..1050 hold a title in column 0 and nine
		/// 9-char puzzle rows in columns 1..9.
		/// </summary>
		private string[,] PuzzleRow= new string[1051, 10];
		private int NumberOfPuzzles;
		private string[,] DigitMissingList= new string[10, 10];
		private bool ResetDigitMissingList= true;
		private bool PuzzleSelecedFromFile= false;
		private DateTime StartDateTime;
		private bool DisplayTimer= false;
		private bool PuzzleSolved= false;
		private bool ComputerPlacingDigit;
		private bool BruteForceMethodUsed= false;
		private bool SolveAllGames= false;
		private string[] TimeToSolvePuzzle= new string[1051];
		private int MakeFiftyFiftyGuessStage= 0;
		private int PuzzleMoveNumOfGuess= 0;
		private bool InvalidPlacement= false;
		private bool UsingGuessMethod= false;
		private string StringToPrint;
		private PageSettings PrintPageSettings= new PageSettings();
		private Font PrintFont= new Font("Arial", 10);
				
		public Form1()
		{
			InitializeComponent();
		}
		
		
		
		private void Form1_Load(System.Object sender, System.EventArgs e)
			
		{
			//Initialize Text Boxes that each hold a digit for Sudoku.
			DrawBoardWithTextBoxes();
			
			//Initialize box of Sample games.
			InitializeComboButton();
			// NewPuzzle looks up the text boxes by name, so DrawBoardWithTextBoxes must run first.
			NewPuzzle();
			
		}
		
		public void DrawBoardWithTextBoxes()
		{
			System.Drawing.Point TextBoxPoint;
			TextBoxPoint = new System.Drawing.Point();
			int BoxNum;
			for (int row = 1; row <= 9; row++) {
				for (int col = 1; col <= 9; col++) {
					//define position of text boxes within arc.
					TextBoxPoint.X = ((col - 1) * 40) + ((col - 1) / 3) * 8 + 70;
					TextBoxPoint.Y = ((row - 1) * 40) + ((row - 1) / 3) * 8 + 88;
					
					//Box number between 1 and 81
					BoxNum = ((row - 1) * 9) + col;
					
					TextBox TextBox1to81= new TextBox();
					TextBox1to81.Font= new Font("Microsoft Sans Serif", 14.25f,FontStyle.Bold,GraphicsUnit.Point, Convert.ToByte(0));
					TextBox1to81.Location= TextBoxPoint;
					TextBox1to81.MaxLength= 1;
					// Other code finds the cells by this name ("TextBox1".."TextBox81") and takes
					// the cell number from it, so the name format must not change.
					TextBox1to81.Name= ("TextBox" + BoxNum.ToString());
					TextBox1to81.Size= new Size(30, 29);
					TextBox1to81.TabIndex= BoxNum;
					TextBox1to81.TextAlign= HorizontalAlignment.Center;
					TextBox1to81.Click += TextBox1to81_Click;
					TextBox1to81.TextChanged += TextBox1to81_TextChanged;
					TextBox1to81.Enter += TextBox1to81_GotFocus;
					
					//Add the text box to the form
					this.Controls.Add(TextBox1to81);
				}
			}
		}
		
		private void InitializeSamplePuzzles()
		{
			string[] PuzzleAColumn= new string[10];
			int col= 0;
			string x;
			x= "Sample Puzzles";
			PuzzleRow[0, 0]= x;
			NumberOfPuzzles= 7;
			for (int PuzzleNum= 1; PuzzleNum <= NumberOfPuzzles; PuzzleNum++) {
				switch (PuzzleNum) {
					case 1:
						PuzzleTitle= "Sample Puzzle 1: Easy";
						PuzzleAColumn[1]= " 34   68 ";
						PuzzleAColumn[2]= "   7 2   ";
						PuzzleAColumn[3]= "91     23";
						PuzzleAColumn[4]= "  15 47  ";
						PuzzleAColumn[5]= "6       4";
						PuzzleAColumn[6]= "  53 68  ";
						PuzzleAColumn[7]= "42     61";
						PuzzleAColumn[8]= "   6 3   ";
						PuzzleAColumn[9]= " 76   43 ";
						break;
					case 2:
						PuzzleTitle= "Sample Puzzle 2: Easy";
						PuzzleAColumn[1]= "  5 2  3 ";
						PuzzleAColumn[2]= "89      4";
						PuzzleAColumn[3]= " 6   359 ";
						PuzzleAColumn[4]= " 7  4    ";
						PuzzleAColumn[5]= " 8 5 6 7 ";
						PuzzleAColumn[6]= "    3  1 ";
						PuzzleAColumn[7]= " 487   2 ";
						PuzzleAColumn[8]= "2      47";
						PuzzleAColumn[9]= " 3  5 9  ";
						break;
					case 3:
						PuzzleTitle= "Sample Puzzle 3: Tricky";
						PuzzleAColumn[1]= "  65   1 ";
						PuzzleAColumn[2]= "        7";
						PuzzleAColumn[3]= " 157 2   ";
						PuzzleAColumn[4]= " 6   4 7 ";
						PuzzleAColumn[5]= "9 38 61 2";
						PuzzleAColumn[6]= " 8 2   5 ";
						PuzzleAColumn[7]= "   3 179 ";
						PuzzleAColumn[8]= "3        ";
						PuzzleAColumn[9]= " 4   98  ";
						break;
					case 4:
						PuzzleTitle= "Sample Puzzle 4: Tricky";
						PuzzleAColumn[1]= "  1 5   2";
						PuzzleAColumn[2]= "9   6    ";
						PuzzleAColumn[3]= "5 6  8 4 ";
						PuzzleAColumn[4]= "2   863  ";
						PuzzleAColumn[5]= "6       5";
						PuzzleAColumn[6]= "  873   9";
						PuzzleAColumn[7]= " 4 9  2 6";
						PuzzleAColumn[8]= "    2   7";
						PuzzleAColumn[9]= "3   7 9  ";
						break;
					case 5:
						PuzzleTitle= "Sample Puzzle 5: Tough";
						PuzzleAColumn[1]= "  4    87";
						PuzzleAColumn[2]= " 2 6   5 ";
						PuzzleAColumn[3]= "63  7  4 ";
						PuzzleAColumn[4]= "   2 6   ";
						PuzzleAColumn[5]= " 63   21 ";
						PuzzleAColumn[6]= "   9 8   ";
						PuzzleAColumn[7]= " 5  6  98";
						PuzzleAColumn[8]= " 8   5 3 ";
						PuzzleAColumn[9]= "19    5  ";
						break;
					case 6:
						PuzzleTitle= "Sample Puzzle 6: Tough";
						PuzzleAColumn[1]= "2   48  6";
						PuzzleAColumn[2]= "39   1   ";
						PuzzleAColumn[3]= "8  63    ";
						PuzzleAColumn[4]= "     52  ";
						PuzzleAColumn[5]= "  8   7  ";
						PuzzleAColumn[6]= "  13     ";
						PuzzleAColumn[7]= "    27  1";
						PuzzleAColumn[8]= "   5   24";
						PuzzleAColumn[9]= "1  86   3";
						break;
					default:
						PuzzleTitle= "Blank (make your own) Puzzle";
						PuzzleAColumn[1]= "         ";
						PuzzleAColumn[2]= "         ";
						PuzzleAColumn[3]= "         ";
						PuzzleAColumn[4]= "         ";
						PuzzleAColumn[5]= "         ";
						PuzzleAColumn[6]= "         ";
						PuzzleAColumn[7]= "         ";
						PuzzleAColumn[8]= "         ";
						PuzzleAColumn[9]= "         ";
						break;
				}
				PuzzleRow[PuzzleNum, 0]= PuzzleTitle;
				col= 1;
				while (!(col > 9)) {
					PuzzleRow[PuzzleNum, col]= PuzzleAColumn[col];
					col++;
				}

			}


		}
		private void InitializeComboButton()
		{
			if (PuzzleSelecedFromFile != true) {
				InitializeSamplePuzzles();
			}
			//Insert Puzzle Titles into Puzzle ComboBox
			PuzzleNum= 1;
			for (; !(PuzzleNum > NumberOfPuzzles); PuzzleNum++) {
				ComboBox1.Items.Add(PuzzleRow[PuzzleNum, 0]);
			}			
			PuzzleCategory= PuzzleRow[0, 0];
			// NumberOfPuzzles is taken from the combo count, which includes the trailing blank
			// puzzle. Save-all and solve-all therefore stop one short of it.
			NumberOfPuzzles= ComboBox1.Items.Count;
			ComboBox1.Text= ("Puzzle Choice: " + PuzzleCategory);
			PuzzleNum= 1;
		}
		private void ComboBox1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			PuzzleNum= ComboBox1.SelectedIndex + 1;
			PuzzleTitle= ComboBox1.Text;
			// This starts the title line at move 0, matching NewPuzzle.
			PuzzleMoveNum= -1;
			AddToSolution(PuzzleTitle);
			NewPuzzle();
			PuzzleSolved= false;
		}

		
		private void NewPuzzle()
		{
			char ch= '\0';
			int BoxNum= 0;
			int row= 0;
			int col= 0;
			ComputerPlacingDigit= true;
			
			//Make sure all boxes on board are initially cleared.
			row= 1;
			for (; !(row > 9); row++) {
				col= 1;
				for (; !(col > 9); col++) {
					BoxNum++;
					ch= ' ';
					AssignCell_to_TextBox(BoxNum, ch);
				}
			}
			// The counter is reset directly after clearing, because the clearing pass does not
			// raise it for cells that were already empty.
			NumEmptyCells= 81;
			lblEmptySquares.Text= NumEmptyCells.ToString();
            lblFilledSquares.Text = (81 - NumEmptyCells).ToString();
			
			// PuzzleNum is clamped to the last entry, so stepping past the list reloads the final
			// (blank) puzzle.
			if (PuzzleNum > NumberOfPuzzles) {
				PuzzleNum= NumberOfPuzzles;
			}
			
			if (PuzzleSelecedFromFile == true) {
				PuzzleTitle= PuzzleRow[PuzzleNum, 0];
			    
			} else {
				PuzzleTitle= PuzzleRow[PuzzleNum , 0];				
			}
			
			//Reset Move Count and Solution Log to 0 
			//Create Header Line with PuzzleTitle.
			PuzzleMoveNum= -1;   //AddtoSolution method will increment this to 0.
			RichTextBoxSolution.Text= ("Log of strategies used to solve puzzle");
			AddToSolution(PuzzleTitle);
			
			BoxNum= 0;
			row= 1;
			for (; !(row > 9); row++) {
				col= 1;
				for (; !(col > 9); col++) {
		
					if (PuzzleRow[PuzzleNum, row].Length < 9) {
						MessageBox.Show("Length of Row is less than 9 - error.");
						return ;
					}
					
					// Each puzzle row is a 9-char string. '0' and ' ' both mean empty, and any
					// other '0'-valued char is blanked below.
					ch= Convert.ToChar(PuzzleRow[PuzzleNum, row].Substring(col - 1, 1));
					//Assign blank if character in Puzzle cell is not defined.
					int x= ch - 48;
					// ch - 48 is 0 only for '0', so a stored 0 is shown as a blank box.
					if ((x == 0) && (ch != ' ')) {
						ch= ' ';
					}
					BoxNum++;
					// Setting the text box fires TextChanged, which fills Cell and lowers
					// NumEmptyCells. ComputerPlacingDigit is true here, so these givens are not
					// logged as player moves.
					AssignCell_to_TextBox(BoxNum, ch);
					// Given digits become read-only so the player cannot overwrite them; blank
					// cells stay editable.
					Set_TextBox_ReadOnly_Property( BoxNum, ch );

					
					//If Cell has a digit, mark this as an initial cell in the Solution log.
					if (Cell[row, col] > 0) {
						// These "Start with" lines mark where undo must stop.
						AddToSolution("Start with " + Cell[row, col] + " at (" + row + "," + col + ")");
					}									
				}
			}
			SetButtonColor();
			Button10.BackColor = Color.Yellow;
			DigitToPlace= 0;
			
			Control[] FoundControls;
			FoundControls = Controls.Find("TextBox1", false);
			TextBox TextBox1= (TextBox) FoundControls[0];
			TextBox1.Focus();
			
			btnPlaceNextDigit.Enabled= true;
			lblStrategyUsed.Text= ("Strategy Computer used to solve Digit will be here");
			ComputerPlacingDigit= false;
			
			MakeFiftyFiftyGuessStage= 0;
			
			// The timer restarts with each new puzzle only if it was already running or has been
			// turned on from the menu.
			if (Timer1.Enabled || DisplayTimer) 
            {
				lblTimer.BorderStyle= BorderStyle.Fixed3D;
				lblTimer.Text = "";
                StartDateTime = DateTime.Now;
                Timer1.Start();
				DisplayTimer= true;
			}

		}
		
		private void AddToSolution(string Strategy)
		{
			//Write Strategy Computer has used in lblStrategyUsed and RichTextBoxSolution
			lblStrategyUsed.Text= Strategy;
			PuzzleMoveNum= PuzzleMoveNum + 1;
			RichTextBoxSolution.Text= (RichTextBoxSolution.Text + Environment.NewLine + PuzzleMoveNum + " - " + Strategy);
		}
		
		private void AssignCell_to_TextBox(int BoxNum, char Value)
		{
			Control[] FoundControls;
			FoundControls = Controls.Find("TextBox" + BoxNum, false);
			TextBox TextBox1to81= (TextBox) FoundControls[0];
			TextBox1to81.Text= Value.ToString();
		}
		
		private void Set_TextBox_ReadOnly_Property(int BoxNum, char Value) 
        {
            Control[] FoundControls;
            FoundControls = Controls.Find("TextBox"+ BoxNum , false);
            TextBox TextBox1to81 = (TextBox)FoundControls[0];
            TextBox1to81.ReadOnly = (Value != ' ');
        }

		
		private void AssignTextBox_to_Cell(int BoxNum, string Value)
		{
			string strMassage= null;
			int row= 0;
			int col= 0;
			int OldCellValue= 0;
			// BoxNum 1..81 maps to row and column. For example, box 10 gives row 2 and column 1,
			// and box 81 gives row 9 and column 9.
			row= (int) Math.Floor((BoxNum - 1) / 9.0) + 1;
			col= BoxNum - ((row - 1) * 9);
			// The IndexOf result must be greater than 0, so only "1".."9" count as digits. "0" is
			// at index 0, and an empty string also returns 0, so both fall to the clearing branch.
			if ("0123456789".IndexOf(Value) > 0) 
            {
				OldCellValue= Cell[row, col];
				Cell[row, col]= Convert.ToInt32(Value);
				//Move Count is zero when board is initially loaded so this avoids 
				//false [and unecessary] updates to the solution text box.
				if (OldCellValue == 0) NumEmptyCells--;
				lblEmptySquares.Text= NumEmptyCells.ToString();
                lblFilledSquares.Text = (81 - NumEmptyCells).ToString();
				// Digits placed by the computer, or loaded with a puzzle, are logged by their own
				// callers, so only the player's typing is logged here.
				if (ComputerPlacingDigit != true) 
                {
					//When digit has been replaced, PuzzleMoveNum must be decremented.
					if (OldCellValue == 0) 
                    {
						strMassage= "Placed digit " + Cell[row, col] + " at (" + row + "," + col + ")";
					}
					else 
                    {
						strMassage = "Replaced digit: Place digit " + Cell[row, col] + " at (" + row + "," + col + ")";
						// A replacement cancels the count for the move it overwrote, since
						// AddToSolution adds one again.
						PuzzleMoveNum--;
					}
					AddToSolution(strMassage);
				}
				CheckForInvalidPlacement(row, col, Convert.ToChar(Value));
				// The puzzle is checked as complete only when the last empty cell is filled.
				if (NumEmptyCells == 0) ValidatePuzzleSolved(PuzzleSolved);
                
			}	
			else 
            {
				if (Cell[row, col] > 0) //Means deleting/erasing a digit
                {
					NumEmptyCells++;
					lblEmptySquares.Text= NumEmptyCells.ToString();
                    lblFilledSquares.Text = (81 - NumEmptyCells).ToString();
					// Lowering by two here and adding one in AddToSolution leaves the move number
					// one below where it was.
					PuzzleMoveNum -= 2; //When digit replaced, PuzzleMoveNum must be decremented again.
					strMassage = "Removed digit " + Cell[row, col] + " at (" + row + "," + col + ")"; 
					AddToSolution(strMassage);
					PuzzleSolved= false;
				}
				Cell[row, col]= 0;
			}
		}

		
		
		private void CheckForInvalidPlacement(int row, int col, char Value)
		{
			int x= 0;
			int y= 0;
			int J= 0;
			int K= 0;
			string strMissingDigitLocation= "";

			InvalidPlacement= false;
			
			//Check for duplicate digits in row, column and box.
			x= row;
			y= 1;
			for (; !(y > 9); y++) {
				// Value - 48 turns the character '1'..'9' into its digit, so it can be compared
				// with Cell.
				if (col != y && (Value - 48) == Cell[x, y]) {
					strMissingDigitLocation= "Row";
					break;
				}
			}
			y= col;
			x= 1;
			for (; !(x > 9); x++) {
				if ((row != x) && (Value - 48) == Cell[x, y]) {
					strMissingDigitLocation= "Col";
					break;
				}
			}
			x= (row - 1) / 3;
			y= (col - 1) / 3;
			J= 1;
			for (; !(J > 3); J++) {
				K= 1;
				for (; !(K > 3); K++) {
					// Box cells in the same row or column as the placed cell are skipped, because
					// the row and column loops above already covered them.
					if ((x * 3 + J == row) || (y * 3 + K == col)) {
						continue;
					}
					if ((Value - 48) == Cell[x * 3 + J, y * 3 + K]) {
						strMissingDigitLocation= "Box";
						break;
					}
				}
				if (strMissingDigitLocation != "") {
					break;
				}
			}
			if (strMissingDigitLocation != "") {
				InvalidPlacement= true;
			}  //End of if checking for duplicate digits.
		}  //End of CheckForInvalidPlacement

		private void TextBox1to81_TextChanged(System.Object sender, System.EventArgs e)
		{
			TextBox TextBox1to81= (TextBox)sender;
			int BoxNumPos = 0;
			BoxNumPos = Convert.ToInt32(TextBox1to81.Name.Replace("TextBox", ""));
			AssignTextBox_to_Cell(BoxNumPos , TextBox1to81.Text);
		}

				
		private void Button13_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}
		private void btnNewPuzzle_Click(System.Object sender, System.EventArgs e)
		{
			//Only the Puzzle Combo Box Index needs to be changed to get next New Puzzle.
			if ((PuzzleNum < NumberOfPuzzles))
				ComboBox1.Text= ComboBox1.Items[PuzzleNum].ToString();
		}
		
		private void SetButtonColor()
		{
			for (int i = 1; i <= 10; i++) {
				Control[] FoundControls;
				// Buttons are found by name, so the digit buttons must stay named
				// Button1..Button10.
				FoundControls= Controls.Find("Button" + i, false);
				Button Button1to10= (Button)(FoundControls[0]);
				Button1to10.BackColor= Color.Lime;
			}
		}
		private void Button1to10_Click(System.Object sender, System.EventArgs e)
		{
			SetButtonColor();
			Button Button1to10= (Button)sender;
			int digit= Convert.ToInt32(Button1to10.Name.Replace("Button", ""));
			// Button10 ("Type Digit") selects 0, which makes a cell click select its text for
			// typing instead of filling in a digit.
			if (digit == 10) digit= 0;
			Button1to10.BackColor= Color.Yellow;
			DigitToPlace= digit;
		}
		
		 
		private void TextBox1to81_Click(System.Object sender, System.EventArgs e)
		{
			TextBox TextBox1to81= (TextBox)sender;			
			// Given digits are read-only, so a click does not overwrite them.
			if (DigitToPlace > 0 && !TextBox1to81.ReadOnly)
				TextBox1to81.Text= DigitToPlace.ToString();
			else
				TextBox1to81.SelectAll();
		}
		
		private void TextBox1to81_GotFocus(System.Object sender, System.EventArgs e)
		{
			TextBox TextBox1to81 = (TextBox)sender;
			TextBox1to81.SelectAll();
		}

		
		
		private void btnPlaceNextDigit_Click(System.Object sender, System.EventArgs e)
		{
			ComputerPlacingDigit= true;
			PlaceDigit("ONCE");
			ComputerPlacingDigit= false;
		}
		
		private void PlaceDigit(string Repetition)
		{
			bool ValueReturned;
			bool DoContinue;
			DialogResult Result;
			
			// Fewer than 17 givens cannot have a unique solution, so no strategy is tried below
			// that count.
			if (((81 - NumEmptyCells) < 17)) //If less than 17 digits, puzzle not unqiue solution.
            {
				MessageBox.Show ( "There are not enough digits on this board to have a unqiue solution. " 
				                  + Environment.NewLine 
				                  + "There must at least 17 squares with digits to have a unique solution. "
				                  + Environment.NewLine 
				                  + "Please choose another puzzle or add some digits to the initial puzzle. ");
			}
			else 
            {
				ValueReturned= false;
				DoContinue= false;
				
				// For "ONCE", DoContinue makes each strategy return after its first placement, so
				// one button press places one digit. For any other value, strategies keep placing
				// until none succeeds.
				if (Repetition == "ONCE") {
					DoContinue= true;
				}
				else {
					DoContinue= false;
				}
				
				try 
                {
				// Cheaper strategies are retried before costlier ones. Each outer loop runs again
				// only while the inner strategies made progress, so twins and guessing are reached
				// only when the simpler searches stall.
				do 
                {
					do 
                     {
						do
                         {
							do
                             {
								do
                                 {
									//Search using method #1 - Search for digit in rows & cols,
									ValueReturned= FindDigitUsingRowsThenColumns(DoContinue);
									// With a guess active, an invalid placement breaks outward so
									// the guess can be undone, instead of building more moves on a
									// wrong digit.
									if ((InvalidPlacement && UsingGuessMethod)) {
										break;
                                    }
									if (ValueReturned && DoContinue) {
										return ;
									}
									if (NumEmptyCells == 0) 
                                    {
                                        return ;
                                    }
									//Search using method #2 - Search for digit in cols & rows,
									ValueReturned= (ValueReturned || FindDigitUsingColumnsThenRows(DoContinue));
									if ((InvalidPlacement && UsingGuessMethod)) 
                                    {
										break;
									}
									if (ValueReturned && DoContinue) 
                                    {
										return ;
									}
									if( NumEmptyCells == 0 ) 
                                    {
                                        return ;
                                    }
                                    
									//Search for digits missing in row, col or box
									ValueReturned= (ValueReturned || SearchForMissingDigitsInRowColBox(DoContinue));
									if (ValueReturned && DoContinue) 
                                    {
										return ;
									}
									if (NumEmptyCells == 0) 
                                    {
                                        return ;
                                    }
									if ((InvalidPlacement && UsingGuessMethod)) {
										break; //Get out of inner-most Do.
									}
								} while (ValueReturned);

								//Search in Box for Lone Rangers
								if ((InvalidPlacement && UsingGuessMethod)) {
									break; //Get out of next inner Do.
								}
								ValueReturned= SearchForLoneRangersInBox(DoContinue);
								if ((InvalidPlacement && UsingGuessMethod)) {
									break; //Get out of next inner Do.
								}
								if ((ValueReturned && DoContinue) || NumEmptyCells == 0) {
									return ;
								}

								//Search in Rows for Lone Rangers
								ValueReturned= (ValueReturned || SearchForLoneRangersInRow(DoContinue));
								if ((InvalidPlacement && UsingGuessMethod)) {
									break; //Get out of next inner Do.
								}
								if ((ValueReturned && DoContinue) || NumEmptyCells == 0) {
									return ;
								}

								//Search in Cols for Lone Rangers
								ValueReturned= (ValueReturned || SearchForLoneRangersInCol(DoContinue));
								if ((InvalidPlacement && UsingGuessMethod)) {
									break; //Get out of next inner Do.
								}
								if ((ValueReturned && DoContinue) || NumEmptyCells == 0) {
									return ;
								}
							} while (ValueReturned);
							
							if ((InvalidPlacement && UsingGuessMethod)) 
                            {
								break; //Get out of next inner Do.
							}
							ValueReturned= SearchForTwinsInRowColBox(DoContinue);
							if ((InvalidPlacement && UsingGuessMethod)) 
                            {
								break; //Get out of next inner Do.
							}
							if ((ValueReturned && DoContinue) || NumEmptyCells == 0) 
                            {
								return ;
							}
						} while (ValueReturned);
						
						// Guessing is used only when solving the whole puzzle, never for a single
						// "Place Next Digit" step.
						if (!DoContinue) 
                        {
							UsingGuessMethod= true;
							ValueReturned= MakeFiftyFiftyGuess();
						}
					} while (ValueReturned);
					
					UsingGuessMethod= false;
					if (NumEmptyCells > 0) 
                    {
						if ((SolveAllGames != true)) 
                        {
							Result= MessageBox.Show("All strategies programmed have been exhausted. Would you like to use the Brute Force Method?"
							                        + Environment.NewLine 
							                        + "Are you willing to wait a few seconds or more for the program to permute the " 
							                        + NumEmptyCells 
							                        + " remaining digits and analyze them?"
							                        ,string.Empty,
							                        MessageBoxButtons.YesNo,MessageBoxIcon.Question );
							if (Result== DialogResult.No) 
                            {
								return ;
							}
						}
						// ComputerPlacingDigit stays true while brute force fills cells, so the
						// TextChanged handler does not log them as the player's moves.
						ComputerPlacingDigit= true;
						UseBruteForceMethod();
						ComputerPlacingDigit= false;
					}

					
					if (NumEmptyCells > 0) 
                    {
						MessageBox.Show ( "Puzzle not solved yet. More programming logic needed, or puzzle is invalid.");
					    return ;
					}
				} while (ValueReturned);
				} catch	{
					Debug.WriteLine("Incorrect digit was placed. Undo moves.");
					if (UsingGuessMethod) 
                    {
						InvalidPlacement= true;
						ValueReturned= MakeFiftyFiftyGuess();
						// PlaceDigit calls itself here, and the stage counter is what ends the
						// recursion. Once MakeFiftyFiftyGuessStage reaches 3, no further call is
						// made.
						if (MakeFiftyFiftyGuessStage < 3)  PlaceDigit("REPETITION");
					}
                    else 
                    {
                        MessageBox.Show("Incorrect digit was placed. Please press the undo button until the incorrect digit(s) has been removed.");
                    }
				}
			}
		}  
			
		private bool FindDigitUsingRowsThenColumns(bool Once)
		{
			bool ValueReturned= false;
			int l= 0;
			int[] x= new int[10];
            int[] z = new int[10];
            int[] L= new int[10];
            int J = 0;
			int K= 0;
			int H= 0;
			int I= 0;
			int row= 0;
			int col= 0;
			int GridRow= 0;
			int missing_dig= 0;
			
			//Declare variables for Strategy involving MissingDig in Rows 1 or 2.
			bool MissingDigInRows1or2;
			int Row1To2= 0;
			int Row2To4= 0;
			int v= 0;
			int L_max_index= 0;
			int m_max_index= 0;
			char ch2= '\0';
			string strLocation= "";
			string strMessage= null;
			
			ValueReturned= false;
			missing_dig= 1;
			for (; !(missing_dig > 9); missing_dig++) {
				
				//Search for digit in grids, from row 1 to 9
				GridRow= 1;
				for (; !(GridRow > 3); GridRow++) {

					//Search for digit in cols 1 to 9
					I= 0;
					row= GridRow * 3 - 2;
					for (; !(row > GridRow * 3); row++) {
						col= 1;
						for (; !(col > 9); col++) {
							//Track cells that have the initial digit.
							if ((Cell[row, col] == missing_dig)) {
								I= I + 1;
								L[I]= (int) Math.Floor(((col - 1) / 3.0)) + 1;
								//Keep track of the last row so can subtract off
								//index later to get missing row.
								x[I]= row;
							}
						}
					}
					
					//Strategy involving MissingDig in Rows 1 or 2.
					J= 0;
					MissingDigInRows1or2= false;
					// With only one box holding the digit, a second box counts as blocked when
					// each of its empty cells in a row sees the digit in its column. This is the
					// "implied" case named in the log.
					if (I == 1) {
						row= GridRow * 3 - 2;
						for (; !(row > GridRow * 3); row++) {
							if (x[1] != row) {
								L_max_index= 1;
								for (; !(L_max_index > 3); L_max_index++) {
									if (L[1] != L_max_index) {
										MissingDigInRows1or2= true;
										l= 1;
										for (; !(l > 3); l++) {
											if (Cell[row, L_max_index * 3 - 3 + l] == 0 && MissingDigInRows1or2) {
												MissingDigInRows1or2= false;
												strLocation= "";
												J= 1;
												for (; !(J > 9); J++) {
													if (Cell[J, L_max_index * 3 - 3 + l] == missing_dig) {
														MissingDigInRows1or2= true;
														strLocation= "Implied ";
														break;
													}
												}
											}
										}
										if ((MissingDigInRows1or2)) {
											I= 2;
											L[2]= L_max_index;
											x[2]= row;
											// A band's three row numbers add up to 9*GridRow-3;
											// for band 2 that is 4+5+6=15. Subtracting the two
											// known rows gives the third, so rows 4 and 6 leave
											// row 5.
											x[2]= (GridRow * 9) - 3 - x[1] - x[2];
											J= 0;
											//Strategy 2 would be applied
											Row1To2= 6 - L[1] - L[2];
											//Add to strategy 3 to trigger strategy 1 and 2's subsequent use.
											Row2To4= (GridRow * 9) - 3 - x[1] - x[2];
											m_max_index= 3 * Row1To2 - 2;
											for (; !(m_max_index > 3 * Row1To2); m_max_index++) {
												if (Cell[Row2To4, m_max_index] > 0) {
													J= J + 1;
													z[J]= m_max_index;
												}
												else {
													K= 1;
													for (; !(K > 9); K++) {
														if (Cell[K, m_max_index] == missing_dig) {
															J= J + 1;
															z[J]= m_max_index;
														}
													}
												}
											}
											// A placement is made only when exactly two of the
											// three columns are blocked, whether by a filled cell
											// or by the digit already in that column.
											if ((J == 2)) {
												//Count up rows were same digit appears.   Must be 2 rows.
												H= Row1To2 * 9 - 3 - z[1] - z[2];
												if (Cell[Row2To4, H] == 0) {
													v= (Row2To4 - 1) * 9 + H;
													ch2= Convert.ToChar(missing_dig + 48);
													if ((MissingDigInRows1or2)) {
														strMessage= ("1 row and " + strLocation + "3-in-a-line in row Strategy: ");
													}
													else {
														strMessage= "2 rows Strategy: ";
													}
													strMessage= (strMessage + ch2 + " at (" + Row2To4 + "," + H + ")");
													AddToSolution(strMessage);
													AssignCell_to_TextBox(v, ch2);
													ValueReturned= true;
													if ((InvalidPlacement && UsingGuessMethod)) return true; // Get out because invalid digit was placed already.
													if ((Once))	return ValueReturned;
												}
											}
											//Now get back to strategy 3 info.
											L[2]= 6 - L[1] - L[2];
											x[2]= row;
											break;
										}
									}
								}
							}
							if (I == 2) {
								break;
							}
						}
						
					}
					if (I == 2) {
						J= 0;
						//Strategy 2 would be applied
						Row1To2= 6 - L[1] - L[2];
						//Add to strategy 3 to trigger strategy 1 and 2's subsequent use.
						Row2To4= (GridRow * 9) - 3 - x[1] - x[2];
						m_max_index= 3 * Row1To2 - 2;
						for (; !(m_max_index > 3 * Row1To2); m_max_index++) {
							if (Cell[Row2To4, m_max_index] > 0) {
								J= J + 1;
								z[J]= m_max_index;
							}
							else {
								K= 1;
								for (; !(K > 9); K++) {
									if (Cell[K, m_max_index] == missing_dig) {
										J= J + 1;
										z[J]= m_max_index;
									}
								}
							}
						}
					}
					if ((J == 2)) {
						//Count up rows were same digit appears.   Must be 2 rows.
						H= Row1To2 * 9 - 3 - z[1] - z[2];
						if (Cell[Row2To4, H] == 0) {
							v= (Row2To4 - 1) * 9 + H;
							ch2= Convert.ToChar(missing_dig + 48);
							if ((MissingDigInRows1or2)) {
								strMessage= ("1 row and " + strLocation + "3-in-a-line in row Strategy: ");
							}
							else {
								strMessage= "2 rows Strategy: ";
							}
							strMessage= (strMessage + ch2 + " at (" + Row2To4 + "," + H + ")");
							AddToSolution(strMessage);
							AssignCell_to_TextBox(v, ch2);
							ValueReturned= true;
							if ((InvalidPlacement && UsingGuessMethod)) return ValueReturned; // Get out because invalid digit was placed already.
							if ((Once))	return ValueReturned;
						}
					}
				}
			}
			return ValueReturned;
		}
		
		private bool FindDigitUsingColumnsThenRows(bool Once)
		{
			bool ValueReturned= false;
			int l= 0;
			int[] x= new int[10];
            int[] z = new int[10];
            int[] L= new int[10];
            int J = 0;
			int K= 0;
			int H= 0;
			int I= 0;
			int row= 0;
			int col= 0;
			int GridCol= 0;
			int missing_dig= 0;
			
			//Declare variables for Strategy involving MissingDig in Rows 1 or 2.
			bool MissingDigInRows1or2;
			int Row1To2= 0;
			int Row2To4= 0;
			int v= 0;
			int L_max_index= 0;
			int m_max_index= 0;
			char ch2= '\0';
			string strLocation= "";
			string strMessage= null;									
			
			//For Strategies needing MissingDigits in Columns before Rows
			ValueReturned= false;
			missing_dig= 1;
			for (; !(missing_dig > 9); missing_dig++) {
				
				//Search for digit in grids, from col 1 to 9
				GridCol= 1;
				for (; !(GridCol > 3); GridCol++) {
					//Search for digit in rows 1 to 9
					I= 0;
					col= 1;
					for (; !(col > 9); col++) {
						row= GridCol * 3 - 2;
						for (; !(row > GridCol * 3); row++) {
							//Track the cells with column containing the initial digit.
							if ((Cell[col, row] == missing_dig)) {
								I= I + 1;
								L[I]= (int) Math.Floor(((col - 1) / 3.0)) + 1;
								//Keep track of the last column so can subtract off
								//index later to get missing column.
								x[I]= row;
							}
						}
					}
					
					//Strategy involving MissingDig in Cols 1 or 2.
					J= 0;
					MissingDigInRows1or2= false;
					if (I == 1) {
						row= GridCol * 3 - 2;
						for (; !(row > GridCol * 3); row++) {
							if (x[1] != row) {
								L_max_index= 1;
								for (; !(L_max_index > 3); L_max_index++) {
									if (L[1] != L_max_index) {
										MissingDigInRows1or2= true;
										l= 1;
										for (; !(l > 3); l++) {
											if (Cell[L_max_index * 3 - 3 + l, row] == 0 && MissingDigInRows1or2) {
												MissingDigInRows1or2= false;
												strLocation= ("");
												J= 1;
												for (; !(J > 9); J++) {
													if (Cell[L_max_index * 3 - 3 + l, J] == missing_dig) {
														MissingDigInRows1or2= true;
														strLocation= ("Implied ");
														break;
													}
												}
											}
										}
										if ((MissingDigInRows1or2)) {
											I= 2;
											L[2]= L_max_index;
											x[2]= row;
											x[2]= (GridCol * 9) - 3 - x[1] - x[2];
											J= 0;
											//Strategy 2 would be applied
											Row1To2= 6 - L[1] - L[2];
											//Add to strategy 3 to trigger strategy 1 and 2's subsequent use.
											Row2To4= (GridCol * 9) - 3 - x[1] - x[2];
											m_max_index= 3 * Row1To2 - 2;
											for (; !(m_max_index > 3 * Row1To2); m_max_index++) {
												if (Cell[m_max_index, Row2To4] > 0) {
													J= J + 1;
													z[J]= m_max_index;
												}
												else {
													K= 1;
													for (; !(K > 9); K++) {
														if (Cell[m_max_index, K] == missing_dig) {
															J= J + 1;
															z[J]= m_max_index;
														}
													}
												}
											}
											if ((J == 2)) {
												//Count up cols were same digit appears.   Must be 2 cols.
												H= Row1To2 * 9 - 3 - z[1] - z[2];
												if (Cell[H, Row2To4] == 0) {
													// Box number is (row-1)*9+col. H is the row and
													// Row2To4 is the column in this transposed search.
													v= (H - 1) * 9 + Row2To4;
													ch2= Convert.ToChar(missing_dig + 48);
													if ((MissingDigInRows1or2)) {
														strMessage= ("1 col and " + strLocation + "3-in-a-line in col Strategy: ");
													}
													else {
														strMessage= "2 columns Strategy: ";
													}
													strMessage= (strMessage + ch2 + " at (" + H + "," + Row2To4 + ")");
													AddToSolution(strMessage);
													AssignCell_to_TextBox(v, ch2);
													ValueReturned= true;
													if ((InvalidPlacement && UsingGuessMethod)) return true; //Get out because invalid digit was placed already.
													if ((Once)) return ValueReturned;
												}
											}
											//Now get back to strategy 3 info.
											L[2]= 6 - L[1] - L[2];
											x[2]= row;
											break;
										}
									}
								}
							}
							if (I == 2) {
								break;
							}
						}
						
					}
					if (I == 2) {
						J= 0;
						//Strategy 2 would be applied
						Row1To2= 6 - L[1] - L[2];
						//Add to strategy 3 to trigger strategy 1 and 2's subsequent use.
						Row2To4= (GridCol * 9) - 3 - x[1] - x[2];
						m_max_index= 3 * Row1To2 - 2;
						for (; !(m_max_index > 3 * Row1To2); m_max_index++) {
							if (Cell[m_max_index, Row2To4] > 0) {
								J= J + 1;
								z[J]= m_max_index;
							}
							else {
								K= 1;
								for (; !(K > 9); K++) {
									if (Cell[m_max_index, K] == missing_dig) {
										J= J + 1;
										z[J]= m_max_index;
									}
								}
							}
						}
					}
					if ((J == 2)) {
						//Count up cols were same digit appears.   Must be 2 cols.
						H= Row1To2 * 9 - 3 - z[1] - z[2];
						if (Cell[H, Row2To4] == 0) {
							//Check to see if grid cell value is 0
							v= (H - 1) * 9 + Row2To4;
							ch2= Convert.ToChar(missing_dig + 48);
							if ((MissingDigInRows1or2)) {
								strMessage= ("1 col and " + strLocation + "3-in-a-line in col Strategy: ");
							}
							else {
								strMessage= "2 columns Strategy: ";
							}
							strMessage= (strMessage + ch2 + " at (" + H + "," + Row2To4 + ")");
							AddToSolution(strMessage);
							AssignCell_to_TextBox(v, ch2);
							ValueReturned= true;
							if ((InvalidPlacement && UsingGuessMethod)) return ValueReturned; //Get out because invalid digit was placed already.
							if ((Once)) return ValueReturned;							
						}
					}
				}
			}
			return ValueReturned;
		}
		
		private bool SearchForMissingDigitsInRowColBox(bool Once)
		{
			bool ValueReturned= false;
			int Row= 0;
			int Col= 0;
			int DigitMissingIndex;
			int row;
			int col;
			int BoxNum;
			int missing_dig= 0;
			int WhichGridRow;
			int WhichGridCol;
			int key= 0;
			int[] w= new int[10];
			int[] x= new int[10];
			int[] z= new int[10];
			int[] y= new int[10];
			char ch= '\0';
			string strMessage= null;
			
			ValueReturned= false;
			
			for (Row = 1; Row <= 9; Row++) {
				for (Col = 1; Col <= 9; Col++) {
					if (Cell[Row, Col] == 0) { //Only empty cells are searched.
						
						//Mark the digits already placed in the row.
						for (DigitMissingIndex = 1; DigitMissingIndex <= 9; DigitMissingIndex++) {
							w[DigitMissingIndex]= 0;
						}
						// Cell values index w directly, and empty cells (0) mark only w[0], which
						// is never read. This is why the arrays have 10 slots.
						for (DigitMissingIndex = 1; DigitMissingIndex <= 9; DigitMissingIndex++) {
							w[Cell[Row, DigitMissingIndex]]= 1;
						}
						key= 0;
						for (DigitMissingIndex = 1; DigitMissingIndex <= 9; DigitMissingIndex++) {
							if (w[DigitMissingIndex] == 0) {
								key= key + 1;
								missing_dig= DigitMissingIndex;
							}
						}
						// Exactly one absent digit in the row means the empty cell must take it.
						if (key == 1) {
							BoxNum= (Row - 1) * 9 + Col;
							ch= Convert.ToChar(missing_dig + 48);
							strMessage= "Missing lone digit in Row Strategy: " + ch + " at (" + Row + "," + Col + ")"; 
							AddToSolution(strMessage);
							AssignCell_to_TextBox(BoxNum, ch);
							ValueReturned= true;
							if ((InvalidPlacement && UsingGuessMethod)) return true; //Get out because invalid digit was placed already.
							if ((Once))	return ValueReturned;
						}
							
						if (!ValueReturned) {
							//Mark the digits already placed in the column.
							for (DigitMissingIndex = 1; DigitMissingIndex <= 9; DigitMissingIndex++) {
								x[DigitMissingIndex]= 0;
							}
							for (DigitMissingIndex = 1; DigitMissingIndex <= 9; DigitMissingIndex++) {
								x[Cell[DigitMissingIndex, Col]]= 1;
							}
							key= 0;
							for (DigitMissingIndex = 1; DigitMissingIndex <= 9; DigitMissingIndex++) {
								if (x[DigitMissingIndex] == 0) {
									key= key + 1;
									missing_dig= DigitMissingIndex;
								}
							}
							
							if (key == 1) {
								BoxNum= (Row - 1) * 9 + Col;
								ch= Convert.ToChar(missing_dig + 48);
								strMessage= "Missing lone digit in Col Strategy: "  + ch + " at (" + Row + "," + Col + ")" ;
								AddToSolution(strMessage);
								AssignCell_to_TextBox(BoxNum, ch);
								ValueReturned= true;
								if ((InvalidPlacement && UsingGuessMethod)) return true; //Get out because invalid digit was placed already.
								if ((Once))	return ValueReturned;
							}
						}
						if (!ValueReturned) {
							//Mark the digits already placed in the 3 X 3 box.
							for (DigitMissingIndex= 1; DigitMissingIndex <= 9; DigitMissingIndex++) {
								y[DigitMissingIndex]= 0;
							}
							WhichGridRow= (int) Math.Floor(((Row - 1) / 3.0));
							WhichGridCol= (int) Math.Floor(((Col - 1) / 3.0));
							for (row = 1; row <= 3; row++) {
								for (col = 1; col <= 3; col++) {
									y[Cell[WhichGridRow * 3 + row, WhichGridCol * 3 + col]]= 1;
								}
							}
							key= 0;
							for (DigitMissingIndex = 1; DigitMissingIndex <= 9; DigitMissingIndex++) {
								if (y[DigitMissingIndex] == 0) {
									key= key + 1;
									missing_dig= DigitMissingIndex;
								}
							}
							
							if (key == 1) {
								BoxNum= (Row - 1) * 9 + Col;
								ch= Convert.ToChar(missing_dig + 48);
								strMessage= "Missing lone digit in Box Strategy: "  + ch + " at (" + Row + "," + Col + ")" ;
								AddToSolution(strMessage);
								AssignCell_to_TextBox(BoxNum, ch);
								ValueReturned= true;
								if ((InvalidPlacement && UsingGuessMethod)) return true; //Get out because invalid digit was placed already.
								if ((Once))	return ValueReturned;
							}
						}
						if (!(ValueReturned)) {
							key= 0;
							for (DigitMissingIndex = 1; DigitMissingIndex <= 9; DigitMissingIndex++) {
								// A digit is allowed only if it is absent from the row, the column
								// and the box at once. A single survivor is forced even when no
								// single unit decides it.
								z[DigitMissingIndex]= w[DigitMissingIndex] | x[DigitMissingIndex] | y[DigitMissingIndex];
								if (z[DigitMissingIndex] == 0) {
									key= key + 1;
									missing_dig= DigitMissingIndex;
								}
							}
							if (key== 1) {
								BoxNum= (Row - 1) * 9 + Col;
								ch= Convert.ToChar(missing_dig + 48);
								strMessage= "Missing lone digit in Row, Col, Box Strategy: "  + ch + " at (" + Row + "," + Col + ")" ;
								AddToSolution(strMessage);
								AssignCell_to_TextBox(BoxNum, ch);
								ValueReturned= true;
								if ((InvalidPlacement && UsingGuessMethod)) return true; //Get out because invalid digit was placed already.
								if ((Once))	return ValueReturned;
							}
						}

					}
				}
			}
			return ValueReturned;
		}

		private void AssignDigitsToDigitMissingList()
		{
			int Row;
			int Col;
			int index;
			int[] x= new int[10];
			for (Row= 1; Row <= 9; Row++) {
				for (Col= 1; Col <= 9; Col++) {
					// A filled cell gets an empty string, so it never looks like a candidate.
					DigitMissingList[Row, Col]= "";
					if (Cell[Row, Col] == 0) {
						for (index= 0; index <= 9; index++) {
							x[index]= 0;
						}
						//Mark the digits already placed in the row, column and 3 X 3 box.
						for (index= 1; index <= 9; index++) {
							x[Cell[Row, index]]= 1;
							x[Cell[index, Col]]= 1;
							x[Cell[((Row - 1) / 3) * 3 + (index - 1) / 3 + 1, ((Col - 1) / 3) * 3 + (index - 1) % 3 + 1]]= 1;
						}
						for (index= 1; index <= 9; index++) {
							if (x[index] == 0) {
								DigitMissingList[Row, Col]= DigitMissingList[Row, Col] + index;
							}
						}
					}
				}
			}
		}

		private void RemoveSolvedDigitFromDigitMissingList(int row, int col, string dig)
		{
			int Col;
			int Row;
			int sub_row;
			int sub_col;
			int row_grid;
			int col_grid;
			row_grid= (int) Math.Floor(((row - 1) / 3.0));
			col_grid= (int) Math.Floor(((col - 1) / 3.0));
			sub_row= 1;
			for (; !(sub_row > 3); sub_row++) {
				sub_col= 1;
				while (!(sub_col > 3)) {
					// DigitMissingList holds, per cell, a string of candidate digits. Placing a
					// digit removes it from every cell in the same box, row and column. This keeps
					// the lone-ranger and twin searches from offering that digit again without
					// rebuilding the whole list.
					DigitMissingList[row_grid * 3 + sub_row, col_grid * 3 + sub_col]= DigitMissingList[row_grid * 3 + sub_row, col_grid * 3 + sub_col].Replace(dig, string.Empty);
					sub_col++;
				}
			}
			Col= 1;
			while (!(Col > 9)) {
				DigitMissingList[row, Col]= DigitMissingList[row, Col].Replace(dig, string.Empty);
				Col++;
			}
			Row= 1;
			while (!(Row > 9)) {
				DigitMissingList[Row, col]= DigitMissingList[Row, col].Replace(dig, string.Empty);
				Row++;
			}
		}

		private bool SearchForLoneRangersInRow(bool Once)
		{			
			bool ValueReturned= false;
			int Row;
			int temp_row= 0;
			int temp_col= 0;
			int BoxNum= 0;
			int LoneRanger= 0;
			char ch= '\0';
			string strMessage= null;
			ValueReturned= false;
			int digit_to_check;
			int col;
			
			if ((ResetDigitMissingList == true)) {
				AssignDigitsToDigitMissingList();
			}

			Row= 1;
			for (; !(Row > 9); Row++) {
				digit_to_check= 1;
				// For each digit 1..9, the inner loop counts the empty cells in the row whose
				// candidates include that digit.
				for (; !(digit_to_check > 9); digit_to_check++) {
					LoneRanger= 0;
					col= 1;
					for (; !(col > 9); col++) {
						if ((Cell[Row, col] == 0)) {
							if ((DigitMissingList[Row, col].Contains(digit_to_check.ToString()))) {
								LoneRanger= LoneRanger + 1;
								//IF more than 1 UnSolved then skip the rest since
								//this can't be used.
								if ((LoneRanger > 1)) {
									break;
								} else {
									//Write info about digit that was discovered.
									temp_col= col;
									temp_row= Row;
								}
							}
						}
					}
					if ((LoneRanger == 1)) {
						BoxNum= (temp_row - 1) * 9 + temp_col;
						ch= Convert.ToChar(digit_to_check + 48); //storing character in int variable doesn't work, so convert to character first.
						strMessage= "Lone Ranger in Row Strategy: " + ch + " at (" + temp_row + "," + temp_col + ")";
						AddToSolution(strMessage);
						AssignCell_to_TextBox(BoxNum, ch);
						RemoveSolvedDigitFromDigitMissingList(temp_row, temp_col, ch.ToString());
						ValueReturned= true;
						if ((InvalidPlacement && UsingGuessMethod)) return true; //Get out because invalid digit was placed already.
						if ((Once)) return true;
					}
				}
			}
			return ValueReturned;
		}
		
		private bool SearchForLoneRangersInCol(bool Once)
		{
			bool ValueReturned= false;
			int Row;
			int temp_row= 0;
			int temp_col= 0;
			int BoxNum= 0;
			int LoneRanger= 0;
			char ch= '\0';
			string strMessage= null;
			
			ValueReturned= false;
			if ((ResetDigitMissingList == true)) {
				AssignDigitsToDigitMissingList();
			}

			int Col;
			int digit_to_check;
			Col= 1;
			for (; !(Col > 9); Col++) {
				digit_to_check= 1;
				for (; !(digit_to_check > 9); digit_to_check++) {
					LoneRanger= 0;
					Row= 1;
					for (; !(Row > 9); Row++) {
						if ((Cell[Row, Col] == 0)) {
							if ((DigitMissingList[Row, Col].Contains(digit_to_check.ToString()))) {
								LoneRanger= LoneRanger + 1;
								//IF more than 1 UnSolved then skip the rest since
								//this can't be used.
								if ((LoneRanger > 1)) {
									break;
								} else {
									//Write info about digit that was discovered.
									temp_col= Col;
									temp_row= Row;
								}
							}
						}
					}
					if ((LoneRanger == 1)) {
						BoxNum= (temp_row - 1) * 9 + temp_col;
						ch= Convert.ToChar(digit_to_check + 48); //storing character in int variable doesn't work, so convert to character first.
						strMessage= "Lone Ranger in Col Strategy: " + ch + " at (" + temp_row + "," + temp_col + ")";
						AddToSolution(strMessage);
						AssignCell_to_TextBox(BoxNum, ch);
						RemoveSolvedDigitFromDigitMissingList(temp_row, temp_col, ch.ToString());
						ValueReturned= true;
						if ((InvalidPlacement && UsingGuessMethod)) return true; //Get out because invalid digit was placed already.
						if ((Once))	return true;
					}
				}
			}
			return ValueReturned;
		}
		
		private bool SearchForLoneRangersInBox(bool Once)
		{
			bool ValueReturned= false;
			int GridRow;
			int GridCol;
			int Row;
			int temp_row= 0;
			int col;
			int temp_col= 0;
			int BoxNum;
			int LoneRanger;
			bool MultipleFinds= false;
			char ch= '\0';
			string strMessage= null;						
						
			ValueReturned= false;
			if ((ResetDigitMissingList == true)) {
				AssignDigitsToDigitMissingList();
			}
			
			int missing_dig;
			missing_dig= 1;
			for (; !(missing_dig > 9); missing_dig++) {
				GridRow= 1;
				// GridRow and GridCol step 1, 4, 7 to give the top-left cell of each 3x3 box.
				for (; !(GridRow > 9); GridRow += 3) {
					GridCol= 1;
					for (; !(GridCol > 9); GridCol += 3) {
						//Check the 3 X 3 grid cells
						MultipleFinds= false;
						LoneRanger= 0;

						for (Row = 0; Row <= 2; Row++) {
							for (col= 0; col <= 2; col++) {
								if (Cell[ GridRow + Row, GridCol + col]  == 0) {
									if (DigitMissingList[GridRow + Row, GridCol + col].Contains(missing_dig.ToString())) {
										LoneRanger= LoneRanger + 1;
										//Write info about digit that was discovered.
										if ((LoneRanger > 1)) {
											MultipleFinds= true;
											break;
										}
										temp_col= GridCol + col;
										temp_row= GridRow + Row;
									}

								}
							}
						}

						if ((LoneRanger == 1) && (MultipleFinds == false)) {
							BoxNum= ((temp_row - 1) * 9) + temp_col;
							ch= Convert.ToChar(missing_dig + 48); //storing character in int variable doesn't work, so convert to character first.
							strMessage= "Lone Ranger in Box Strategy: " + ch + " at (" + temp_row + "," + temp_col + ")";
							AddToSolution(strMessage);
							AssignCell_to_TextBox(BoxNum, ch);
							RemoveSolvedDigitFromDigitMissingList(temp_row, temp_col, ch.ToString());
							ValueReturned= true;
							if ((InvalidPlacement && UsingGuessMethod)) return true; //Get out because invalid digit was placed already.
							if ((Once))	return true;
						}
					}
				}
			}
			return ValueReturned;
		}

		
		private bool SearchForTwinsInRowColBox(bool Once)
		{
			bool ValueReturned= false;
			int GridRow;
			int GridCol;
			int GridRow_BeingSearched;
			int GridCol_BeingSearched;
			int Row;
			int temp_row= 0;
			int col;
			int temp_col= 0;
			string TempString;
			int BoxNum;
			int LoneRanger;
			string TwinsFound;
			int DigIndex;
			int DigPosition;
			string SearchDigit;
			char ch= '\0';
			string strMessage= null;
			
			ValueReturned= false;
			if ((ResetDigitMissingList == true)) {
				AssignDigitsToDigitMissingList();
			}

			//10-4-2007 Fixed Twins in RowColBox Algorithm to look for Twin instances
			//            in rows, columns, and boxes that follow {ab} = {ab} = {x} 
			//            if {a} or {b} appears in other cells.
			int XRow;
			int XCol;
			bool missingletter;
			int grid_row;
			int grid_col;
			XRow= 0;
			XCol= 0;
			do {
			// Striking candidates can create new twins, so the three twin passes repeat until a
			// full pass removes nothing.
			missingletter= false; //will keep looping while twin digits are removed from other cells.
			//Find Twins in Boxes
			for (GridRow= 1; GridRow <= 9; GridRow++) {
				for (GridCol= 1; GridCol <= 9; GridCol++) {
					// A cell with exactly two candidates is a twin seed. If another cell in the
					// same unit has the identical pair, those two digits must go in those two
					// cells, so they are struck from every other cell in the unit.
					if ((DigitMissingList[GridRow, GridCol].Length == 2)) {
						SearchDigit= DigitMissingList[GridRow, GridCol];
						grid_row= (int) Math.Floor(((GridRow - 1) / 3.0));
						grid_col= (int) Math.Floor(((GridCol - 1) / 3.0));
						GridRow_BeingSearched= 1;
						for (; !(GridRow_BeingSearched > 3); GridRow_BeingSearched++) {
							GridCol_BeingSearched= 1;
							for (; !(GridCol_BeingSearched > 3); GridCol_BeingSearched++) {
								Row= grid_row * 3 + GridRow_BeingSearched;
								col= grid_col * 3 + GridCol_BeingSearched;
								if ((GridRow != Row || GridCol != col)) {
									//Got a Match
									if ((SearchDigit == DigitMissingList[Row, col])) {
										DigIndex= 1;
										for (; !(DigIndex > SearchDigit.Length); DigIndex++) {
											TwinsFound= SearchDigit.Substring(DigIndex - 1, 1);
											//Search other cells for TwinsFound
											for (XRow = grid_row * 3 + 1; XRow <= grid_row * 3 + 3; XRow++) {
												for (XCol = grid_col * 3 + 1; XCol <= grid_col * 3 + 3; XCol++) {
													// The two twin cells themselves are skipped;
													// removing their own digits would empty them.
													if (XRow == GridRow && XCol == GridCol || XRow == Row && XCol == col) {
													}
													else {
														//Search for TwinsFound and delete if found in other cell.
														TempString= DigitMissingList[XRow, XCol];
														DigPosition= TempString.IndexOf(TwinsFound, 0) + 1;
														if ((DigPosition > 0)) {
															DigitMissingList[XRow, XCol]= DigitMissingList[XRow, XCol].Remove(DigPosition - 1, 1);
															missingletter= true;
															//Add Solution for single item left that once had twins.
															if ((DigitMissingList[XRow, XCol].Length == 1)) {
																BoxNum= ((XRow - 1) * 9) + XCol;
																ch= Convert.ToChar(DigitMissingList[XRow, XCol]);
																strMessage= ("Twins in Box Strategy: [" + SearchDigit + " at (" + GridRow + "," + GridCol + ") and (" + Row + "," + col + ")]: " + ch + " at (" + XRow + "," + XCol + ")");
																AddToSolution(strMessage);
																AssignCell_to_TextBox(BoxNum, ch);
																RemoveSolvedDigitFromDigitMissingList(XRow, XCol, ch.ToString());
																ValueReturned= true;
																if ((InvalidPlacement && UsingGuessMethod)) return true;
																if ((Once))	return ValueReturned;
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			
			//Find Twins in Rows 1 to 9
			for (GridRow= 1; GridRow <= 9; GridRow++) {
				for (GridCol= 1; GridCol <= 9; GridCol++) {
					if ((DigitMissingList[GridRow, GridCol].Length == 2)) {
						SearchDigit= DigitMissingList[GridRow, GridCol];
						GridCol_BeingSearched= GridCol + 1;
						for (; !(GridCol_BeingSearched > 9); GridCol_BeingSearched++) {
							//Got a Match
							if ((SearchDigit == DigitMissingList[GridRow, GridCol_BeingSearched])) {
								DigIndex= 1;
								for (; !(DigIndex > SearchDigit.Length); DigIndex++) {
									TwinsFound= SearchDigit.Substring(DigIndex - 1, 1);
									//Search other cells for TwinsFound
									XCol= 1;
									for (; !(XCol > 9); XCol++) {
										if ((XCol != GridCol && XCol != GridCol_BeingSearched)) {
											//Search for TwinsFound and delete if found in other cell.
											TempString= DigitMissingList[GridRow, XCol];
											DigPosition= TempString.IndexOf(TwinsFound, 0) + 1;
											if ((DigPosition > 0)) {
												DigitMissingList[GridRow, XCol]= DigitMissingList[GridRow, XCol].Remove(DigPosition - 1, 1);
												missingletter= true;
												//Add Solution for single item left that once had twins.
												if ((DigitMissingList[GridRow, XCol].Length == 1)) {
													BoxNum= ((GridRow - 1) * 9) + XCol;
													ch= Convert.ToChar(DigitMissingList[GridRow, XCol]);
													strMessage= "Twins in Row Strategy: [" + SearchDigit + " at (" + GridRow + "," + GridCol + ") and (" + GridRow + "," + GridCol_BeingSearched + ")]: " + ch + " at (" + GridRow + "," + XCol + ")";
													AddToSolution(strMessage);
													AssignCell_to_TextBox(BoxNum, ch);
													RemoveSolvedDigitFromDigitMissingList(GridRow, XCol, ch.ToString());
													ValueReturned= true;
													if ((InvalidPlacement && UsingGuessMethod)) return true;
													if ((Once))	return ValueReturned;
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			
			//Find Twins in Columns 1 to 9
			for (GridRow= 1; GridRow <= 9; GridRow++) {
				for (GridCol= 1; GridCol <= 9; GridCol++) {
					if ((DigitMissingList[GridRow, GridCol].Length == 2)) {
						SearchDigit= DigitMissingList[GridRow, GridCol];
						GridRow_BeingSearched= GridRow + 1;
						for (; !(GridRow_BeingSearched > 9); GridRow_BeingSearched++) {
							//Got a Match
							if ((SearchDigit == DigitMissingList[GridRow_BeingSearched, GridCol])) {
								DigIndex= 1;
								for (; !(DigIndex > SearchDigit.Length); DigIndex++) {
									TwinsFound= SearchDigit.Substring(DigIndex - 1, 1);
									//Search other cells for TwinsFound
									XRow= 1;
									for (; !(XRow > 9); XRow++) {
										if ((XRow != GridRow && XRow != GridRow_BeingSearched)) {
											//Search for TwinsFound and delete if found in other cell.
											TempString = DigitMissingList[XRow, GridCol];
											DigPosition = TempString.IndexOf(TwinsFound, 0) + 1;
											if ((DigPosition > 0)) {
												DigitMissingList[XRow, GridCol] = DigitMissingList[XRow, GridCol].Remove(DigPosition - 1, 1);
												missingletter= true;
												//Add Solution for single item left that once had twins.
												if ((DigitMissingList[XRow, GridCol].Length == 1)) {
													BoxNum= ((XRow - 1) * 9) + GridCol;
													ch= Convert.ToChar(DigitMissingList[XRow, GridCol]);
													strMessage= "Twins in Col Strategy: [" + SearchDigit + " at (" + GridRow + "," + GridCol + ") and (" + GridRow_BeingSearched + "," + GridCol + ")]: " + ch + " at (" + XRow + "," + GridCol + ")";
													AddToSolution(strMessage);
													AssignCell_to_TextBox(BoxNum, ch);
													RemoveSolvedDigitFromDigitMissingList(XRow, GridCol, ch.ToString());
													ValueReturned= true;
													if ((InvalidPlacement && UsingGuessMethod)) return true;
													if ((Once))	return ValueReturned;
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			} while (missingletter);
			//11-12-2007 Add "Lone Ranger" strategies after Twins were applied.
			
			int digit_to_check;
			
			// Search Rows
			temp_row = 0;
			// After twins have trimmed the lists, the row, column and box lone-ranger searches run
			// again over the reduced candidates.
			digit_to_check = 0;
			for (GridRow_BeingSearched = 1; GridRow_BeingSearched <= 9; GridRow_BeingSearched++) {
				for (digit_to_check = 1; digit_to_check <= 9; digit_to_check++) {
					LoneRanger = 0;
					for (GridCol_BeingSearched = 1; GridCol_BeingSearched <= 9; GridCol_BeingSearched++) {
						if ((Cell[GridRow_BeingSearched, GridCol_BeingSearched] == 0)) {
							if ((DigitMissingList[GridRow_BeingSearched, GridCol_BeingSearched].Contains(digit_to_check.ToString()))) {
								LoneRanger = LoneRanger + 1;
								//IF more than 1 UnSolved then skip the rest since
								//this can't be used.
								if ((LoneRanger > 1)) {
									break;
								} else {
									//Write info about digit that was discovered.
									temp_col = GridCol_BeingSearched;
									temp_row = GridRow_BeingSearched;
								}
							}
						}
					}
					if ((LoneRanger == 1)) {
						BoxNum = (temp_row - 1) * 9 + temp_col;
						ch = Convert.ToChar(digit_to_check + 48); //storing character in int variable doesn't work, so convert to character first.
						strMessage = "Lone Ranger in Row Strategy (after twins): " + ch + " at (" + temp_row + "," + temp_col + ")";
						AddToSolution(strMessage);
						AssignCell_to_TextBox(BoxNum, ch);
						RemoveSolvedDigitFromDigitMissingList(temp_row, temp_col, ch.ToString());
						ValueReturned = true;
						if ((InvalidPlacement && UsingGuessMethod)) return true; //Get out because invalid digit was placed already.
						if ((Once)) return true;
					}
				}
			}
			
			// Search Columns
			temp_row = 0;
			digit_to_check = 0;
			for (GridCol_BeingSearched = 1; GridCol_BeingSearched <= 9; GridCol_BeingSearched++) {
				for (digit_to_check = 1; digit_to_check <= 9; digit_to_check++) {
					LoneRanger= 0;
					for (GridRow_BeingSearched = 1; GridRow_BeingSearched <= 9; GridRow_BeingSearched++) {
						if ((Cell[GridRow_BeingSearched, GridCol_BeingSearched] == 0)) {
							if ((DigitMissingList[GridRow_BeingSearched, GridCol_BeingSearched].Contains(digit_to_check.ToString()))) {
								LoneRanger= LoneRanger + 1;
								//IF more than 1 UnSolved then skip the rest since
								//this can't be used.
								if ((LoneRanger > 1)) {
									break;
								} else {
									//Write info about digit that was discovered.
									temp_col= GridCol_BeingSearched;
									temp_row= GridRow_BeingSearched;
								}
							}
						}
					}
					if ((LoneRanger == 1)) {
						BoxNum= (temp_row - 1) * 9 + temp_col;
						ch= Convert.ToChar(digit_to_check + 48); //storing character in int variable doesn't work, so convert to character first.
						strMessage= "Lone Ranger in Col Strategy (after twins): " + ch + " at (" + temp_row + "," + temp_col + ")";
						AddToSolution(strMessage);
						AssignCell_to_TextBox(BoxNum, ch);
						RemoveSolvedDigitFromDigitMissingList(temp_row, temp_col, ch.ToString());
						ValueReturned= true;
						if ((InvalidPlacement && UsingGuessMethod)) return true; //Get out because invalid digit was placed already.
						if ((Once))	return true;
					}
				}
			}

			// Search Boxes
			digit_to_check= 0;
			bool multiple_find;
			temp_col= 0;
			temp_row= 0;
			LoneRanger= 0;
			for (digit_to_check = 1; digit_to_check <= 9; digit_to_check++) {
				for (GridRow_BeingSearched = 1; GridRow_BeingSearched <= 9; GridRow_BeingSearched = GridRow_BeingSearched + 3) {
					for (GridCol_BeingSearched = 1; GridCol_BeingSearched <= 9; GridCol_BeingSearched = GridCol_BeingSearched + 3) {
						//Check the 3 X 3 grid cells
						multiple_find= false;
						LoneRanger= 0;

						for (Row = 0; Row <= 2; Row++) {
							for (col= 0; col <= 2; col++) {
								if ((Cell[GridRow_BeingSearched + Row, GridCol_BeingSearched + col] == 0)) {
									if ((DigitMissingList[GridRow_BeingSearched + Row, GridCol_BeingSearched + col].Contains(digit_to_check.ToString()))) {
										LoneRanger= LoneRanger + 1;
										//Write info about digit that was discovered.
										if ((LoneRanger > 1)) {
											multiple_find = true;
											break;
										}
										temp_col= GridCol_BeingSearched + col;
										temp_row= GridRow_BeingSearched + Row;
									}
								}
							}
						}
						
						if ((LoneRanger == 1) && (multiple_find == false)) {
							BoxNum= (temp_row - 1) * 9 + temp_col;
							ch = Convert.ToChar(digit_to_check + 48); //storing character in int variable doesn't work, so convert to character first.
							strMessage= "Lone Ranger in Box Strategy (after twins): " + ch + " at (" + temp_row + "," + temp_col + ")";
							AddToSolution(strMessage);
							AssignCell_to_TextBox(BoxNum, ch);
							RemoveSolvedDigitFromDigitMissingList(temp_row, temp_col, ch.ToString());
							ValueReturned= true;
							if ((InvalidPlacement && UsingGuessMethod)) return true; //Get out because invalid digit was placed already.
							if ((Once))	return true;
						}
					}
				}
			}
			
			return ValueReturned;
		}
		private bool MakeFiftyFiftyGuess()
		{
			bool ValueReturned= false;
			int GridRow= 0;
			int GridCol= 0;
			int BoxNum= 0;
			int y= 0;
			char ch= '\0';
			string strMessage= null;
			
			UsingGuessMethod= true;

			ValueReturned= false;
			// Guessing runs in stages. Stage 0 moves to 1 and guesses the first candidate. Stage 1
			// undoes back past that guess and guesses the second candidate. Stage 2 undoes again
			// and stops at stage 3 with no guess. Stage 3 or higher does nothing.
			switch (MakeFiftyFiftyGuessStage) {
				case 0:
					MakeFiftyFiftyGuessStage= 1;
					break;
				case 1:
					if (InvalidPlacement) {
						Debug.WriteLine("InvalidPlacement. Undoing last moves");
						// The loop runs from the current move down to the guess's own move number
						// inclusive. So the guessed digit is removed together with every move that
						// followed it.
						for (y= PuzzleMoveNum; y >= PuzzleMoveNumOfGuess; y +=-1) {
							Undo_LastMove();
						}
						Debug.WriteLine("Backed up to move #" + PuzzleMoveNumOfGuess);
					}
					else {
						Debug.WriteLine("Guess did not result in completion of puzzle. Undoing last moves");
						for (y= PuzzleMoveNum; y >= PuzzleMoveNumOfGuess; y +=-1) {
							Undo_LastMove();
						}
						Debug.WriteLine("Backed up to move #" + PuzzleMoveNumOfGuess);						
					}
					MakeFiftyFiftyGuessStage= 2;
					break;
				case 2:
					Debug.WriteLine(MakeFiftyFiftyGuessStage + " = Stage; Incomplete; undoing moves");
					for (y= PuzzleMoveNum; y >= PuzzleMoveNumOfGuess; y +=-1) {
						Undo_LastMove();
					}
					Debug.WriteLine("Backed up to move #" + PuzzleMoveNumOfGuess);
					MakeFiftyFiftyGuessStage= 3;
					return ValueReturned;
				default:
					return ValueReturned;
			}
			//Search boards one more time to see if there are any of 2 digit size.
			AssignDigitsToDigitMissingList();
			Debug.WriteLine("Make Fifty Fifty Guess, if cell has 2 possible digits");
			for (GridRow = 1; GridRow <= 9; GridRow++) {
				for (GridCol = 1; GridCol <= 9; GridCol++) {
					string strDigitsMissing= DigitMissingList[GridRow, GridCol];
					if (strDigitsMissing.Length < 7)
						strDigitsMissing = strDigitsMissing.PadRight(7);
					Debug.Write(strDigitsMissing);
					if (DigitMissingList[GridRow, GridCol].Length == 2) {
						BoxNum= (GridRow - 1) * 9 + GridCol;
						// The stage picks the candidate: stage 1 takes the first char of the
						// two-digit string and stage 2 takes the second. So a second pass tries
						// the other half of the same pair, if the list is rebuilt the same way.
						ch= Convert.ToChar(DigitMissingList[GridRow, GridCol].Substring(MakeFiftyFiftyGuessStage - 1, 1));
						strMessage= "Fifty-Fifty Guess from digits [" + DigitMissingList[GridRow, GridCol] + "] Strategy: " + ch + " at (" + GridRow + "," + GridCol + ")" ;
						AddToSolution(strMessage);
						AssignCell_to_TextBox(BoxNum, ch);
						// The move number is recorded after logging, so it points at the guess
						// line itself. This is the lower bound for the undo loops above.
						PuzzleMoveNumOfGuess= PuzzleMoveNum;
						Debug.WriteLine(" ");
						Debug.WriteLine(strMessage);
						return true;
					}
				}
				Debug.WriteLine(" ");
			}
			return ValueReturned;
		}
		private void ValidatePuzzleSolved(bool ValidatePuzzle)
		{
			int ky= 0;
			int gridcol= 0;
			int gridrow= 0;
			int row= 0;
			int col= 0;
			int BoxNumFound= 0;
			int[] x= new int[10];
			string MissingListOfRows= "";
			string MissingListOfCols= "";
			string MissingListOfBoxes= "";
			
			// The timer stops on every validation, except after brute force while the puzzle is
			// not yet marked solved.
			if (!BruteForceMethodUsed || PuzzleSolved) 
            {
			    if (DisplayTimer == true) Timer1.Stop();
            }
			
			//Check each row for missing digits.
			for (row= 1; row <= 9; row++) {
				//Clear x before each inner grid search.
				for (ky= 1; ky <= 9; ky++) {
					x[ky]= 0;
				}
				
				// After brute force the finished grid is in NewCell, so validation reads that
				// instead of Cell.
				if( BruteForceMethodUsed) 	{
					//Use the NewCell array to attribute x[cell value (1 to 9)]= 1
					for (col= 1; col <= 9; col++) {
						// Each row, column and box is checked by marking x[value]. Any digit 1..9
						// left unmarked is listed as missing, and blanks only mark x[0].
						x[NewCell[row, col]]= 1;
					}
				} else {
					//Use the Cell array to attribute x[cell value (1 to 9)]= 1
					for (col= 1; col <= 9; col++) {
						x[Cell[row, col]]= 1;
					}
				}
				for (ky= 1; ky <= 9; ky++) {
					//Any cell left with a 0 means an incomplete grid.
					if (x[ky] == 0) {
						MissingListOfRows= MissingListOfRows + "Row " + row + ": " + ky + "   ";
					}
				}
			}
			
			for (col= 1; col <= 9; col++) {
				for (ky = 1; ky <= 9; ky++) {					
					x[ky]= 0;
				}
				if (BruteForceMethodUsed == true) {
					for (row= 1; row <= 9; row++) {
						x[NewCell[row, col]]= 1;
					}
				}else {
					for (row= 1; row <= 9; row++) {
						x[Cell[row, col]]= 1;
					}
				}
				for (ky= 1; ky <= 9; ky++) {
					if (x[ky] == 0) {
						MissingListOfCols= MissingListOfCols + "Col " + col + ": " + ky + "   ";
					}
				}
			}
			//Check each 3 X 3 box for missing digits.
			gridrow= 0;
			gridcol= 0;
			for (gridrow = 0; gridrow <= 2; gridrow++) {
				for (gridcol= 0; gridcol <= 2; gridcol++) {
					for (ky= 1; ky <= 9; ky++) {
						x[ky]= 0;
					}
					for (row= 1; row <= 3; row++) {
						for (col= 1; col <= 3; col++) {
							if (BruteForceMethodUsed == true) {
								x[NewCell[gridrow * 3 + row, gridcol * 3 + col]]= 1;
							} else {
								x[Cell[gridrow * 3 + row, gridcol * 3 + col]]= 1;
							}
						}
					}
					BoxNumFound= gridrow * 3 + gridcol + 1;
					for (ky= 1; ky <= 9; ky++) {
						if (x[ky] == 0) {
							MissingListOfBoxes= MissingListOfBoxes + "Box " + BoxNumFound + ": " + ky + "   ";
						}
					}
				}
			}
			//Check if the Puzzle is Solved!
			if ( BruteForceMethodUsed && !PuzzleSolved ) 
            {
				if ((MissingListOfRows != "" || MissingListOfCols != "" || MissingListOfBoxes != "")) 
                {
                }
                else 
                {
				    PuzzleSolved= true;	
                }
			}			
			else {
				if ((MissingListOfRows != "" || MissingListOfCols != "" || MissingListOfBoxes != "")) 
                {
					MessageBox.Show("DIGIT(S) MISSING" + Environment.NewLine + MissingListOfRows + Environment.NewLine + MissingListOfCols + Environment.NewLine + MissingListOfBoxes, "Validation of Puzzle");
				} 
                else 
                {
					if ((SolveAllGames != true)) 
                    {
						MessageBox.Show("Puzzle Solved!!!!!", "Validation of Puzzle",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					}
					PuzzleSolved= true;
				}						
			}
		}

		
		private void Button14_Click(System.Object sender, System.EventArgs e)
		{
			ComputerPlacingDigit= true;
			PlaceDigit("CONTINUALLY");
			ComputerPlacingDigit= false;
		}

		private void mnuSolveUsingBruteForce_Click(System.Object sender, System.EventArgs e)
		{
			ComputerPlacingDigit= true;
			UseBruteForceMethod();
			ComputerPlacingDigit= false;
		}

		private void UseBruteForceMethod()
		{
			string[] DigitsMissingInRow= new string[10];
			int[] NumEmptyInRow= new int[10];
			string[][] Perm= new string[10][];
			int[] TotalPerms= new int[10];
			int[] PermNum= new int[10];
			int[] s;
			int NumOfPerms;
			int row;
			int col;
			int digit;

			BruteForceMethodUsed= true;
			for (row= 1; row <= 9; row++) {
				//List the digits missing in the row, and count its empty cells.
				DigitsMissingInRow[row]= "";
				NumEmptyInRow[row]= 0;
				for (col= 1; col <= 9; col++) {
					if (Cell[row, col] == 0) {
						NumEmptyInRow[row]++;
					}
				}
				for (digit= 1; digit <= 9; digit++) {
					col= 1;
					while (col <= 9 && Cell[row, col] != digit) {
						col++;
					}
					if (col > 9) {
						DigitsMissingInRow[row]= DigitsMissingInRow[row] + digit;
					}
				}
				// Every ordering of 1..n is stored from Perm[row][1] on, so n!+1 slots are needed.
				// A full row has the single empty ordering.
				s= new int[NumEmptyInRow[row] + 1];
				NumOfPerms= 1;
				for (col= 1; col <= NumEmptyInRow[row]; col++) {
					s[col]= col;
					NumOfPerms= NumOfPerms * col;
				}
				Perm[row]= new string[NumOfPerms + 1];
				Module1.permute(NumEmptyInRow[row], ref s, ref Perm[row], ref TotalPerms[row]);
			}

			// Rows are searched from 9 up to 1. An ordering that fits moves the search up a row,
			// and a row that runs out of orderings sends it back down to the row below.
			row= 9;
			while (row <= 9 && !PuzzleSolved) {
				PermNum[row]++;
				if (PermNum[row] > TotalPerms[row]) {
					PermNum[row]= 0;
					row++;
				} else {
					AssignNewCellsInRow(row, NumEmptyInRow[row], DigitsMissingInRow[row], Perm[row][PermNum[row]]);
					if (!PermutedDigInColOrBox(row)) {
						if (row == 1) {
							ValidatePuzzleSolved(PuzzleSolved);
						} else {
							row--;
						}
					}
				}
			}
			if (PuzzleSolved) {
				PlaceNewCells();
			}
			BruteForceMethodUsed= false;
		}

		private void PlaceNewCells()
		{
			int row= 0;
			int col= 0;
			int BoxNum= 0;
			char ch= '\0';
			string strMessage= null;
			row= 1;
			for (; !(row > 9); row++) {
				col= 1;
				for (; !(col > 9); col++) {
					if (Cell[row, col] == 0) {
						BoxNum= (row - 1) * 9 + col;
						// Only cells empty in Cell are written, taking their digits from the
						// brute-force result in NewCell.
						ch= Convert.ToChar(NewCell[row, col] + 48);
						strMessage= "Brute Force Method: " + ch + " at (" + row + "," + col + ")" ;
						AddToSolution(strMessage);
						AssignCell_to_TextBox(BoxNum, ch);
					}
				}
			}
		}
		
		private void AssignNewCellsInRow(int Row, int NumEmptyInRow, string DigitsMissingInRow, string NewPerm)
		{
			int PermIndex= 0;
			int DigitIndex;
			int row;
			int col= 0;
			row= Row;
			for (col= 1; col <= 9; col++) {
				if ((Cell[row, col] > 0)) { //Initial Digit in Sudoku was not 0
					NewCell[row, col]= Cell[row, col];
				} else {
					PermIndex= PermIndex + 1;
					// NewPerm holds 1-based positions into DigitsMissingInRow, one per empty cell
					// from left to right. Given cells are copied unchanged. With missing digits
					// "358" and NewPerm "312", the three empty cells get 8, 3 and 5.
					DigitIndex= Convert.ToInt32(NewPerm.Substring(PermIndex - 1, 1));
					NewCell[row, col]= Convert.ToInt32(DigitsMissingInRow.Substring(DigitIndex - 1, 1));
				}
			}
		}
		
		private bool PermutedDigInColOrBox(int row)
		{
			int row_i= 0;
			int row_start;
			int row_end;
			int col= 0;
			int row_grid= 0;
			int[] x= new int[10];
			//Row I is always calculated.  Clear array between each time this is done.
			for (col= 1; col <= 9; col++) {
				if (Cell[row, col] == 0) {
					// Column check for row `row`: rows above use Cell and rows from `row` down use
					// NewCell. Blanks go to x[0], and a count above 1 for any digit 1..9 is a
					// clash.
					for (row_i = 0; row_i <= 9; row_i++) {
						x[row_i]= 0;
					}
					for (row_i= 1; row_i <= row - 1; row_i++) {
						x[Cell[row_i, col]]= x[Cell[row_i, col]] + 1;
					}
					for (row_i= row; row_i <= 9; row_i++) {
						x[NewCell[row_i, col]]= x[NewCell[row_i, col]] + 1;
					}

					for (row_i= 1; row_i <= 9; row_i++) {
						if (x[row_i] > 1) return true;
					}
				}
			}

			//Row I is counted twice in a box if there was a 0 at (row,col).
			//Clear array between each time this is done.
			row_grid= (int) Math.Floor(((row - 1) / 3.0));
			for (col= 0; col <= 2; col++) {
				// Only boxes where this row has an empty cell can have gained a clash from the
				// permutation, so others are skipped.
				if (Cell[row, col * 3 + 1] == 0 || Cell[row, col * 3 + 2] == 0  || Cell[row, col * 3 + 3]== 0) {
					for (row_i= 0; row_i <= 9; row_i++) {
						x[row_i]= 0;
					}
					for (row_start = 1; row_start <= 3; row_start++) {
						for (row_end= 1; row_end <= 3; row_end ++) {
							// Within the box, the row being permuted is read from NewCell and the
							// other rows from Cell.
							if ((row_grid * 3 + row_start != row)) {
								x[Cell[row_grid * 3 + row_start, col * 3 + row_end]]= x[Cell[row_grid * 3 + row_start, col * 3 + row_end]] + 1;
							}
							else {
								x[NewCell[row_grid * 3 + row_start, col * 3 + row_end]]= x[NewCell[row_grid * 3 + row_start, col * 3 + row_end]] + 1;
							}
						}
					}
					for (row_start = 1; row_start <= 9; row_start++) {
						if (x[row_start] > 1) return true;
					}
				}
			}
			return false;			
		}
		
		private void btnPrint_Click(System.Object sender, System.EventArgs e)
		{
			PrintStrategies();
		}
		
		private void PrintStrategies()
		{
			try 
            {
				PrintDocument1.DefaultPageSettings= PrintPageSettings;
				StringToPrint= RichTextBoxSolution.Text;
				PrintDialog1.Document= PrintDocument1;
                DialogResult result = PrintDialog1.ShowDialog();
				
				if (result == DialogResult.OK) 
                {
					PrintDocument1.Print();
				}
			} 
            catch (Exception exc) 
            {
				MessageBox.Show(exc.Message);
			}
		}

		private void PrintDocument1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			int NumOfCharsPrinted= 0;
			int NumOfLinesPrinted;
			string strPageText = null;
			
			StringFormat PrintFormat= new StringFormat();
			
			// Make a RectangleF structure the same size as the drawing area. 
			RectangleF PrintArea= new RectangleF( e.MarginBounds.Left, e.MarginBounds.Top, e.MarginBounds.Width, e.MarginBounds.Height );
			
			// Make a SizeF structure the same size as the drawing area.
			SizeF PrintSize= new SizeF( e.MarginBounds.Width, e.MarginBounds.Height - PrintFont.GetHeight( e.Graphics ) );
			
			// Set format of string.
			PrintFormat.Trimming= StringTrimming.Word;
			
			//Measure size of string
			e.Graphics.MeasureString(StringToPrint, PrintFont, PrintSize, PrintFormat, out NumOfCharsPrinted, out NumOfLinesPrinted);

			//Draw as much of String that will fit within the drawing area
			strPageText= StringToPrint.Substring(0, NumOfCharsPrinted);
			e.Graphics.DrawString( strPageText, PrintFont, Brushes.Black, PrintArea, PrintFormat);

			//If not all lines could be printed within the drawing area, move remainder of text to new page.
			if ((NumOfCharsPrinted < StringToPrint.Length)) {
				StringToPrint= (StringToPrint.Substring(NumOfCharsPrinted));
				e.HasMorePages= true;
			} else {
				e.HasMorePages= false;
				StringToPrint= RichTextBoxSolution.Text;
			}

		}

		private void mnuTimerEnable_Click(System.Object sender, System.EventArgs e)
		{
			DisplayTimer= true;
			Timer1.Enabled= true;
			lblTimer.BorderStyle= BorderStyle.Fixed3D;
            StartDateTime = DateTime.Now;
		}

		private void mnuTimerDisable_Click(System.Object sender, System.EventArgs e)
		{
			DisplayTimer= false;
			Timer1.Enabled= false;
			lblTimer.BorderStyle= BorderStyle.None;
			lblTimer.Text= "";			
		}

		private void mnuExitItem_Click(System.Object sender, System.EventArgs e)
		{
			Close();

		}

		private void Timer1_Tick(System.Object sender, System.EventArgs e)
		{
            UpdateTime();
		}
		
				   
		private void UpdateTime()
        {
            DateTime CurrentDateTime = DateTime.Now;
            // The TimeSpan text starts "hh:" and ends in fractions of a second, so Substring(3, 5)
            // keeps the minutes and seconds. For 65 seconds, "00:01:05.1234567" shows as "01:05".
            lblTimer.Text = CurrentDateTime.Subtract(StartDateTime).ToString().Substring(3, 5);
		}

		private void mnuOpenItem_Click(System.Object sender, System.EventArgs e)
		{	
			string strLineOfText= null;
			int row= 0;
			int col= 0;
			bool ValueReturned= true;
			StreamReader objstreamReader= null;
						
			OpenFileDialog1.Filter ="Text files (*.txt)|*.txt|SDO files (*.sdo)|*.sdo";
			OpenFileDialog1.FilterIndex= 1;
			OpenFileDialog1.RestoreDirectory= false;
			if (OpenFileDialog1.ShowDialog() == DialogResult.OK && OpenFileDialog1.FileName != "") {
				try {
					int index_length = OpenFileDialog1.FileName.Length;
					string file_type = OpenFileDialog1.FileName.Substring(index_length - 4, 4);
					objstreamReader = new StreamReader(OpenFileDialog1.FileName);
					// Loading starts from PuzzleNum 0 and Row -1. The first .txt line is therefore
					// read as the category, and ProcessLineOfText raises PuzzleNum for each title.
					PuzzleNum= 0;
					row=- 1;
					ComboBox1.Items.Clear();
					while (!((strLineOfText= objstreamReader.ReadLine()) == null) && ValueReturned) {
						if (file_type.ToUpper() == ".TXT") {
							ValueReturned= ProcessLineOfText(strLineOfText, ref row);
						} else if (file_type.ToUpper() == ".SDO") {
							ValueReturned= ProcessLineOfTextSDO(strLineOfText);
						}
					} //End of while Not null
					objstreamReader.Close();
					//Add Make Your Own Puzzle Item at end of list.
					PuzzleNum++;
					PuzzleRow[PuzzleNum, 0]= "Blank (Make your own) Puzzle";
					col= 1;
					while (!(col > 9)) {
						PuzzleRow[PuzzleNum, col]= "         ";
						col++;
					}
					PuzzleSelecedFromFile= true;
					NumberOfPuzzles= PuzzleNum;
					mnuCloseItem.Enabled= true;
					InitializeComboButton();
					NewPuzzle();
				}
				catch (Exception exc){
					if (objstreamReader != null) objstreamReader.Close();
					MessageBox.Show(exc.Message, "Error in Reading File");
				}
			} //End of blank file check
		} 
		
		private bool ProcessLineOfText(string LineOfText, ref int Row)
		{
            int intSemiColonLoc= 0;
			//Row -1 is the first line of the file: the puzzle category.
			if (Row == -1) {
				PuzzleRow[0, 0]= LineOfText;
			} else {
			char x;
				//ProcessLineOfText
				if (Row == 0) {
				    // Blank lines between puzzles are skipped while a title is expected.
				    if ((LineOfText.Length > 0) && (LineOfText.Trim(' ') != "")) {
						PuzzleNum++;
						//Record Title by searching for a comment "'--" and then trimming off comment
						intSemiColonLoc= LineOfText.IndexOf("'--");
						if ((intSemiColonLoc > -1)) {
							LineOfText= LineOfText.Substring(0, intSemiColonLoc).TrimEnd(' ');
						}
						PuzzleRow[PuzzleNum, 0]= LineOfText;
					} else {
						return true;
					} //End of checking if title has length+no trailing spaces
				} else 	if (Row > 0 && Row <= 9) {
					//Test to see if Row's format is valid:  9 characters and 
					//  each character is 0 to 9 or blank space.
					if (LineOfText.Length > 0) {
						if ((LineOfText.Length != 9)) {
							MessageBox.Show("Puzzle #" + PuzzleNum + " entitled " + PuzzleRow[PuzzleNum, 0] + "--has a row without exactly 9 characters", "Invalid Puzzle");
							// A rejected puzzle gives back its number, so the next title reuses
							// that slot. Returning false ends the whole read.
							PuzzleNum--;
							return false;
						} else {
							for (intSemiColonLoc= 1; intSemiColonLoc <= LineOfText.Length; intSemiColonLoc++) {
								x= LineOfText[intSemiColonLoc - 1];
								if ((x < '0' || x > '9') && x != ' ') {
									MessageBox.Show("Puzzle #" + PuzzleNum + " entitled " + PuzzleRow[PuzzleNum, 0] + "--has non-numeric character(s)", "Invalid Puzzle");
									PuzzleNum--;
									return false;
								}
							}
						} 
						PuzzleRow[PuzzleNum, Row]= LineOfText;	
					} else {
						MessageBox.Show("Puzzle #" + PuzzleNum + " entitled " + PuzzleRow[PuzzleNum, 0] + "--has less than 9 rows", "Invalid Puzzle");
						PuzzleNum--;
						return false;
					}
				}
			} //If row -1 or not
			
			if ((Row == 9 || LineOfText.Length == 0)) {
				Row= 0;
			} else {
				Row= Row + 1;
			}
			
			return true;
		}

        bool ProcessLineOfTextSDO(string LineOfText)
        {
            int row = 0;
            int col = 0; 
            int index_start = 0;
            int index_end = 0;
            string game_title = "";

            try
            {
                PuzzleNum++;
                for (row = 1; row <= 9; row++)
                {
                    // An .sdo line holds all 81 digits in one line, with row r at offset (r-1)*9.
                    // A line that is too short throws, and the catch below handles it.
                    PuzzleRow[PuzzleNum, row] = LineOfText.Substring((row - 1) * 9, 9);
                    //Test to see if Row's format is valid:  
                    //  and each character is 0 to 9.
                    for (col = 1; col <= 9; col++)
                    {
                        char ch = PuzzleRow[PuzzleNum, row][col - 1];
                        if (ch < '0' || ch > '9')
                        {
                            MessageBox.Show("Puzzle #" + PuzzleNum + " has a non-numeric digit");
                            PuzzleNum--;
                            return false;
                        }
                    }
                    
                }
                //Get Game Title
                index_start = OpenFileDialog1.FileName.LastIndexOf(Path.DirectorySeparatorChar);
                index_end = OpenFileDialog1.FileName.Length;
                // The title is the file name without folder or 4-char extension. For
                // "C:\p\abc.sdo", the slash is at 4 and the length is 12, so 12-5-4=3 characters
                // give "abc".
                game_title = OpenFileDialog1.FileName.Substring(index_start + 1, index_end - 5 - index_start);
                PuzzleRow[PuzzleNum, 0] = game_title + " #" + PuzzleNum;
                PuzzleRow[0, 0] = game_title;
            }
            catch (Exception exc)
            {
                MessageBox.Show("File does not contain a valid Sudoku puzzle:" + exc.Message);
                PuzzleNum--;
                return false;
            }
            
            return true;
        }

		private void mnuCloseItem_Click(System.Object sender, System.EventArgs e)
		{	
			mnuCloseItem.Enabled= false;
			mnuOpenItem.Enabled= true;
			
			//Remove all games in Combobox
			PuzzleSelecedFromFile= false;
			ComboBox1.Items.Clear();
			
			//Display Sample List and Make your Own Puzzle for default
			InitializeComboButton();
			NewPuzzle();
			OpenFileDialog1.FileName= "";
		}

		private void mnuSaveGame_Click(object sender, EventArgs e)
		{
            int row = 0;
            int col = 0;
            string strLine = "";
            string Filename = "";
            int length = 0;

            SaveFileDialog1.Filter = "Text files (*.txt)|*.txt|SDO files (*.sdo)|*.sdo";
            SaveFileDialog1.FilterIndex = 1;
            SaveFileDialog1.RestoreDirectory = false;
            
            //Save the puzzle using the current file name, if any.
            length = OpenFileDialog1.FileName.Length;
            if (length < 4)
            {
                Filename = "SamplePuzzles";
            }
            else
            {
                Filename = OpenFileDialog1.FileName.Substring(0, length - 4);
            }
            // The suggested name adds the puzzle number to the opened file's name without its
            // extension, or to "SamplePuzzles" when no file is open.
            Filename += PuzzleNum.ToString();
            SaveFileDialog1.FileName = Filename;

            if (SaveFileDialog1.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(SaveFileDialog1.FileName))
            {
                try
                {
                    length = SaveFileDialog1.FileName.Length;
                    string file_type = SaveFileDialog1.FileName.Substring(length - 4, 4);
                    StreamWriter objstreamWriter = new StreamWriter(SaveFileDialog1.FileName);
                    //Create Game Puzzle Elements
                    if (file_type.ToUpper() == ".TXT")
                    {
                        objstreamWriter.WriteLine(PuzzleRow[0, 0]);
                        objstreamWriter.WriteLine(PuzzleRow[PuzzleNum, 0]);
                        for (row = 1; row <= 9; row++)
                        {
						    strLine= "";
						    for (col = 1; col <= 9; col++)
                            {
							    if (Cell[row, col] > 0)
                                {
								    strLine= (strLine + (Cell[row, col]).ToString());
							    } else {
								    strLine= strLine + " ";
							    }
						    }

						    objstreamWriter.WriteLine(strLine);							
					    }
                    }
                    else if (file_type.ToUpper() == ".SDO")
                    {
                        strLine = "";
                        for (row = 1; row <= 9; row++)
                        {
                            for (col = 1; col <= 9; col++)
                            {
                                // .sdo stores blanks as 0, while .txt stores them as spaces.
                                strLine = strLine + Cell[row, col].ToString();
                            }
                        }
                        objstreamWriter.WriteLine(strLine);
                    }
					objstreamWriter.Close();
				}
				catch (Exception exc){
					MessageBox.Show(exc.Message);
				}
			}
		}
		private void mnuSaveAllGames_Click(System.Object sender, System.EventArgs e)
		{
			
			int row= 0;
			int col= 0;
			int PuzzleIndex= 0;
			string strLine= "";
			string strFilename = null;
            string FileNameBody = null;
		
			SaveFileDialog1.Filter= "Text files (*.txt)|*.txt|SDO files (*.sdo)|*.sdo";
			SaveFileDialog1.FilterIndex= 1;
			SaveFileDialog1.RestoreDirectory= false;

			if (SaveFileDialog1.ShowDialog() == DialogResult.OK && SaveFileDialog1.FileName != "") {
				try {
                    char x;
					int length = SaveFileDialog1.FileName.Length;
					string file_type = SaveFileDialog1.FileName.Substring(length - 4, 4);
					StreamWriter objstreamWriter;
					if (file_type.ToUpper() == ".TXT") {
						objstreamWriter = new StreamWriter(SaveFileDialog1.FileName);
						objstreamWriter.WriteLine(PuzzleRow[0, 0]);
						// NumberOfPuzzles-1 leaves out the trailing blank puzzle.
						for (PuzzleIndex = 1; PuzzleIndex <= NumberOfPuzzles - 1; PuzzleIndex++) {
							objstreamWriter.WriteLine(PuzzleRow[PuzzleIndex, 0]);
							for (row = 1; row <= 9; row++) {
								objstreamWriter.WriteLine(PuzzleRow[PuzzleIndex, row]);
							}
							objstreamWriter.WriteLine();
						}
                        objstreamWriter.Close();
                    }
                    else if (file_type.ToUpper() == ".SDO")
                    {
                        //Remove .SDO Extension and replace with _#.sdo 
                        //     when saving a game with multiple sudoku puzzles.
                        FileNameBody = SaveFileDialog1.FileName.Substring(0, length - 4);
                        for (PuzzleIndex = 1; PuzzleIndex <= NumberOfPuzzles - 1; PuzzleIndex++)
                        {
                            strLine = "";
                            // .sdo holds one puzzle per file, so each puzzle is written to its own
                            // "_n.sdo" file.
                            strFilename = FileNameBody + "_" + PuzzleIndex.ToString() + ".sdo";
                            objstreamWriter = new StreamWriter(strFilename);
                            for (row = 1; row <= 9; row++)
                            {
                                for (col = 1; col <= 9; col++)
                                {
                                    x = PuzzleRow[PuzzleIndex, row][col - 1];
                                    // Spaces in stored rows become '0' for the .sdo format.
                                    if (x < '0' || x > '9') x = '0';
                                    strLine = strLine + x;
                                }
                            }
                            objstreamWriter.WriteLine(strLine);
                            objstreamWriter.Close();
                        }
                    }
				}
				catch (Exception exc){
					MessageBox.Show(exc.Message);
				}
			}
		}

		private void mnuSaveStrategies_Click(object sender, EventArgs e)
		{
			string strFilename = null;
            int index_length= 0;

            // File Name is initialized to Opened file name, if any.
            index_length = OpenFileDialog1.FileName.Length;
            if (index_length < 4)
            {
                strFilename = "SamplePuzzles";
            }
            else
            {
                strFilename = OpenFileDialog1.FileName.Substring(0, index_length - 4);
            }
            SaveFileDialog1.FileName = strFilename;
            SaveFileDialog1.Filter = "Strategy Text files (*.str)|*.str";
			if (SaveFileDialog1.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(SaveFileDialog1.FileName))  {
				try {
					StreamWriter objstreamWriter = new StreamWriter(SaveFileDialog1.FileName);
					objstreamWriter.WriteLine(RichTextBoxSolution.Text);
					objstreamWriter.Close();
				}
				catch (Exception exc) {
					MessageBox.Show(exc.Message);
				}
			}
		}

		private void mnuPrintStrategies_Click(object sender, EventArgs e)
		{
			PrintStrategies();
		}

		private void mnuHelpInstructions_Click(object sender, EventArgs e)
		{
			HelpInstructions frmInstructions = new HelpInstructions();
			frmInstructions.ShowDialog();
		}

		private void mnuHelpStrategiesUsed_Click(object sender, EventArgs e)
		{
			HelpStrategies frmStrategiesUsed = new HelpStrategies();
			frmStrategiesUsed.ShowDialog();
		}

		private void mnuHelpAbout_Click(object sender, EventArgs e)
		{
            string strAboutMsg = null;
			strAboutMsg = "Author:     Jordan P. Avery" + Environment.NewLine + Environment.NewLine ;
			strAboutMsg = strAboutMsg + "Version:    4.1   9/15/2012" + Environment.NewLine + Environment.NewLine ;
			strAboutMsg = strAboutMsg + "Copyright:  Jordan P. Avery" + Environment.NewLine + Environment.NewLine ;
			strAboutMsg = strAboutMsg + "Framework:  .NET 3.5 with C#" + Environment.NewLine + Environment.NewLine ;
			strAboutMsg = strAboutMsg + "Support:    http://www.puzzlehelp.example" + Environment.NewLine + Environment.NewLine ;
			strAboutMsg = strAboutMsg + "The latest version of the program can be downloaded from:" + Environment.NewLine ;
			strAboutMsg = strAboutMsg + "http://www.puzzlehelp.example/sudoku.html";
			MessageBox.Show(strAboutMsg, "About Sudoku by J.A.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void btnUndo_Click(object sender, EventArgs e)
		{
			Undo_LastMove();
		}
		private void Undo_LastMove()
		{
			int LastChar= 0;
			int FindNewLine= 0;
			int col= 0;
			char x;
			int row;
			int digit;
			
			LastChar= RichTextBoxSolution.Text.Length;
			FindNewLine= LastChar - 1;
			while ((RichTextBoxSolution.Text.Substring(FindNewLine, 1) != "\n" && FindNewLine > 0)) {
				FindNewLine -= 1;
			}
			// Undo stops at the first log line holding "Start", because those lines record the
			// given digits, or at the title line after the header when there are none. Searching
			// from just before the last newline keeps the check to the final log line.
			if ((RichTextBoxSolution.Text.ToUpper().IndexOf("Start".ToUpper(), (FindNewLine - 1)) + 1 == 0) && RichTextBoxSolution.Text.IndexOf("\n") < FindNewLine) {
				// The digit, row and column are read at fixed offsets from the end of a line
				// shaped like "... 7 at (3,5)". The last char is ')', LastChar-2 is the column,
				// LastChar-4 is the row and LastChar-10 is the digit. Every logged move must end
				// in this exact shape with single-digit coordinates for undo to work.
				x = RichTextBoxSolution.Text[LastChar - 4];
                if (x < '0' || x > '9') x = '0';
				row= x - 48;
				x = RichTextBoxSolution.Text[LastChar - 2];
                if (x < '0' || x > '9') x = '0';
				col= x - 48;
				x = RichTextBoxSolution.Text[LastChar - 10];
                if (x < '0' || x > '9') x = '0';
				digit= x - 48;
				Debug.Print("Undo digit {0} at ({1},{2})", digit, row, col);
				int BoxNum = (row - 1) * 9 + col;
				// Blanking the text box clears Cell and adjusts the counters through the
				// TextChanged handler. The handler also appends a "Removed digit" line, and the
				// Substring below then cuts the log back.
				AssignCell_to_TextBox(BoxNum, ' ');
				// Truncating at the newline drops the undone move's line and anything appended
				// after it.
				RichTextBoxSolution.Text= RichTextBoxSolution.Text.Substring(0, FindNewLine);
				
			}else 
            {
				MessageBox.Show("No more digits to undo. The remaining are the initial digits.");
			}
		}

		private void mnuSolveAllGames_Click(System.Object sender, System.EventArgs e)
		{
			SolveAllGamePuzzles();
		}
		private void SolveAllGamePuzzles()
		{
			int x = 0;
			string strText = "";
			DialogResult Result;
			
			Result= MessageBox.Show("Are you sure you want to solve all " + (NumberOfPuzzles - 1) + " game puzzles?", "Solve All Games",MessageBoxButtons.YesNo,MessageBoxIcon.Question );
            
			if (Result == DialogResult.No) 
            {
				return ;
			}
			//Initialize Variables.
			x= 0;
			strText= "";
			SolveAllGames= true;
			for (x= 1; x <= NumberOfPuzzles - 1; x++) {
				TimeToSolvePuzzle[x]= "";
			}
			
			//Solve each of the Puzzle games, one by one and save the time elapsed.
			for (x= 0; x <= NumberOfPuzzles - 2; x++) {
				ComboBox1.Text= ComboBox1.Items[x].ToString();
				Debug.WriteLine("*** Solving puzzle #" + (x + 1) + " entitled " + ComboBox1.Text);
				DateTime StartSolveDateTime= DateTime.Now;
				ComputerPlacingDigit= true;
				PlaceDigit("CONTINUALLY");
				ComputerPlacingDigit= false;
				TimeToSolvePuzzle[x + 1]= DateTime.Now.Subtract(StartSolveDateTime).ToString();
				if (x == 0) {
					strText= RichTextBoxSolution.Text;
				} else {
					strText= strText + Environment.NewLine + Environment.NewLine + RichTextBoxSolution.Text;
				}
			}
			
			strText= (strText + Environment.NewLine);
			//Print out time to solve each puzzle.
			for (x= 1; x <= NumberOfPuzzles - 1; x++) {
				if ((TimeToSolvePuzzle[x].CompareTo("")) > 0) {
					strText = strText + Environment.NewLine + TimeToSolvePuzzle[x] + " Puzzle #" + x + " entitled " + PuzzleRow[x, 0];
				}
			}
			RichTextBoxSolution.Text = strText;
			MessageBox.Show("All " + (NumberOfPuzzles - 1) + " game puzzles are solved!!!!" + Environment.NewLine + "You may choose to save the Strategies log, under the File menu.", "Solve all Games",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			SolveAllGames= false;
		}

	}
	
}
