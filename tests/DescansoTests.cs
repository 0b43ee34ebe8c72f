/*
 * Covers the rest screen: entering it on the tick after Descansar, its countdown and progress bar,
 * how it ends by time or by Cancelar, and the pause, play and stop buttons of the work countdown.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace UDescanso.Tests
{
	public class DescansoTests
	{
		[Fact]
		public void DescansarLlenaLaPantallaYAlAcabarVuelveConLosTiemposDelArchivo()
		{
			using (var v = new Ventana())
			{
				v.Boton("cmdTDescansar").PerformClick();
				// The rest starts on the next tick, not on the click.
				v.Tick();
				Assert.True(v.Form.TopMost);
				Assert.Equal(FormBorderStyle.None, v.Form.FormBorderStyle);
				// The background comes from color=-16776961 in Datos.
				Assert.Equal(Color.FromArgb(-16776961), v.Form.BackColor);
				Assert.False(v.Control<ToolStrip>("btl").Visible);
				Assert.False(v.Control<Panel>("pnlInfo").Visible);
				Assert.True(v.Control<Panel>("pnlDescanso").Visible);

				var bar = v.Control<ProgressBar>("bar");
				// With descanso=3 the bar has maximum 3; one tick later the label shows 00:00:02
				// and two more ticks fill the bar.
				Assert.Equal(3, bar.Maximum);
				v.Tick();
				Assert.Equal("00:00:02", v.Control<Label>("lblTiempoDescanso").Text);
				v.Tick(2);
				Assert.Equal(bar.Maximum, bar.Value);

				// The tick after the bar is full restores the normal window.
				v.Tick();
				Assert.False(v.Form.TopMost);
				Assert.Equal(FormBorderStyle.FixedSingle, v.Form.FormBorderStyle);
				Assert.True(v.Control<ToolStrip>("btl").Visible);
				Assert.True(v.Control<Panel>("pnlInfo").Visible);
				Assert.False(v.Control<Panel>("pnlDescanso").Visible);
				v.Tick(2);
				// Two ticks later the countdown reads 00:01:59, restarted from the file's
				// trabajo=2.
				Assert.Equal("Descanso en 00:01:59", v.Tiempo);
			}
		}

		[Fact]
		public void CancelarAcabaElDescansoEnElSiguienteTick()
		{
			using (var v = new Ventana())
			{
				v.Boton("cmdTDescansar").PerformClick();
				v.Tick();
				v.Control<Button>("cmdCancelar").PerformClick();
				// Cancelar does not end the rest by itself; the form returns to normal on this
				// tick.
				v.Tick();
				Assert.False(v.Form.TopMost);
				Assert.True(v.Control<Panel>("pnlInfo").Visible);
			}
		}

		[Fact]
		public void ElDescansoNoMuestraElPanelDeIdioma()
		{
			using (var v = new Ventana())
			{
				v.Boton("cmdTIdioma").PerformClick();
				Assert.True(v.Control<GroupBox>("fmeIdioma").Visible);
				v.Boton("cmdTDescansar").PerformClick();
				v.Tick();
				Assert.False(v.Control<GroupBox>("fmeIdioma").Visible);
			}
		}

		[Fact]
		public void PausarContinuarYDetener()
		{
			using (var v = new Ventana())
			{
				var tmr = v.Campo<Timer>("tmr");
				v.Boton("cmdTPause").PerformClick();
				Assert.False(tmr.Enabled);
				// Play is shown only while paused.
				Assert.True(v.Boton("cmdTPlay").Available);
				v.Boton("cmdTPlay").PerformClick();
				Assert.True(tmr.Enabled);
				Assert.False(v.Boton("cmdTPlay").Available);

				v.Tick(5);
				v.Boton("cmdTStop").PerformClick();
				Assert.Equal("Descanso en 00:02:00", v.Tiempo);
				Assert.False(tmr.Enabled);
				// Stop leaves the timer off and keeps itself disabled until Play is pressed.
				Assert.False(v.Boton("cmdTStop").Enabled);
				v.Boton("cmdTPlay").PerformClick();
				Assert.True(v.Boton("cmdTStop").Enabled);
			}
		}
	}
}
