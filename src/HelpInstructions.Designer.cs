namespace Sudoku
{
	public partial class HelpInstructions : System.Windows.Forms.Form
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
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.Label1 = new System.Windows.Forms.Label();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			//GroupBox1
			//
			this.GroupBox1.Controls.Add(this.TextBox1);
			this.GroupBox1.Location = new System.Drawing.Point(30, 31);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(530, 435);
			this.GroupBox1.TabIndex = 1;
			this.GroupBox1.TabStop = false;
			//
			//TextBox1
			//
			this.TextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.TextBox1.Location = new System.Drawing.Point(15, 17);
			this.TextBox1.Multiline = true;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.ReadOnly = true;
			this.TextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox1.Size = new System.Drawing.Size(500, 400);
			this.TextBox1.TabIndex = 0;
			//
			//btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(258, 474);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			//Label1
			//
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.Label1.Location = new System.Drawing.Point(39, 9);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(514, 22);
			this.Label1.TabIndex = 3;
			this.Label1.Text = "Instructions for using Sudoku program";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//HelpInstructions
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(591, 509);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.GroupBox1);
			this.Name = "HelpInstructions";
			this.Text = "HelpInstructions";
			this.Load += new System.EventHandler(this.HelpInstructions_Load);
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.ResumeLayout(false);
			
		}
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.TextBox TextBox1;
		internal System.Windows.Forms.Button btnOK;
		internal System.Windows.Forms.Label Label1;
		#endregion
		
	}
	
}
