/*
 * Drives the settings, language and background panels of MainForm through a Ventana and checks
 * both what the running form shows and what lands in datos.dat. Each test starts from the Datos
 * text or reopens with null to read what the previous form saved, so persistence is checked across
 * a restart.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace UDescanso.Tests
{
	public class AjustesTests
	{
		[Fact]
		public void AplicarCambiaLosTiemposYGuardarSoloEscribeTrabajoYDescanso()
		{
			using (var v = new Ventana())
			{
				v.Boton("cmdTTiempo").PerformClick();
				Assert.True(v.Control<GroupBox>("fmeAjustes").Visible);
				// UpButton moves the work time from 2 to 3, as the saved trabajo=3 further down
				// confirms.
				v.Control<DomainUpDown>("dudTrabajo").UpButton();
				v.Control<DomainUpDown>("dudDescanso").Text = "10";
				v.Control<Button>("cmdAplicar").PerformClick();
				// One tick after applying, the label shows the full 3 minutes of the new work
				// time.
				v.Tick();
				Assert.Equal("Descanso en 00:03:00", v.Tiempo);
				// Applying changes only the running times; the file still holds Datos until
				// Guardar is pressed.
				Assert.Equal(Ventana.Datos, File.ReadAllText(Ventana.Archivo));

				v.Control<Button>("cmdGuardar").PerformClick();
				Assert.Equal(Ventana.Datos.Replace("trabajo=2", "trabajo=3").Replace("descanso=3", "descanso=10"), File.ReadAllText(Ventana.Archivo));
				v.Control<Button>("cmdCancelarAjuste").PerformClick();
				Assert.False(v.Control<GroupBox>("fmeAjustes").Visible);
			}
		}

		[Fact]
		public void UnTiempoVacioNoNumericoOFueraDeLaListaVuelveAlQueCorre()
		{
			using (var v = new Ventana())
			{
				var trabajo = v.Control<DomainUpDown>("dudTrabajo");
				var descanso = v.Control<DomainUpDown>("dudDescanso");
				trabajo.Text = "";
				descanso.Text = "x";
				// Empty and non-numeric text fall back at once to the running values 2 and 3.
				Assert.Equal("2", trabajo.Text);
				Assert.Equal("3", descanso.Text);
				// Saved out of the list, the next start could not select the time.
				v.Boton("cmdTTiempo").PerformClick();
				trabajo.Text = "0";
				descanso.Text = "2001";
				v.Control<Button>("cmdGuardar").PerformClick();
			}
			// Neither 0 nor 2001 reached the file, so a value outside the list is not saved.
			Assert.Equal(Ventana.Datos, File.ReadAllText(Ventana.Archivo));
			using (var v = new Ventana(Ventana.Datos.Replace("trabajo=2", "trabajo=2000")))
			{
				v.Boton("cmdTStop").PerformClick();
				var trabajo = v.Control<DomainUpDown>("dudTrabajo");
				trabajo.Text = "0";
				// 2000 loaded from the file is accepted, and a rejected 0 returns to it rather
				// than to a default.
				Assert.Equal("2000", trabajo.Text);
			}
		}

		[Fact]
		public void ElIdiomaCambiaTodosLosTextosYSeGuardaParaElSiguienteInicio()
		{
			using (var v = new Ventana())
			{
				v.Boton("cmdTIdioma").PerformClick();
				v.Control<Button>("cmdEN").PerformClick();
				Assert.Equal("Pause", v.Boton("cmdTPause").Text);
				Assert.Equal("Pause", v.Menu("mnuPausar").Text);
				Assert.Equal("Language", v.Control<GroupBox>("fmeIdioma").Text);
				Assert.Equal("Save", v.Campo<ToolTip>("ttp").GetToolTip(v.Control<Button>("cmdGuardar")));
				v.Tick();
				Assert.StartsWith("Take a Break in ", v.Tiempo);
			}
			using (var v = new Ventana(null))
			{
				Assert.StartsWith("Take a Break in ", v.Tiempo);
				v.Boton("cmdTIdioma").PerformClick();
				v.Control<Button>("cmdES").PerformClick();
				Assert.Equal("Pausar", v.Boton("cmdTPause").Text);
			}
			// After switching back to Spanish the file equals Datos again, so the language change
			// rewrote only idioma and kept every other line and the key order.
			Assert.Equal(Ventana.Datos, File.ReadAllText(Ventana.Archivo));
		}

		[Fact]
		public void ElColorElegidoSeGuardaYSeVeEnElDescanso()
		{
			using (var v = new Ventana(Ventana.Datos.Replace("fondo=color", "fondo=imagen")))
			{
				v.Boton("cmdTFondo").PerformClick();
				v.Aceptar("cmdColor", () => v.Campo<ColorDialog>("cdi").Color = Color.Red);
				Assert.Equal(Color.Red.ToArgb(), v.Control<Button>("cmdColor").BackColor.ToArgb());
				// Choosing a color saves at once, sets fondo back to color, and writes the signed
				// ARGB integer of red, -65536.
				Assert.Equal(Ventana.Datos.Replace("color=-16776961", "color=-65536"), File.ReadAllText(Ventana.Archivo));
				v.Control<Button>("cmdCancelarFondo").PerformClick();
				Assert.False(v.Control<GroupBox>("fmeFondo").Visible);
				v.Boton("cmdTDescansar").PerformClick();
				v.Tick();
				Assert.Equal(Color.Red.ToArgb(), v.Form.BackColor.ToArgb());
			}
		}

		[Fact]
		public void LaImagenElegidaSeGuardaConSuCarpetaYSeVeEnElDescansoTrasReiniciar()
		{
			string carpeta = Path.Combine(Path.GetTempPath(), "uDescanso") + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(carpeta);
			// A 4x4 PNG in a temp folder gives the open dialog a real file to accept.
			new Bitmap(4, 4).Save(carpeta + "fondo.png", ImageFormat.Png);
			using (var v = new Ventana())
			{
				v.Boton("cmdTFondo").PerformClick();
				v.Campo<OpenFileDialog>("ofd").FileName = carpeta + "fondo.png";
				// No choice callback is needed: the dialog accepts the FileName preset on ofd.
				v.Aceptar("cmdImagen");
				Assert.NotNull(v.Control<PictureBox>("pic").Image);
				// The folder is stored with its trailing separator, apart from the file name, each
				// on its own CRLF line.
				Assert.Contains("fondo=imagen\r\nruta=" + carpeta + "\r\nimagen=fondo.png\r\n", File.ReadAllText(Ventana.Archivo));
			}
			using (var v = new Ventana(null))
			{
				v.Boton("cmdTDescansar").PerformClick();
				v.Tick();
				Assert.NotNull(v.Form.BackgroundImage);
			}
		}
	}
}
