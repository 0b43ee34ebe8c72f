/*
 * Checks the state right after start: the countdown from the saved work time in the saved
 * language, and defaults for keys missing from datos.dat.
 */
using System.Windows.Forms;
using Xunit;

namespace UDescanso.Tests
{
	public class InicioTests
	{
		[Fact]
		public void CuentaAtrasDesdeElTiempoGuardadoEnSuIdioma()
		{
			using (var v = new Ventana())
			{
				Assert.Equal("Descanso en 00:02:00", v.Tiempo);
				Assert.True(v.Campo<Timer>("tmr").Enabled);
				v.Tick();
				Assert.Equal("Descanso en 00:01:59", v.Tiempo);
			}
			using (var v = new Ventana(Ventana.Datos.Replace("idioma=es", "idioma=en")))
			{
				Assert.StartsWith("Take a Break in ", v.Tiempo);
			}
		}

		[Fact]
		public void UnaClaveQueFaltaEnElArchivoTomaSuValorPorDefecto()
		{
			using (var v = new Ventana("trabajo=2\r\ncolor=-1\r\n"))
			{
				// descanso is missing and defaults to 6; with fondo missing the color option is
				// checked.
				Assert.Equal("6", v.Control<DomainUpDown>("dudDescanso").Text);
				Assert.True(v.Control<RadioButton>("optColor").Checked);
			}
		}
	}
}
