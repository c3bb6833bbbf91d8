/*
 * Starts the Windows Forms message loop with FormMain on a single-threaded apartment.
 */
using System;
using System.Windows.Forms;

namespace DataSter
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new FormMain());
		}
	}
}
