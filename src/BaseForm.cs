using System;


namespace ZENTALIX.DigiLini
{
	
	/// <summary>
	/// The window class that the rulers and the program's other windows derive from.
	/// </summary>
	public class BaseForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the width within MinimumSize and MaximumSize, as Windows does; under Mono a form's
		/// Width can otherwise be set past them (the resize handle of MainForm relies on them).
		/// </summary>
		protected override void SetBoundsCore(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
		{
			if (this.MaximumSize.Width > 0)
				width = Math.Min(width, this.MaximumSize.Width);
			base.SetBoundsCore(x, y, Math.Max(width, this.MinimumSize.Width), height, specified);
		}
	}
}
