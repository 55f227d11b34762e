using System;
using System.Windows.Forms;


namespace ZENTALIX.DigiLini
{
	
	/// <summary>
	/// The start: runs the horizontal ruler, which owns every other window.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new MainForm());
		}
	}
}
