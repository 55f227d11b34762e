/*
 * Runs a borderless, always-on-top horizontal pixel ruler across the lower part of the primary
 * screen, alongside a vertical ruler form, help and about windows, and a tray icon with a context
 * menu. The top panel paints the tick marks and labels, and the picture-box buttons switch between
 * paired normal and hover images. Pressing on a panel passes window moving to Windows, while the
 * drag handle changes the width. On load, a splash window runs on its own thread, and the vertical
 * ruler is shown only after that thread ends. A marker file in the working directory shows whether
 * the program has been quit once; while it is absent, the tray balloon and first-click help
 * appear.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.Diagnostics;
using System.IO;


namespace ZENTALIX.DigiLini
{
	
	public class MainForm : BaseForm
	{
		/// <summary>
		/// Sending a non-client left-button-down with the caption hit-test code makes Windows start
		/// its own move loop, so the borderless form can be dragged.
		/// </summary>
		public const int WM_NCLBUTTONDOWN = 0xA1;
		public const int HT_CAPTION = 0x2;

		[DllImportAttribute("user32.dll", SetLastError=false)]
		public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

		[DllImportAttribute("user32.dll", SetLastError=false)]
		public static extern bool ReleaseCapture();

		/// <summary>
		/// The companion windows are created once with this form and are only shown or hidden
		/// afterwards, never recreated.
		/// </summary>
		private Digilini.MainFormVertical mfvform = new Digilini.MainFormVertical();
		private AboutForm aboutform = new AboutForm();
		private Digilini.Helpform helpform = new Digilini.Helpform();

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.NotifyIcon Balon;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem minimizeWindowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.PictureBox helpbutton;
		private System.Windows.Forms.PictureBox minimbutton;
		private System.Windows.Forms.PictureBox quitbutton;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox movebright;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox aboutb;
		private System.Windows.Forms.PictureBox vertb;
		
		private System.Windows.Forms.Label PixelsLabel;
		private System.Windows.Forms.PictureBox Transbutton;
		/// <summary>
		/// _mousePos, _width and _mouseDown hold the state of a width drag, set on mouse-down on
		/// the handle and read on every move.
		/// </summary>
		private Point _mousePos;
  		private int _width;
   	 	private bool _mouseDown;
   	 	private bool opacityb = false;
		/// <summary>
		/// This one-shot flag lets only the first tray click of a first run open help.
		/// </summary>
		private bool helpformvis = true;
		#region Windows Form Designer generated code
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if (components != null) 
				{
					components.Dispose();
				}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.Balon = new System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.minimizeWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.vertb = new System.Windows.Forms.PictureBox();
			this.aboutb = new System.Windows.Forms.PictureBox();
			this.movebright = new System.Windows.Forms.PictureBox();
			this.helpbutton = new System.Windows.Forms.PictureBox();
			this.minimbutton = new System.Windows.Forms.PictureBox();
			this.quitbutton = new System.Windows.Forms.PictureBox();
			this.Transbutton = new System.Windows.Forms.PictureBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.PixelsLabel = new System.Windows.Forms.Label();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.vertb)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aboutb)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.movebright)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpbutton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.minimbutton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.quitbutton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Transbutton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Balon
			// 
			this.Balon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.Balon.BalloonTipText = "Welkom bij DigiLini, om te starten klik op dit icoon om het help venster te open" +
    "en.";
			this.Balon.BalloonTipTitle = "Starten met DigiLini";
			this.Balon.ContextMenuStrip = this.contextMenuStrip1;
			this.Balon.Icon = ((System.Drawing.Icon)(resources.GetObject("Balon.Icon")));
			this.Balon.Text = "DigiLini";
			this.Balon.Visible = true;
			this.Balon.Click += new System.EventHandler(this.Balon_Click);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.BackColor = System.Drawing.Color.FromArgb(225, 227, 255);
			this.contextMenuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.contextMenuStrip1.DropShadowEnabled = false;
			this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.contextMenuStrip1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.minimizeWindowToolStripMenuItem,
            this.quitToolStripMenuItem});
			this.contextMenuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.contextMenuStrip1.ShowImageMargin = false;
			this.contextMenuStrip1.ShowItemToolTips = false;
			this.contextMenuStrip1.Size = new System.Drawing.Size(119, 70);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(225, 227, 255);
			this.aboutToolStripMenuItem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aboutToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
			this.aboutToolStripMenuItem.Text = "#About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// minimizeWindowToolStripMenuItem
			// 
			this.minimizeWindowToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(225, 227, 255);
			this.minimizeWindowToolStripMenuItem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.minimizeWindowToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.minimizeWindowToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.minimizeWindowToolStripMenuItem.Name = "minimizeWindowToolStripMenuItem";
			this.minimizeWindowToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
			this.minimizeWindowToolStripMenuItem.Text = "- Minimize";
			this.minimizeWindowToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.minimizeWindowToolStripMenuItem.Click += new System.EventHandler(this.minimizeWindowToolStripMenuItem_Click);
			// 
			// quitToolStripMenuItem
			// 
			this.quitToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(225, 227, 255);
			this.quitToolStripMenuItem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.quitToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
			this.quitToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
			this.quitToolStripMenuItem.Text = "X Close";
			this.quitToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.quitToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "moverightb.bmp");
			this.imageList1.Images.SetKeyName(1, "moverightb2.bmp");
			this.imageList1.Images.SetKeyName(2, "moveleftb.bmp");
			this.imageList1.Images.SetKeyName(3, "moveleftb2.bmp");
			this.imageList1.Images.SetKeyName(4, "quitb.bmp");
			this.imageList1.Images.SetKeyName(5, "quitb2.bmp");
			this.imageList1.Images.SetKeyName(6, "aboutb.bmp");
			this.imageList1.Images.SetKeyName(7, "aboutb2.bmp");
			this.imageList1.Images.SetKeyName(8, "minimb.bmp");
			this.imageList1.Images.SetKeyName(9, "minimb2.bmp");
			this.imageList1.Images.SetKeyName(10, "helpb.bmp");
			this.imageList1.Images.SetKeyName(11, "helpb2.bmp");
			this.imageList1.Images.SetKeyName(12, "vertb.bmp");
			this.imageList1.Images.SetKeyName(13, "vertb2.bmp");
			this.imageList1.Images.SetKeyName(14, "transpb.bmp");
			this.imageList1.Images.SetKeyName(15, "transpb2.bmp");
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList2.Images.SetKeyName(0, "zentalix.bmp");
			this.imageList2.Images.SetKeyName(1, "zentalix2.bmp");
			// 
			// vertb
			// 
			this.vertb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.vertb.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vertb.Image = ((System.Drawing.Image)(resources.GetObject("vertb.Image")));
			this.vertb.Location = new System.Drawing.Point(32, 8);
			this.vertb.Name = "vertb";
			this.vertb.Size = new System.Drawing.Size(19, 17);
			this.vertb.TabIndex = 40;
			this.vertb.TabStop = false;
			this.toolTip1.SetToolTip(this.vertb, "Digilini Verticaly");
			this.vertb.MouseLeave += new System.EventHandler(this.vertb_MouseLeave);
			this.vertb.Click += new System.EventHandler(this.vertb_Click);
			this.vertb.MouseHover += new System.EventHandler(this.vertb_MouseHover);
			// 
			// aboutb
			// 
			this.aboutb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.aboutb.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aboutb.Image = ((System.Drawing.Image)(resources.GetObject("aboutb.Image")));
			this.aboutb.Location = new System.Drawing.Point(57, 8);
			this.aboutb.Name = "aboutb";
			this.aboutb.Size = new System.Drawing.Size(19, 17);
			this.aboutb.TabIndex = 39;
			this.aboutb.TabStop = false;
			this.toolTip1.SetToolTip(this.aboutb, "About");
			this.aboutb.MouseLeave += new System.EventHandler(this.aboutb_MouseLeave);
			this.aboutb.Click += new System.EventHandler(this.aboutb_Click);
			this.aboutb.MouseHover += new System.EventHandler(this.aboutb_MouseHover);
			// 
			// movebright
			// 
			this.movebright.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.movebright.Cursor = System.Windows.Forms.Cursors.SizeWE;
			this.movebright.Image = ((System.Drawing.Image)(resources.GetObject("movebright.Image")));
			this.movebright.Location = new System.Drawing.Point(155, 8);
			this.movebright.Name = "movebright";
			this.movebright.Size = new System.Drawing.Size(19, 17);
			this.movebright.TabIndex = 38;
			this.movebright.TabStop = false;
			this.toolTip1.SetToolTip(this.movebright, "Hold and drag to the left/right.");
			this.movebright.MouseLeave += new System.EventHandler(this.movebright_MouseLeave);
			this.movebright.MouseMove += new System.Windows.Forms.MouseEventHandler(this.movebright_MouseMove);
			this.movebright.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movebright_MouseDown);
			this.movebright.MouseHover += new System.EventHandler(this.movebright_MouseHover);
			this.movebright.MouseUp += new System.Windows.Forms.MouseEventHandler(this.movebright_MouseUp);
			// 
			// helpbutton
			// 
			this.helpbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.helpbutton.Cursor = System.Windows.Forms.Cursors.Help;
			this.helpbutton.Image = ((System.Drawing.Image)(resources.GetObject("helpbutton.Image")));
			this.helpbutton.Location = new System.Drawing.Point(82, 8);
			this.helpbutton.Name = "helpbutton";
			this.helpbutton.Size = new System.Drawing.Size(19, 17);
			this.helpbutton.TabIndex = 37;
			this.helpbutton.TabStop = false;
			this.toolTip1.SetToolTip(this.helpbutton, "Help");
			this.helpbutton.MouseLeave += new System.EventHandler(this.helpbutton_MouseLeave);
			this.helpbutton.Click += new System.EventHandler(this.helpbutton_Click);
			this.helpbutton.MouseHover += new System.EventHandler(this.helpbutton_MouseHover);
			// 
			// minimbutton
			// 
			this.minimbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.minimbutton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.minimbutton.Image = ((System.Drawing.Image)(resources.GetObject("minimbutton.Image")));
			this.minimbutton.Location = new System.Drawing.Point(107, 8);
			this.minimbutton.Name = "minimbutton";
			this.minimbutton.Size = new System.Drawing.Size(19, 17);
			this.minimbutton.TabIndex = 34;
			this.minimbutton.TabStop = false;
			this.toolTip1.SetToolTip(this.minimbutton, "Minimize");
			this.minimbutton.MouseLeave += new System.EventHandler(this.minimbutton_MouseLeave);
			this.minimbutton.Click += new System.EventHandler(this.minimbutton_Click);
			this.minimbutton.MouseHover += new System.EventHandler(this.minimbutton_MouseHover);
			// 
			// quitbutton
			// 
			this.quitbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.quitbutton.BackColor = System.Drawing.Color.Transparent;
			this.quitbutton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.quitbutton.Image = ((System.Drawing.Image)(resources.GetObject("quitbutton.Image")));
			this.quitbutton.Location = new System.Drawing.Point(132, 8);
			this.quitbutton.Name = "quitbutton";
			this.quitbutton.Size = new System.Drawing.Size(19, 17);
			this.quitbutton.TabIndex = 32;
			this.quitbutton.TabStop = false;
			this.toolTip1.SetToolTip(this.quitbutton, "Exit Program");
			this.quitbutton.MouseLeave += new System.EventHandler(this.quitbutton_MouseLeave);
			this.quitbutton.Click += new System.EventHandler(this.quitbutton_Click);
			this.quitbutton.MouseHover += new System.EventHandler(this.quitbutton_MouseHover);
			// 
			// Transbutton
			// 
			this.Transbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Transbutton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Transbutton.Image = ((System.Drawing.Image)(resources.GetObject("Transbutton.Image")));
			this.Transbutton.Location = new System.Drawing.Point(7, 8);
			this.Transbutton.Name = "Transbutton";
			this.Transbutton.Size = new System.Drawing.Size(19, 17);
			this.Transbutton.TabIndex = 41;
			this.Transbutton.TabStop = false;
			this.toolTip1.SetToolTip(this.Transbutton, "Toggle between transparency/opacity.");
			this.Transbutton.Click += new System.EventHandler(this.Transbutton_Click);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.Controls.Add(this.pictureBox1);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 49);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(424, 31);
			this.panel2.TabIndex = 24;
			this.panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Moveform_MouseDown);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.SystemColors.GrayText;
			this.label1.Location = new System.Drawing.Point(76, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 16);
			this.label1.TabIndex = 25;
			this.label1.Text = "DigiLini";
			this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Moveform_MouseDown);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox1.Image = this.imageList2.Images[0];
			this.pictureBox1.Location = new System.Drawing.Point(6, 4);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(64, 24);
			this.pictureBox1.TabIndex = 26;
			this.pictureBox1.TabStop = false;
			this.toolTip1.SetToolTip(this.pictureBox1, "www.vendor.example");
			this.pictureBox1.Click += new System.EventHandler(this.PictureBox1Click);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Transparent;
			this.panel3.Controls.Add(this.Transbutton);
			this.panel3.Controls.Add(this.vertb);
			this.panel3.Controls.Add(this.aboutb);
			this.panel3.Controls.Add(this.movebright);
			this.panel3.Controls.Add(this.helpbutton);
			this.panel3.Controls.Add(this.minimbutton);
			this.panel3.Controls.Add(this.quitbutton);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel3.Location = new System.Drawing.Point(247, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(177, 31);
			this.panel3.TabIndex = 32;
			this.panel3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Moveform_MouseDown);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.PixelsLabel);
			this.panel1.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(424, 49);
			this.panel1.TabIndex = 15;
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Moveform_MouseDown);
			// 
			// PixelsLabel
			// 
			this.PixelsLabel.AutoSize = true;
			this.PixelsLabel.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PixelsLabel.ForeColor = System.Drawing.Color.Black;
			this.PixelsLabel.Location = new System.Drawing.Point(-1, 35);
			this.PixelsLabel.Name = "PixelsLabel";
			this.PixelsLabel.Size = new System.Drawing.Size(36, 12);
			this.PixelsLabel.TabIndex = 0;
			this.PixelsLabel.Text = "Pixels";
			// 
			// MainForm
			// 
			this.AccessibleRole = System.Windows.Forms.AccessibleRole.Client;
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.BackColor = System.Drawing.Color.FromArgb(225, 227, 255);
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(424, 80);
			this.ControlBox = false;
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(5000, 80);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(424, 80);
			this.Name = "MainForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Digilini Beta v1.00";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.vertb)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aboutb)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.movebright)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpbutton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.minimbutton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.quitbutton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Transbutton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// Shows the loading window modally on its own thread, which ends when the window closes
		/// itself; the main form's load waits for that before it goes on.
		/// </summary>
		private void SplashForm() 
		{
			Digilini.Loading splashform = new Digilini.Loading();	
			splashform.ShowDialog();
			splashform.Dispose();
		}
		
		public MainForm()
		{
			InitializeComponent();
			int w, h, x, y;
			
			// For a 1920x1080 screen: width 1728, x 96 (half of the 10% margin, so the ruler is
			// centred), y 756. MinimumSize and MaximumSize still bound the width to 424..5000.
			w = Screen.PrimaryScreen.Bounds.Width;
			h = Screen.PrimaryScreen.Bounds.Height;
			
			this.Width = System.Convert.ToInt32(w * 0.90);
			y = System.Convert.ToInt32(h * 0.70);
			x = System.Convert.ToInt32(w * 0.10 / 2);

		    this.Location = new Point(x, y);
		}
		
		void MainForm_Load(object sender, EventArgs e)
		{
			
			//make splash
			Thread oThread= new Thread(new ThreadStart(SplashForm));
			oThread.Start();
			// Join blocks until the splash dialog closes, so load finishes only after the splash
			// is gone.
			System.Threading.Thread.Sleep(1200);
			oThread.Join();
			
			mfvform.Visible = true;

			// The marker file's presence means the program has been quit before, so the welcome
			// balloon is skipped.
			if (File.Exists("userdigi.dll"))
				{
			
				}
			else
				{
					//show baloon msg;
					Balon.ShowBalloonTip(100);
				}

		}
		void PictureBox1Click(object sender, EventArgs e)
		{
			Process prc = new Process();
			prc.StartInfo.UseShellExecute = true;
			prc.StartInfo.FileName="http://www.vendor.example";
			prc.Start();
		}
		
		
		void quitbutton_MouseHover(object sender, EventArgs e)
		{
			quitbutton.Image = imageList1.Images[5];
		}
		
		
		void quitbutton_MouseLeave(object sender, EventArgs e)
		{
		// Restores the normal image, or exits when the button is hidden as the pointer leaves.
		if (quitbutton.Visible == true)
			quitbutton.Image = imageList1.Images[4];
		else
			Application.Exit();
		
		}
		
		void quitbutton_Click(object sender, EventArgs e)
		{
			// On a first run, quitting creates the empty marker file, so the next start skips the
			// balloon and help. Hiding the tray icon removes it from the notification area at
			// exit.
			if (File.Exists("userdigi.dll"))
				{
					Application.Exit();
					Balon.Visible = false;
				}
			else
				{
				//maak bestand aan voor het eerste systeem start.
				FileInfo dllfile = new FileInfo("userdigi.dll");
				dllfile.Create().Close();
				Balon.Visible = false;
				Application.Exit();

				}
		}
		
		void minimbutton_Click(object sender, EventArgs e)
		{
			// Minimizing hides both rulers but keeps the tray icon, whose click brings them back.
			mfvform.Visible = false;
			this.Visible = false;
		}
		
		void minimbutton_MouseHover(object sender, EventArgs e)
		{
			minimbutton.Image = imageList1.Images[9];
		}
		
		void minimbutton_MouseLeave(object sender, EventArgs e)
		{
			minimbutton.Image = imageList1.Images[8];
		}
		
		void minimizeWindowToolStripMenuItem_Click(object sender, EventArgs e)
		{
			mfvform.Visible = false;
			this.Visible = false;
		}
		
		void quitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Balon.Visible = false;
			Application.Exit();
		}
		
		void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The About item and button both toggle one shared window.
			if (aboutform.Visible == false)
				{
				aboutform.Visible = true;
				}
			else 
				{
				aboutform.Visible = false;
				}
		}
		
		void helpbutton_MouseHover(object sender, EventArgs e)
		{
			helpbutton.Image = imageList1.Images[11];
		}
		
		void helpbutton_MouseLeave(object sender, EventArgs e)
		{
			helpbutton.Image = imageList1.Images[10];
		}
		
		void helpbutton_Click(object sender, EventArgs e)
		{
			if (helpform.Visible == false)
				{
				helpform.Visible = true;
				}
			else 
				{
				helpform.Visible = false;
				}
		}
		
		void panel1_Paint(object sender, PaintEventArgs pe)
		{
			// Each pass draws one 5-pixel tick (15 high), one 10-pixel tick (25 high) and one
			// 50-pixel tick (35 high), each at pass times its step, plus a label. For a 1728-wide
			// panel, passes is 345, so 5-pixel ticks run from 5 to 1730. The later 10 and 50 steps
			// land past the edge and are clipped.
			int passes = panel1.Width / 5;
			Pen pn = new Pen(Color.Black); 
			int tick10 = 10;
			int labelx = 40;
			int tick50 = 50;
			int tick5 = 5;
			int label = 50;
			for (int x = 0 ; x <= passes ; x++ )
			{
			Graphics g = pe.Graphics;
			g.DrawLine(pn,tick10,0,tick10,25);
			g.DrawLine(pn,tick50,0,tick50,35);
			g.DrawLine(pn,tick5,0,tick5,15);
			System.Drawing.Font nf = new System.Drawing.Font("Verdana", 8);
			// The label value equals its tick's x; drawing at x minus 10 puts the text roughly
			// under the tick.
			g.DrawString(Convert.ToString(label), nf, Brushes.Black,labelx,35);
			nf.Dispose();
			labelx = labelx + 50;
			tick10 = tick10 + 10;
			tick50 = tick50 + 50;
			tick5 = tick5 + 5;
			label = label + 50;
			}
			pn.Dispose();
		}
		void movebright_MouseMove(object sender, MouseEventArgs e)
		{
			// Screen coordinates are used, so the handle moving with the form edge does not skew
			// the delta. With a start cursor at 1000 and width 1728, moving to 900 gives 1628.
			if (_mouseDown) this.Width = System.Windows.Forms.Cursor.Position.X - _mousePos.X + _width;
		}
		
		void movebright_MouseDown(object sender, MouseEventArgs e)
		{
		  _mousePos = System.Windows.Forms.Cursor.Position;

		  _width = this.Width;

		  _mouseDown = true;
		
		}
		
		void movebright_MouseUp(object sender, MouseEventArgs e)
		{
			_mouseDown = false;
		}
		
		void movebright_MouseHover(object sender, EventArgs e)
		{
		movebright.Image = imageList1.Images[1];
		}
		
		void movebright_MouseLeave(object sender, EventArgs e)
		{
		movebright.Image = imageList1.Images[0];
		}
		
		void Moveform_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// The pressed control holds the mouse capture; releasing it lets the following
				// caption message start the move.
				ReleaseCapture();
				SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
			}
		}

		void aboutb_MouseHover(object sender, EventArgs e)
		{
		aboutb.Image = imageList1.Images[7];
		}
		
		void aboutb_MouseLeave(object sender, EventArgs e)
		{
		aboutb.Image = imageList1.Images[6];
		}
		
		void aboutb_Click(object sender, EventArgs e)
		{
				if (aboutform.Visible == false)
				{
				aboutform.Visible = true;
				}
			else 
				{
				aboutform.Visible = false;
				}
		}
		
		void vertb_MouseHover(object sender, EventArgs e)
		{
		vertb.Image = imageList1.Images[13];
		}
		
		void vertb_MouseLeave(object sender, EventArgs e)
		{
		vertb.Image = imageList1.Images[12];
		}
		
		void vertb_Click(object sender, EventArgs e)
		{
				// Toggles only the vertical ruler; the horizontal form stays as it is.
				if (mfvform.Visible == false)
				{
				mfvform.Visible = true;
				}
			else 
				{
				mfvform.Visible = false;
				}
		}
		
		void Transbutton_Click(object sender, EventArgs e)
		{
			// Both forms change opacity together: 0.7 when turned on, 1 when turned off. The
			// button image switches with the state.
			if (opacityb == false)
			{
				this.Opacity = 0.7;
				mfvform.Opacity = 0.7;
				Transbutton.Image = imageList1.Images[15];
				opacityb = true;
			}
			else
			{
				this.Opacity = 1;
				mfvform.Opacity = 1;
				
				opacityb = false;
				Transbutton.Image = imageList1.Images[14];
			}
				
		}
		void Balon_Click(object sender, EventArgs e)
		{
			// A tray click always shows both rulers again; help opens only on the first click
			// before the marker file exists.
			if (File.Exists("userdigi.dll"))
				{
					mfvform.Visible = true;
					this.Visible = true;
				}
			else
				{
					// On first run, the first tray click also opens help. Every click restores both
					// rulers.
					if (helpformvis == true)
					{
						helpform.Visible = true;
						helpformvis = false;
					}
					mfvform.Visible = true;
					this.Visible = true;
			
				}
			
			
		}
		
	}
}
