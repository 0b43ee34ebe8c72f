using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UDescanso.Tests
{
	/// <summary>
	/// Abre MainForm como lo hace Program, sobre un datos.dat escrito por la prueba, y la maneja como un usuario.
	/// </summary>
	public sealed class Ventana : IDisposable
	{
		public static readonly string Archivo = Path.Combine(Application.StartupPath, "datos", "datos.dat");
		public const string Datos = "trabajo=2\r\ndescanso=3\r\nidioma=es\r\nfondo=color\r\nruta=\r\nimagen=\r\ncolor=-16776961\r\n";
		public readonly MainForm Form;

		/// <param name="datos">Contenido de datos.dat; null abre el programa con el archivo que ya hay.</param>
		public Ventana(string datos = Datos)
		{
			if (datos != null)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(Archivo));
				File.WriteAllText(Archivo, datos);
			}
			Form = new MainForm();
			Form.Show();
		}

		public T Control<T>(string nombre) where T : Control
		{
			return (T)Form.Controls.Find(nombre, true)[0];
		}

		public ToolStripItem Boton(string nombre)
		{
			return Control<ToolStrip>("btl").Items[nombre];
		}

		public ToolStripItem Menu(string nombre)
		{
			return Campo<NotifyIcon>("nic").ContextMenuStrip.Items[nombre];
		}

		public T Campo<T>(string nombre)
		{
			return (T)typeof(MainForm).GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
		}

		public void Tick(int veces = 1)
		{
			for (int i = 0; i < veces; i++)
			{
				typeof(MainForm).GetMethod("TmrTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { null, EventArgs.Empty });
			}
		}

		/// <summary>
		/// Pulsa el botón, y en el diálogo que abre hace lo que pide elegir, si lo hay, y pulsa su botón de aceptar.
		/// </summary>
		public void Aceptar(string boton, Action elegir = null)
		{
			var reloj = new Timer { Interval = 200 };
			reloj.Tick += (s, e) =>
			{
				Form dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form);
				if (dialogo != null)
				{
					reloj.Stop();
					elegir?.Invoke();
					(dialogo.AcceptButton as Button ?? dialogo.Controls.OfType<Button>().First(b => b.Text == "OK")).PerformClick();
				}
			};
			reloj.Start();
			Control<Button>(boton).PerformClick();
			reloj.Dispose();
		}

		/// <summary>
		/// Lanza un evento del icono de la bandeja, que no tiene otra forma pública de lanzarse.
		/// </summary>
		public void Icono(string evento)
		{
			typeof(NotifyIcon).GetMethod("On" + evento, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Campo<NotifyIcon>("nic"), new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
		}

		public string Tiempo
		{
			get { return Control<Label>("lblTiempo").Text; }
		}

		public void Dispose()
		{
			Form.Dispose();
		}
	}
}
