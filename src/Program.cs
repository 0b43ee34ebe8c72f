using System;
using System.Windows.Forms;

namespace UDescanso
{
	/// <summary>
	/// Clase con el punto de entrada del programa.
	/// </summary>
	internal sealed class Program
	{
		/// <summary>
		/// Inicia la aplicación con el formulario principal.
		/// </summary>
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
