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
				v.Tick();
				Assert.Equal("Descanso en 00:01:59", v.Tiempo);
			}
			using (var v = new Ventana(Ventana.Datos.Replace("idioma=es", "idioma=en")))
			{
				Assert.StartsWith("Take a Break in ", v.Tiempo);
			}
		}
	}
}
