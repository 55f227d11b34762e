using System;


namespace ZENTALIX.DigiLini
{
	
	/// <summary>
	/// The window class that the rulers and the program's other windows derive from.
	/// </summary>
	public class BaseForm : System.Windows.Forms.Form
	{
	}
}
