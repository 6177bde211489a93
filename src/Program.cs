/*
 * Runs Form1 as the main window; the program ends when it closes.
 */
using System;
using System.Windows.Forms;

namespace MyThemesManager
{
	static class Program
	{
		[MTAThread]
		static void Main()
		{
			Application.Run(new MyThemesManager.Form1());
		}
	}
}
