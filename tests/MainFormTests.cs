using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZENTALIX.DigiLini.Tests
{
	/// <summary>
	/// What the ruler does, each through the handlers that MainForm joins to its controls. Each test
	/// runs in a new working folder, where the first-run marker userdigi.dll is kept.
	/// </summary>
	public class MainFormTests : IDisposable
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
		readonly string oldFolder = Environment.CurrentDirectory;
		readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		readonly MainForm form;

		public MainFormTests()
		{
			Directory.CreateDirectory(folder);
			Environment.CurrentDirectory = folder;
			form = new MainForm();
		}

		public void Dispose()
		{
			form.Dispose();
			Environment.CurrentDirectory = oldFolder;
			Directory.Delete(folder, true);
		}

		static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, Any).GetValue(o);
		}

		// Raises a control's event, such as OnClick, as a user's action would.
		static void Raise(Control c, string on, EventArgs e)
		{
			c.GetType().GetMethod(on, Any).Invoke(c, new object[] { e });
		}

		void Call(string handler)
		{
			typeof(MainForm).GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });
		}

		static Bitmap Paint(Form owner, string handler, Control panel)
		{
			Bitmap bmp = new Bitmap(panel.Width, panel.Height);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.Clear(Color.White);
				owner.GetType().GetMethod(handler, Any).Invoke(owner, new object[] { panel, new PaintEventArgs(g, new Rectangle(Point.Empty, panel.Size)) });
			}
			return bmp;
		}

		static bool Dark(Bitmap b, int x, int y)
		{
			return b.GetPixel(x, y).R < 128;
		}

		static Color Pixel(Image i)
		{
			return ((Bitmap)i).GetPixel(0, 0);
		}

		static bool AnyDark(Bitmap b, Rectangle r)
		{
			for (int x = r.Left; x < r.Right; x++)
				for (int y = r.Top; y < r.Bottom; y++)
					if (Dark(b, x, y))
						return true;
			return false;
		}

		Form Vertical { get { return Get<Form>(form, "mfvform"); } }

		[Fact]
		public void StartPlacesTheRulerAndShowsTheVerticalRulerOnceTheSplashIsGone()
		{
			Rectangle screen = Screen.PrimaryScreen.Bounds;
			Assert.Equal(Convert.ToInt32(screen.Width * 0.90), form.Width);
			Assert.Equal(new Point(Convert.ToInt32(screen.Width * 0.05), Convert.ToInt32(screen.Height * 0.70)), form.Location);
			Assert.True(form.TopMost);
			Assert.False(form.ShowInTaskbar);

			form.Show();

			Assert.True(Vertical.Visible);
			Assert.Empty(Application.OpenForms.OfType<Digilini.Loading>());
		}

		[Fact]
		public void ScaleHasItsTicksAndNumbersAcrossTheWholeWidth()
		{
			Control panel = Get<Control>(form, "panel1");
			Bitmap b = Paint(form, "panel1_Paint", panel);

			Assert.True(Dark(b, 5, 12) && !Dark(b, 5, 20));
			Assert.True(Dark(b, 10, 22) && !Dark(b, 10, 30));
			Assert.True(Dark(b, 50, 32) && !Dark(b, 50, 40));
			Assert.True(AnyDark(b, new Rectangle(40, 36, 16, 10)));
			int last = (panel.Width - 1) / 5 * 5;
			Assert.True(Dark(b, last, 12));
			Assert.True(AnyDark(b, new Rectangle((panel.Width - 1) / 50 * 50 - 10, 36, 28, 10)));
		}

		[Fact]
		public void HandleResizesFromTheWidthAtPressWithinMinimumAndMaximumSize()
		{
			Control handle = Get<Control>(form, "movebright");
			MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
			int width = form.Width;
			Cursor.Position = new Point(1800, 500);
			Raise(handle, "OnMouseDown", left);
			foreach (int x in new int[] { 1700, 1750 })
			{
				Cursor.Position = new Point(x, 500);
				Raise(handle, "OnMouseMove", left);
				Assert.Equal(width + x - 1800, form.Width);
			}
			Cursor.Position = new Point(0, 500);
			Raise(handle, "OnMouseMove", left);
			Assert.Equal(424, form.Width);

			Raise(handle, "OnMouseUp", left);
			Cursor.Position = new Point(1900, 500);
			Raise(handle, "OnMouseMove", left);
			Assert.Equal(424, form.Width);

			form.Width = 4000;
			Cursor.Position = new Point(0, 500);
			Raise(handle, "OnMouseDown", left);
			Cursor.Position = new Point(1900, 500);
			Raise(handle, "OnMouseMove", left);
			Assert.Equal(5000, form.Width);
		}

		[Fact]
		public void TransparencyLeavesBothRulersOpaqueEvenWhenTheVerticalWasHidden()
		{
			Control button = Get<Control>(form, "Transbutton");
			Control vertb = Get<Control>(form, "vertb");
			ImageList images = Get<ImageList>(form, "imageList1");

			Raise(vertb, "OnClick", EventArgs.Empty);
			Raise(button, "OnClick", EventArgs.Empty);
			Assert.Equal(0.7, form.Opacity, 2);
			Assert.Equal(0.7, Vertical.Opacity, 2);
			Assert.Equal(Pixel(images.Images[15]), Pixel(((PictureBox)button).Image));

			Raise(vertb, "OnClick", EventArgs.Empty);
			Assert.False(Vertical.Visible);
			Raise(button, "OnClick", EventArgs.Empty);
			Raise(vertb, "OnClick", EventArgs.Empty);
			Assert.True(Vertical.Visible);
			Assert.Equal(1, form.Opacity, 2);
			Assert.Equal(1, Vertical.Opacity, 2);
			Assert.Equal(Pixel(images.Images[14]), Pixel(((PictureBox)button).Image));
		}

		[Fact]
		public void VerticalRulerHasTheScaleDownItsWholeHeight()
		{
			Control panel = Get<Control>(Vertical, "panel1");
			Bitmap b = Paint(Vertical, "panel1_Paint", panel);

			Assert.Equal(80, Vertical.Width);
			Assert.True(Dark(b, 12, 5) && !Dark(b, 20, 5));
			Assert.True(Dark(b, 22, 10) && !Dark(b, 30, 10));
			Assert.True(Dark(b, 32, 50) && !Dark(b, 32, 45));
			Assert.True(AnyDark(b, new Rectangle(37, 44, 30, 12)));
			Assert.True(AnyDark(b, new Rectangle(37, (panel.Height - 1) / 50 * 50 - 6, 40, 12)));
		}

		[Fact]
		public void AboutAndHelpShowAndHideAndOpenAgainAfterTheirCloseBox()
		{
			Form about = Get<Form>(form, "aboutform");
			Form help = Get<Form>(form, "helpform");
			Control aboutb = Get<Control>(form, "aboutb");
			Control helpbutton = Get<Control>(form, "helpbutton");
			ToolStripMenuItem item = Get<ToolStripMenuItem>(form, "aboutToolStripMenuItem");

			Raise(aboutb, "OnClick", EventArgs.Empty);
			Assert.True(about.Visible);
			Raise(aboutb, "OnClick", EventArgs.Empty);
			Assert.False(about.Visible);
			item.PerformClick();
			Assert.True(about.Visible);
			item.PerformClick();
			Assert.False(about.Visible);

			Raise(helpbutton, "OnClick", EventArgs.Empty);
			Assert.True(help.Visible);
			Raise(helpbutton, "OnClick", EventArgs.Empty);
			Assert.False(help.Visible);

			foreach (Form window in new Form[] { about, help })
			{
				window.Visible = true;
				window.Close();
				Assert.False(window.Visible);
				Assert.False(window.IsDisposed);
				window.Visible = true;
				Assert.True(window.Visible);
				window.Visible = false;
			}
		}

		[Fact]
		public void TrayClickBringsBackMinimizedRulersEveryTimeAndOpensHelpOnFirstRun()
		{
			Control minimbutton = Get<Control>(form, "minimbutton");
			Form help = Get<Form>(form, "helpform");
			form.Show();

			Raise(minimbutton, "OnClick", EventArgs.Empty);
			Assert.False(form.Visible || Vertical.Visible);
			Call("Balon_Click");
			Assert.True(form.Visible && Vertical.Visible && help.Visible);

			help.Visible = false;
			Raise(minimbutton, "OnClick", EventArgs.Empty);
			Call("Balon_Click");
			Assert.True(form.Visible && Vertical.Visible);
			Assert.False(help.Visible);

			File.Create("userdigi.dll").Dispose();
			Get<ToolStripMenuItem>(form, "minimizeWindowToolStripMenuItem").PerformClick();
			Assert.False(form.Visible || Vertical.Visible);
			Call("Balon_Click");
			Assert.True(form.Visible && Vertical.Visible);
			Assert.False(help.Visible);
		}

		[Fact]
		public void QuitOnFirstRunCreatesTheMarker()
		{
			Assert.False(File.Exists("userdigi.dll"));
			Raise(Get<Control>(form, "quitbutton"), "OnClick", EventArgs.Empty);
			Assert.True(File.Exists("userdigi.dll"));
			Assert.False(Get<NotifyIcon>(form, "Balon").Visible);
		}

		[Fact]
		public void LogoInTheLowerBandIsJoinedToPictureBox1Click()
		{
			PictureBox logo = Get<PictureBox>(form, "pictureBox1");
			Assert.Same(Get<Control>(form, "panel2"), logo.Parent);
			Assert.Equal(Pixel(Get<ImageList>(form, "imageList2").Images[0]), Pixel(logo.Image));

			// Mono 6.8 cannot open a URL with Process.Start (mono/mono#19836), so here the click ends
			// in that call's Win32Exception; on Windows the browser opens the site.
			Exception e = Assert.Throws<TargetInvocationException>(() => Raise(logo, "OnClick", EventArgs.Empty)).InnerException;
			Assert.IsType<System.ComponentModel.Win32Exception>(e);
			Assert.Contains("PictureBox1Click", e.StackTrace);
		}

		[Fact]
		public void HoverSwapsEachButtonToItsSecondImageAndBack()
		{
			ImageList images = Get<ImageList>(form, "imageList1");
			string[] buttons = { "movebright", "quitbutton", "aboutb", "minimbutton", "helpbutton", "vertb" };
			int[] first = { 0, 4, 6, 8, 10, 12 };
			form.Show();
			for (int i = 0; i < buttons.Length; i++)
			{
				PictureBox button = Get<PictureBox>(form, buttons[i]);
				Raise(button, "OnMouseHover", EventArgs.Empty);
				Assert.Equal(Pixel(images.Images[first[i] + 1]), Pixel(button.Image));
				Raise(button, "OnMouseLeave", EventArgs.Empty);
				Assert.Equal(Pixel(images.Images[first[i]]), Pixel(button.Image));
			}
		}
	}
}
