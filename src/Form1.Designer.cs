namespace Sudoku
{
	partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Label1 = new System.Windows.Forms.Label();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.Panel3 = new System.Windows.Forms.Panel();
			this.Panel4 = new System.Windows.Forms.Panel();
			this.Panel5 = new System.Windows.Forms.Panel();
			this.Panel6 = new System.Windows.Forms.Panel();
			this.Panel7 = new System.Windows.Forms.Panel();
			this.Panel8 = new System.Windows.Forms.Panel();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.Button4 = new System.Windows.Forms.Button();
			this.Button5 = new System.Windows.Forms.Button();
			this.Button6 = new System.Windows.Forms.Button();
			this.Button7 = new System.Windows.Forms.Button();
			this.Button8 = new System.Windows.Forms.Button();
			this.Button9 = new System.Windows.Forms.Button();
			this.Button10 = new System.Windows.Forms.Button();
			this.btnPlaceNextDigit = new System.Windows.Forms.Button();
			this.btnNewPuzzle = new System.Windows.Forms.Button();
			this.Button13 = new System.Windows.Forms.Button();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.lblEmptySquares = new System.Windows.Forms.Label();
			this.ComboBox1 = new System.Windows.Forms.ComboBox();
			this.lblStrategyUsed = new System.Windows.Forms.Label();
			this.Button14 = new System.Windows.Forms.Button();
			this.RichTextBoxSolution = new System.Windows.Forms.RichTextBox();
			this.PrintDocument1 = new System.Drawing.Printing.PrintDocument();
			this.PrintDialog1 = new System.Windows.Forms.PrintDialog();
			this.btnPrint = new System.Windows.Forms.Button();
			this.MainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.MenuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuOpenItem = new System.Windows.Forms.MenuItem();
			this.mnuCloseItem = new System.Windows.Forms.MenuItem();
			this.MenuItem3 = new System.Windows.Forms.MenuItem();
			this.mnuSaveGame = new System.Windows.Forms.MenuItem();
			this.mnuSaveAllGames = new System.Windows.Forms.MenuItem();
			this.MenuItem2 = new System.Windows.Forms.MenuItem();
			this.mnuSaveStrategies = new System.Windows.Forms.MenuItem();
			this.mnuPrintStrategies = new System.Windows.Forms.MenuItem();
			this.MenuItem5 = new System.Windows.Forms.MenuItem();
			this.mnuSolveAllGames = new System.Windows.Forms.MenuItem();
			this.mnuSolveUsingBruteForce = new System.Windows.Forms.MenuItem();
			this.MenuItem4 = new System.Windows.Forms.MenuItem();
			this.mnuExitItem = new System.Windows.Forms.MenuItem();
			this.mnuTimer = new System.Windows.Forms.MenuItem();
			this.mnuTimerEnable = new System.Windows.Forms.MenuItem();
			this.mnuTimerDisable = new System.Windows.Forms.MenuItem();
			this.mnuHelp = new System.Windows.Forms.MenuItem();
			this.mnuHelpInstructions = new System.Windows.Forms.MenuItem();
			this.mnuHelpStrategiesUsed = new System.Windows.Forms.MenuItem();
			this.MenuItem8 = new System.Windows.Forms.MenuItem();
			this.mnuHelpAbout = new System.Windows.Forms.MenuItem();
			this.lblTimer = new System.Windows.Forms.Label();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.btnUndo = new System.Windows.Forms.Button();
			this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.lblFilledSquares = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// Label1
			// 
			this.Label1.Font = new System.Drawing.Font("Times New Roman", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.ForeColor = System.Drawing.Color.Red;
			this.Label1.Location = new System.Drawing.Point(13, -1);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(480, 49);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Sudoku";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Panel1
			// 
			this.Panel1.BackColor = System.Drawing.Color.Blue;
			this.Panel1.Location = new System.Drawing.Point(56, 72);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(392, 8);
			this.Panel1.TabIndex = 82;
			// 
			// Panel2
			// 
			this.Panel2.BackColor = System.Drawing.Color.Blue;
			this.Panel2.Location = new System.Drawing.Point(56, 200);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(392, 8);
			this.Panel2.TabIndex = 83;
			// 
			// Panel3
			// 
			this.Panel3.BackColor = System.Drawing.Color.Blue;
			this.Panel3.Location = new System.Drawing.Point(56, 328);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new System.Drawing.Size(392, 8);
			this.Panel3.TabIndex = 84;
			// 
			// Panel4
			// 
			this.Panel4.BackColor = System.Drawing.Color.Blue;
			this.Panel4.Location = new System.Drawing.Point(56, 464);
			this.Panel4.Name = "Panel4";
			this.Panel4.Size = new System.Drawing.Size(392, 8);
			this.Panel4.TabIndex = 85;
			// 
			// Panel5
			// 
			this.Panel5.BackColor = System.Drawing.Color.Blue;
			this.Panel5.Location = new System.Drawing.Point(56, 80);
			this.Panel5.Name = "Panel5";
			this.Panel5.Size = new System.Drawing.Size(8, 384);
			this.Panel5.TabIndex = 86;
			// 
			// Panel6
			// 
			this.Panel6.BackColor = System.Drawing.Color.Blue;
			this.Panel6.Location = new System.Drawing.Point(184, 80);
			this.Panel6.Name = "Panel6";
			this.Panel6.Size = new System.Drawing.Size(8, 384);
			this.Panel6.TabIndex = 87;
			// 
			// Panel7
			// 
			this.Panel7.BackColor = System.Drawing.Color.Blue;
			this.Panel7.Location = new System.Drawing.Point(312, 80);
			this.Panel7.Name = "Panel7";
			this.Panel7.Size = new System.Drawing.Size(8, 384);
			this.Panel7.TabIndex = 88;
			// 
			// Panel8
			// 
			this.Panel8.BackColor = System.Drawing.Color.Blue;
			this.Panel8.Location = new System.Drawing.Point(440, 80);
			this.Panel8.Name = "Panel8";
			this.Panel8.Size = new System.Drawing.Size(8, 384);
			this.Panel8.TabIndex = 89;
			// 
			// Button1
			// 
			this.Button1.BackColor = System.Drawing.Color.Lime;
			this.Button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button1.Location = new System.Drawing.Point(8, 88);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(30, 30);
			this.Button1.TabIndex = 90;
			this.Button1.Text = "1";
			this.Button1.UseVisualStyleBackColor = false;
			this.Button1.Click += new System.EventHandler(this.Button1to10_Click);
			// 
			// Button2
			// 
			this.Button2.BackColor = System.Drawing.Color.Lime;
			this.Button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button2.Location = new System.Drawing.Point(8, 128);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(30, 30);
			this.Button2.TabIndex = 91;
			this.Button2.Text = "2";
			this.Button2.UseVisualStyleBackColor = false;
			this.Button2.Click += new System.EventHandler(this.Button1to10_Click);
			// 
			// Button3
			// 
			this.Button3.BackColor = System.Drawing.Color.Lime;
			this.Button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button3.Location = new System.Drawing.Point(8, 168);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(30, 30);
			this.Button3.TabIndex = 92;
			this.Button3.Text = "3";
			this.Button3.UseVisualStyleBackColor = false;
			this.Button3.Click += new System.EventHandler(this.Button1to10_Click);
			// 
			// Button4
			// 
			this.Button4.BackColor = System.Drawing.Color.Lime;
			this.Button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button4.Location = new System.Drawing.Point(8, 216);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(30, 30);
			this.Button4.TabIndex = 93;
			this.Button4.Text = "4";
			this.Button4.UseVisualStyleBackColor = false;
			this.Button4.Click += new System.EventHandler(this.Button1to10_Click);
			// 
			// Button5
			// 
			this.Button5.BackColor = System.Drawing.Color.Lime;
			this.Button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button5.Location = new System.Drawing.Point(8, 256);
			this.Button5.Name = "Button5";
			this.Button5.Size = new System.Drawing.Size(30, 30);
			this.Button5.TabIndex = 94;
			this.Button5.Text = "5";
			this.Button5.UseVisualStyleBackColor = false;
			this.Button5.Click += new System.EventHandler(this.Button1to10_Click);
			// 
			// Button6
			// 
			this.Button6.BackColor = System.Drawing.Color.Lime;
			this.Button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button6.Location = new System.Drawing.Point(8, 296);
			this.Button6.Name = "Button6";
			this.Button6.Size = new System.Drawing.Size(30, 30);
			this.Button6.TabIndex = 95;
			this.Button6.Text = "6";
			this.Button6.UseVisualStyleBackColor = false;
			this.Button6.Click += new System.EventHandler(this.Button1to10_Click);
			// 
			// Button7
			// 
			this.Button7.BackColor = System.Drawing.Color.Lime;
			this.Button7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button7.Location = new System.Drawing.Point(8, 344);
			this.Button7.Name = "Button7";
			this.Button7.Size = new System.Drawing.Size(30, 30);
			this.Button7.TabIndex = 96;
			this.Button7.Text = "7";
			this.Button7.UseVisualStyleBackColor = false;
			this.Button7.Click += new System.EventHandler(this.Button1to10_Click);
			// 
			// Button8
			// 
			this.Button8.BackColor = System.Drawing.Color.Lime;
			this.Button8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button8.Location = new System.Drawing.Point(8, 384);
			this.Button8.Name = "Button8";
			this.Button8.Size = new System.Drawing.Size(30, 30);
			this.Button8.TabIndex = 97;
			this.Button8.Text = "8";
			this.Button8.UseVisualStyleBackColor = false;
			this.Button8.Click += new System.EventHandler(this.Button1to10_Click);
			// 
			// Button9
			// 
			this.Button9.BackColor = System.Drawing.Color.Lime;
			this.Button9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button9.Location = new System.Drawing.Point(8, 424);
			this.Button9.Name = "Button9";
			this.Button9.Size = new System.Drawing.Size(30, 30);
			this.Button9.TabIndex = 98;
			this.Button9.Text = "9";
			this.Button9.UseVisualStyleBackColor = false;
			this.Button9.Click += new System.EventHandler(this.Button1to10_Click);
			// 
			// Button10
			// 
			this.Button10.BackColor = System.Drawing.Color.Lime;
			this.Button10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Button10.Location = new System.Drawing.Point(8, 483);
			this.Button10.Name = "Button10";
			this.Button10.Size = new System.Drawing.Size(41, 38);
			this.Button10.TabIndex = 99;
			this.Button10.Text = "Type Digit";
			this.Button10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.Button10.UseVisualStyleBackColor = false;
			this.Button10.Click += new System.EventHandler(this.Button1to10_Click);
			// 
			// btnPlaceNextDigit
			// 
			this.btnPlaceNextDigit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPlaceNextDigit.Location = new System.Drawing.Point(465, 404);
			this.btnPlaceNextDigit.Name = "btnPlaceNextDigit";
			this.btnPlaceNextDigit.Size = new System.Drawing.Size(48, 50);
			this.btnPlaceNextDigit.TabIndex = 100;
			this.btnPlaceNextDigit.Text = "Place Next Digit";
			this.btnPlaceNextDigit.Click += new System.EventHandler(this.btnPlaceNextDigit_Click);
			// 
			// btnNewPuzzle
			// 
			this.btnNewPuzzle.Location = new System.Drawing.Point(369, 478);
			this.btnNewPuzzle.Name = "btnNewPuzzle";
			this.btnNewPuzzle.Size = new System.Drawing.Size(79, 32);
			this.btnNewPuzzle.TabIndex = 101;
			this.btnNewPuzzle.Text = "New Puzzle";
			this.btnNewPuzzle.Click += new System.EventHandler(this.btnNewPuzzle_Click);
			// 
			// Button13
			// 
			this.Button13.Location = new System.Drawing.Point(465, 355);
			this.Button13.Name = "Button13";
			this.Button13.Size = new System.Drawing.Size(48, 32);
			this.Button13.TabIndex = 102;
			this.Button13.Text = "Quit";
			this.Button13.Click += new System.EventHandler(this.Button13_Click);
			// 
			// Label2
			// 
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label2.Location = new System.Drawing.Point(0, 48);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(496, 16);
			this.Label2.TabIndex = 103;
			this.Label2.Text = "v4.1  by Jordan Avery";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label3
			// 
			this.Label3.BackColor = System.Drawing.Color.Orange;
			this.Label3.Location = new System.Drawing.Point(464, 112);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(48, 30);
			this.Label3.TabIndex = 104;
			this.Label3.Text = "Empty Squares ";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblEmptySquares
			// 
			this.lblEmptySquares.BackColor = System.Drawing.Color.Orange;
			this.lblEmptySquares.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEmptySquares.Location = new System.Drawing.Point(464, 142);
			this.lblEmptySquares.Name = "lblEmptySquares";
			this.lblEmptySquares.Size = new System.Drawing.Size(48, 20);
			this.lblEmptySquares.TabIndex = 105;
			this.lblEmptySquares.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ComboBox1
			// 
			this.ComboBox1.Location = new System.Drawing.Point(104, 483);
			this.ComboBox1.Name = "ComboBox1";
			this.ComboBox1.Size = new System.Drawing.Size(259, 21);
			this.ComboBox1.TabIndex = 106;
			this.ComboBox1.Text = "Puzzle Choice";
			this.ComboBox1.SelectedIndexChanged += new System.EventHandler(this.ComboBox1_SelectedIndexChanged);
			// 
			// lblStrategyUsed
			// 
			this.lblStrategyUsed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblStrategyUsed.Location = new System.Drawing.Point(104, 513);
			this.lblStrategyUsed.Name = "lblStrategyUsed";
			this.lblStrategyUsed.Size = new System.Drawing.Size(312, 30);
			this.lblStrategyUsed.TabIndex = 108;
			this.lblStrategyUsed.Text = "Strategy Computer used to solve Digit will be here";
			this.lblStrategyUsed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Button14
			// 
			this.Button14.Location = new System.Drawing.Point(465, 478);
			this.Button14.Name = "Button14";
			this.Button14.Size = new System.Drawing.Size(48, 43);
			this.Button14.TabIndex = 109;
			this.Button14.Text = "Solve Puzzle";
			this.Button14.Click += new System.EventHandler(this.Button14_Click);
			// 
			// RichTextBoxSolution
			// 
			this.RichTextBoxSolution.Location = new System.Drawing.Point(104, 552);
			this.RichTextBoxSolution.Name = "RichTextBoxSolution";
			this.RichTextBoxSolution.ReadOnly = true;
			this.RichTextBoxSolution.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.RichTextBoxSolution.Size = new System.Drawing.Size(312, 43);
			this.RichTextBoxSolution.TabIndex = 112;
			this.RichTextBoxSolution.TabStop = false;
			this.RichTextBoxSolution.Text = "Log of strategies used to solve puzzle";
			// 
			// PrintDocument1
			// 
			this.PrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument1_PrintPage);
			// 
			// btnPrint
			// 
			this.btnPrint.Location = new System.Drawing.Point(448, 552);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(64, 40);
			this.btnPrint.TabIndex = 113;
			this.btnPrint.Text = "Print Strategies";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// MainMenu1
			// 
			this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem1,
            this.mnuTimer,
            this.mnuHelp});
			// 
			// MenuItem1
			// 
			this.MenuItem1.Index = 0;
			this.MenuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuOpenItem,
            this.mnuCloseItem,
            this.MenuItem3,
            this.mnuSaveGame,
            this.mnuSaveAllGames,
            this.MenuItem2,
            this.mnuSaveStrategies,
            this.mnuPrintStrategies,
            this.MenuItem5,
            this.mnuSolveAllGames,
            this.mnuSolveUsingBruteForce,
            this.MenuItem4,
            this.mnuExitItem});
			this.MenuItem1.Text = "&File";
			// 
			// mnuOpenItem
			// 
			this.mnuOpenItem.Index = 0;
			this.mnuOpenItem.Text = "&Open";
			this.mnuOpenItem.Click += new System.EventHandler(this.mnuOpenItem_Click);
			// 
			// mnuCloseItem
			// 
			this.mnuCloseItem.Enabled = false;
			this.mnuCloseItem.Index = 1;
			this.mnuCloseItem.Text = "&Close";
			this.mnuCloseItem.Click += new System.EventHandler(this.mnuCloseItem_Click);
			// 
			// MenuItem3
			// 
			this.MenuItem3.Index = 2;
			this.MenuItem3.Text = "-";
			// 
			// mnuSaveGame
			// 
			this.mnuSaveGame.Index = 3;
			this.mnuSaveGame.Text = "Save &Game";
			this.mnuSaveGame.Click += new System.EventHandler(this.mnuSaveGame_Click);
			// 
			// mnuSaveAllGames
			// 
			this.mnuSaveAllGames.Index = 4;
			this.mnuSaveAllGames.Text = "Save &All Games";
			this.mnuSaveAllGames.Click += new System.EventHandler(this.mnuSaveAllGames_Click);
			// 
			// MenuItem2
			// 
			this.MenuItem2.Index = 5;
			this.MenuItem2.Text = "-";
			// 
			// mnuSaveStrategies
			// 
			this.mnuSaveStrategies.Index = 6;
			this.mnuSaveStrategies.Text = "&SaveStrategies";
			this.mnuSaveStrategies.Click += new System.EventHandler(this.mnuSaveStrategies_Click);
			// 
			// mnuPrintStrategies
			// 
			this.mnuPrintStrategies.Index = 7;
			this.mnuPrintStrategies.Text = "&Print Strategies";
			this.mnuPrintStrategies.Click += new System.EventHandler(this.mnuPrintStrategies_Click);
			// 
			// MenuItem5
			// 
			this.MenuItem5.Index = 8;
			this.MenuItem5.Text = "-";
			// 
			// mnuSolveAllGames
			// 
			this.mnuSolveAllGames.Index = 9;
			this.mnuSolveAllGames.Text = "Solve All Games";
			this.mnuSolveAllGames.Click += new System.EventHandler(this.mnuSolveAllGames_Click);
			// 
			// mnuSolveUsingBruteForce
			// 
			this.mnuSolveUsingBruteForce.Index = 10;
			this.mnuSolveUsingBruteForce.Text = "Solve Using Brute Force";
			this.mnuSolveUsingBruteForce.Click += new System.EventHandler(this.mnuSolveUsingBruteForce_Click);
			// 
			// MenuItem4
			// 
			this.MenuItem4.Index = 11;
			this.MenuItem4.Text = "-";
			// 
			// mnuExitItem
			// 
			this.mnuExitItem.Index = 12;
			this.mnuExitItem.Text = "E&xit";
			this.mnuExitItem.Click += new System.EventHandler(this.mnuExitItem_Click);
			// 
			// mnuTimer
			// 
			this.mnuTimer.Index = 1;
			this.mnuTimer.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuTimerEnable,
            this.mnuTimerDisable});
			this.mnuTimer.Text = "&Timer";
			// 
			// mnuTimerEnable
			// 
			this.mnuTimerEnable.Index = 0;
			this.mnuTimerEnable.Text = "&Enable";
			this.mnuTimerEnable.Click += new System.EventHandler(this.mnuTimerEnable_Click);
			// 
			// mnuTimerDisable
			// 
			this.mnuTimerDisable.Index = 1;
			this.mnuTimerDisable.Text = "&Disable";
			this.mnuTimerDisable.Click += new System.EventHandler(this.mnuTimerDisable_Click);
			// 
			// mnuHelp
			// 
			this.mnuHelp.Index = 2;
			this.mnuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuHelpInstructions,
            this.mnuHelpStrategiesUsed,
            this.MenuItem8,
            this.mnuHelpAbout});
			this.mnuHelp.Text = "&Help";
			// 
			// mnuHelpInstructions
			// 
			this.mnuHelpInstructions.Index = 0;
			this.mnuHelpInstructions.Text = "&Instructions";
			this.mnuHelpInstructions.Click += new System.EventHandler(this.mnuHelpInstructions_Click);
			// 
			// mnuHelpStrategiesUsed
			// 
			this.mnuHelpStrategiesUsed.Index = 1;
			this.mnuHelpStrategiesUsed.Text = "&Strategies Used";
			this.mnuHelpStrategiesUsed.Click += new System.EventHandler(this.mnuHelpStrategiesUsed_Click);
			// 
			// MenuItem8
			// 
			this.MenuItem8.Index = 2;
			this.MenuItem8.Text = "-";
			// 
			// mnuHelpAbout
			// 
			this.mnuHelpAbout.Index = 3;
			this.mnuHelpAbout.Text = "&About ...";
			this.mnuHelpAbout.Click += new System.EventHandler(this.mnuHelpAbout_Click);
			// 
			// lblTimer
			// 
			this.lblTimer.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTimer.Location = new System.Drawing.Point(464, 72);
			this.lblTimer.Name = "lblTimer";
			this.lblTimer.Size = new System.Drawing.Size(48, 24);
			this.lblTimer.TabIndex = 114;
			this.lblTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Timer1
			// 
			this.Timer1.Enabled = true;
			this.Timer1.Interval = 1000;
			this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
			// 
			// btnUndo
			// 
			this.btnUndo.Location = new System.Drawing.Point(8, 552);
			this.btnUndo.Name = "btnUndo";
			this.btnUndo.Size = new System.Drawing.Size(41, 28);
			this.btnUndo.TabIndex = 116;
			this.btnUndo.Text = "Undo";
			this.btnUndo.UseVisualStyleBackColor = true;
			this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
			// 
			// lblFilledSquares
			// 
			this.lblFilledSquares.BackColor = System.Drawing.Color.Orange;
			this.lblFilledSquares.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFilledSquares.Location = new System.Drawing.Point(465, 208);
			this.lblFilledSquares.Name = "lblFilledSquares";
			this.lblFilledSquares.Size = new System.Drawing.Size(48, 20);
			this.lblFilledSquares.TabIndex = 118;
			this.lblFilledSquares.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label5
			// 
			this.Label5.BackColor = System.Drawing.Color.Orange;
			this.Label5.Location = new System.Drawing.Point(465, 179);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(48, 29);
			this.Label5.TabIndex = 117;
			this.Label5.Text = "Filled Squares";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(522, 611);
			this.Controls.Add(this.lblFilledSquares);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.btnUndo);
			this.Controls.Add(this.lblTimer);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.RichTextBoxSolution);
			this.Controls.Add(this.Button14);
			this.Controls.Add(this.lblStrategyUsed);
			this.Controls.Add(this.ComboBox1);
			this.Controls.Add(this.lblEmptySquares);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Button13);
			this.Controls.Add(this.btnNewPuzzle);
			this.Controls.Add(this.btnPlaceNextDigit);
			this.Controls.Add(this.Button10);
			this.Controls.Add(this.Button9);
			this.Controls.Add(this.Button8);
			this.Controls.Add(this.Button7);
			this.Controls.Add(this.Button6);
			this.Controls.Add(this.Button5);
			this.Controls.Add(this.Button4);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Panel8);
			this.Controls.Add(this.Panel7);
			this.Controls.Add(this.Panel6);
			this.Controls.Add(this.Panel5);
			this.Controls.Add(this.Panel4);
			this.Controls.Add(this.Panel3);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.Label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Menu = this.MainMenu1;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Sudoku";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Panel Panel1;
		internal System.Windows.Forms.Panel Panel2;
		internal System.Windows.Forms.Panel Panel3;
		internal System.Windows.Forms.Panel Panel4;
		internal System.Windows.Forms.Panel Panel5;
		internal System.Windows.Forms.Panel Panel6;
		internal System.Windows.Forms.Panel Panel7;
		internal System.Windows.Forms.Panel Panel8;
		internal System.Windows.Forms.Button Button1;
		internal System.Windows.Forms.Button Button2;
		internal System.Windows.Forms.Button Button3;
		internal System.Windows.Forms.Button Button4;
		internal System.Windows.Forms.Button Button5;
		internal System.Windows.Forms.Button Button6;
		internal System.Windows.Forms.Button Button7;
		internal System.Windows.Forms.Button Button8;
		internal System.Windows.Forms.Button Button9;
		internal System.Windows.Forms.Button Button10;
		internal System.Windows.Forms.Button Button13;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.ComboBox ComboBox1;
		internal System.Windows.Forms.Button Button14;
		internal System.Windows.Forms.RichTextBox RichTextBoxSolution;
		internal System.Drawing.Printing.PrintDocument PrintDocument1;
		internal System.Windows.Forms.PrintDialog PrintDialog1;
		internal System.Windows.Forms.Button btnPrint;
		internal System.Windows.Forms.MainMenu MainMenu1;
		internal System.Windows.Forms.MenuItem MenuItem1;
		internal System.Windows.Forms.MenuItem mnuOpenItem;
		internal System.Windows.Forms.MenuItem mnuCloseItem;
		internal System.Windows.Forms.MenuItem mnuExitItem;
		internal System.Windows.Forms.Label lblTimer;
		internal System.Windows.Forms.Timer Timer1;
		internal System.Windows.Forms.MenuItem mnuTimerEnable;
		internal System.Windows.Forms.MenuItem mnuTimerDisable;
		internal System.Windows.Forms.MenuItem mnuTimer;
		internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
		internal System.Windows.Forms.MenuItem MenuItem2;
		internal System.Windows.Forms.MenuItem MenuItem4;
		internal System.Windows.Forms.MenuItem mnuPrintStrategies;
		internal System.Windows.Forms.Button btnPlaceNextDigit;
		internal System.Windows.Forms.Label lblStrategyUsed;
		internal System.Windows.Forms.Button btnNewPuzzle;
		internal System.Windows.Forms.MenuItem mnuHelp;
		internal System.Windows.Forms.MenuItem mnuHelpInstructions;
		internal System.Windows.Forms.MenuItem mnuHelpStrategiesUsed;
		internal System.Windows.Forms.MenuItem mnuHelpAbout;
		internal System.Windows.Forms.MenuItem MenuItem8;
		internal System.Windows.Forms.Label lblEmptySquares;
		internal System.Windows.Forms.MenuItem mnuSaveStrategies;
		internal System.Windows.Forms.Button btnUndo;
		internal System.Windows.Forms.SaveFileDialog SaveFileDialog1;
		internal System.Windows.Forms.MenuItem MenuItem3;
		internal System.Windows.Forms.MenuItem mnuSaveGame;
		internal System.Windows.Forms.MenuItem mnuSaveAllGames;
		internal System.Windows.Forms.MenuItem MenuItem5;
		internal System.Windows.Forms.Label lblFilledSquares;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.MenuItem mnuSolveUsingBruteForce;
		internal System.Windows.Forms.MenuItem mnuSolveAllGames;
		#endregion
	}
}
