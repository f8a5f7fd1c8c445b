using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Sudoku.Tests
{
	/// <summary>
	/// Opens Form1 as Program does, and answers the dialogs it shows from a timer, as a user
	/// would: each dialog is handed to the next queued answer, or gets OK (else Cancel, else No).
	/// </summary>
	public sealed class Game : IDisposable
	{
		/// <summary>Sample Puzzle 1, the one the form opens with, as Board() shows it.</summary>
		public const string Sample1 = " 34   68    7 2   91     23  15 47  6       4  53 68  42     61   6 3    76   43 ";

		public readonly Form1 Form = new Form1();
		public readonly List<string> Messages = new List<string>();
		readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
		readonly HashSet<Form> answered = new HashSet<Form>();
		readonly Timer timer = new Timer { Interval = 100 };

		public Game()
		{
			timer.Tick += delegate { AnswerDialog(); };
			timer.Start();
			Form.Show();
		}

		/// <summary>Queues the buttons to press in the next dialogs, one a dialog; a dialog
		/// without that button is closed.</summary>
		public void Answer(params string[] buttons)
		{
			foreach (string button in buttons)
				answers.Enqueue(dialog => { if (!Press(dialog, button)) dialog.Close(); });
		}

		/// <summary>Queues what to do with the next dialog.</summary>
		public void Answer(Action<Form> answer)
		{
			answers.Enqueue(answer);
		}

		void AnswerDialog()
		{
			Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != Form && f.Visible && !answered.Contains(f));
			if (dialog == null)
				return;
			answered.Add(dialog);
			// A dialog object shows the same form each time it opens.
			dialog.VisibleChanged += delegate { answered.Remove(dialog); };
			FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			if (text != null)
				Messages.Add((string)text.GetValue(dialog));
			if (answers.Count > 0)
				answers.Dequeue()(dialog);
			else if (!Press(dialog, "OK") && !Press(dialog, "Cancel") && !Press(dialog, "No"))
				dialog.Close();
		}

		/// <summary>Clicks the dialog's button that shows this text.</summary>
		public static bool Press(Control dialog, string text)
		{
			foreach (Control control in dialog.Controls) {
				if (control is Button && control.Text.Replace("&", "") == text && control.Visible) {
					((Button)control).PerformClick();
					return true;
				}
				if (Press(control, text))
					return true;
			}
			return false;
		}

		/// <summary>Picks an item in whichever of the dialog's lists holds it, as the file type.</summary>
		public static void Choose(Control dialog, string item)
		{
			foreach (Control control in dialog.Controls) {
				if (control is ComboBox && ((ComboBox)control).Items.Contains(item))
					((ComboBox)control).SelectedItem = item;
				Choose(control, item);
			}
		}

		public TextBox Cell(int row, int col)
		{
			return (TextBox)Form.Controls["TextBox" + ((row - 1) * 9 + col)];
		}

		/// <summary>The board as 81 characters, a space for an empty square.</summary>
		public string Board()
		{
			string board = "";
			for (int row = 1; row <= 9; row++)
				for (int col = 1; col <= 9; col++)
					board += Cell(row, col).Text == "" ? " " : Cell(row, col).Text;
			return board;
		}

		/// <summary>True when every row, column and 3x3 box of the board holds 1..9 once.</summary>
		public static bool IsSolved(string board)
		{
			for (int unit = 0; unit < 9; unit++) {
				string row = "", col = "", box = "";
				for (int i = 0; i < 9; i++) {
					row += board[unit * 9 + i];
					col += board[i * 9 + unit];
					box += board[(unit / 3 * 3 + i / 3) * 9 + unit % 3 * 3 + i % 3];
				}
				foreach (string digits in new[] { row, col, box })
					if (new string(digits.OrderBy(c => c).ToArray()) != "123456789")
						return false;
			}
			return true;
		}

		/// <summary>Clicks a square, as the mouse would.</summary>
		public void Click(int row, int col)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Cell(row, col), new object[] { EventArgs.Empty });
		}

		public string Log
		{
			get { return Form.RichTextBoxSolution.Text; }
		}

		public void Dispose()
		{
			timer.Dispose();
			Form.Dispose();
		}
	}
}
