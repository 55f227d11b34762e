using System;
using System.Drawing;
using System.Windows.Forms;


namespace Digilini
{
	
	/// <summary>
	/// Help window: what each part of the ruler does. MainForm shows and hides it, so closing it only
	/// hides it.
	/// </summary>
	public class Helpform : ZENTALIX.DigiLini.BaseForm
	{
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button okbutton;
		
		private void InitializeComponent()
		{
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.okbutton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.Color.White;
			this.textBox1.Location = new System.Drawing.Point(10, 10);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox1.Size = new System.Drawing.Size(380, 270);
			this.textBox1.TabStop = false;
			this.textBox1.Text = "DigiLini measures the screen in pixels.\r\n\r\n" +
				"Buttons of the ruler, from the left:\r\n" +
				"- Toggle between transparency/opacity: both rulers at 70% or full opacity.\r\n" +
				"- Digilini Verticaly: shows or hides the vertical ruler.\r\n" +
				"- About: shows or hides the About window.\r\n" +
				"- Help: shows or hides this window.\r\n" +
				"- Minimize: hides both rulers; click the tray icon to bring them back.\r\n" +
				"- Exit Program: ends DigiLini.\r\n" +
				"- Hold and drag to the left/right: the handle at the right end sets the ruler's width.\r\n\r\n" +
				"Press on the ruler's scale or body and drag to move it. The vertical ruler measures " +
				"down from its top edge and is moved the same way.\r\n\r\n" +
				"The logo opens the vendor's site.\r\n\r\n" +
				"The tray icon: a click brings the rulers back; its menu has #About, - Minimize and " +
				"X Close.";
			// 
			// okbutton
			// 
			this.okbutton.Location = new System.Drawing.Point(315, 290);
			this.okbutton.Name = "okbutton";
			this.okbutton.Size = new System.Drawing.Size(75, 25);
			this.okbutton.TabIndex = 0;
			this.okbutton.Text = "OK";
			this.okbutton.Click += new System.EventHandler(this.okbutton_Click);
			// 
			// Helpform
			// 
			this.BackColor = System.Drawing.Color.FromArgb(225, 227, 255);
			this.ClientSize = new System.Drawing.Size(400, 325);
			this.Controls.Add(this.okbutton);
			this.Controls.Add(this.textBox1);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Helpform";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DigiLini Help";
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Helpform_FormClosing);
			this.ResumeLayout(false);

		}
		
		public Helpform()
		{
			InitializeComponent();
		}
		
		void okbutton_Click(object sender, EventArgs e)
		{
			this.Visible = false;
		}
		
		void Helpform_FormClosing(object sender, FormClosingEventArgs e)
		{
			// MainForm shows this window again through Visible, so its close box only hides it.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				this.Visible = false;
			}
		}
	}
}
