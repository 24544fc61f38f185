using System;
using System.Windows.Forms;
using Miming.Gui;
using Miming.Model;

namespace Miming
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// Builds the session factory, and with it the database schema, before any screen opens.
			NHibernateHelper.OpenSession();
			Application.Run(MainForm.Instance);
		}
	}
}
