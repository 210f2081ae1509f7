using System;
using System.Windows.Forms;

namespace WoWstat
{
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			//started from the Run entry: stay in the tray
			if(Array.IndexOf(args, "/hide") != -1)
				functions.getInstance().hideOnOpen = true;
			
			// the program runs until this preferences form is closed
			Application.Run(new prefs());
		}
	}
}
