using System;
using System.Drawing;
using System.Windows.Forms;
using ZENTALIX.DigiLini;


namespace Digilini
{
	
	/// <summary>
	/// Vertical ruler: the horizontal ruler turned on its side, borderless, topmost and kept out of
	/// the taskbar. MainForm shows, hides and fades it.
	/// </summary>
	public class MainFormVertical : BaseForm
	{
		private System.Windows.Forms.Panel panel1;
		
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(80, 424);
			this.panel1.TabIndex = 0;
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Moveform_MouseDown);
			// 
			// MainFormVertical
			// 
			this.BackColor = System.Drawing.Color.FromArgb(225, 227, 255);
			this.ClientSize = new System.Drawing.Size(80, 424);
			this.ControlBox = false;
			this.Controls.Add(this.panel1);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "MainFormVertical";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Digilini Verticaly";
			this.TopMost = true;
			this.ResumeLayout(false);

		}
		
		public MainFormVertical()
		{
			InitializeComponent();
			int w, h;
			
			w = Screen.PrimaryScreen.Bounds.Width;
			h = Screen.PrimaryScreen.Bounds.Height;
			
			// 80px wide and 90% of the primary screen height, the top at 5% of it and the left edge
			// with the horizontal ruler's. Example 1920x1080: 80x972 at 96,54.
			this.Size = new Size(80, System.Convert.ToInt32(h * 0.90));
			this.Location = new Point(System.Convert.ToInt32(w * 0.10 / 2), System.Convert.ToInt32(h * 0.05));
		}
		
		void panel1_Paint(object sender, PaintEventArgs pe)
		{
			// Down from the top edge: a 15px tick every 5px, 25px every 10px and 35px with its
			// number every 50px, over the whole height.
			Graphics g = pe.Graphics;
			for (int y = 5; y <= panel1.Height; y = y + 5)
			{
				int length = (y % 50 == 0) ? 35 : (y % 10 == 0) ? 25 : 15;
				g.DrawLine(Pens.Black, 0, y, length, y);
				if (y % 50 == 0)
					g.DrawString(Convert.ToString(y), this.Font, Brushes.Black, 37, y - 7);
			}
		}
		
		void Moveform_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Dragged the way MainForm is: the press goes to the window as if on its title bar.
				MainForm.ReleaseCapture();
				MainForm.SendMessage(this.Handle, MainForm.WM_NCLBUTTONDOWN, MainForm.HT_CAPTION, 0);
			}
		}
	}
}
