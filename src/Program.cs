/*
 * Starts the program by enabling visual styles and running MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace DMS_v2
{
	internal sealed class Program
	{
		/// <summary>
		/// Main function.
		/// </summary>		
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
