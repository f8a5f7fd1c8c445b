namespace Sudoku
{
	static class Program
	{
		
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[System.STAThread()]
		static void Main()
		{
			System.Windows.Forms.Application.EnableVisualStyles();
			System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
			// Blocks until Form1 closes, and closing Form1 ends the program.
			System.Windows.Forms.Application.Run(new Form1());
		}
		
	}
	
}
