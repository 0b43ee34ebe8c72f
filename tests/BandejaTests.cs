/*
 * Exercises the tray side of MainForm: closing only hides it, the tray icon and its context menu
 * pause, resume, stop and start rests, and Salir, the toolbar exit and a system shutdown end the
 * program.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace UDescanso.Tests
{
	public class BandejaTests
	{
		[Fact]
		public void CerrarLaVentanaLaDejaEnLaBandejaYSuMenuManejaElTiempo()
		{
			using (var v = new Ventana())
			{
				var nic = v.Campo<NotifyIcon>("nic");
				var tmr = v.Campo<Timer>("tmr");
				v.Form.Close();
				// Close leaves the form undisposed, so it can stay alive behind the tray icon.
				Assert.False(v.Form.IsDisposed);
				// Xvfb has no window manager to minimize the window: it goes to the tray as MainFormResize takes it there.
				nic.Visible = true;
				v.Form.Hide();

				v.Icono("MouseMove");
				// Moving the mouse over the icon puts the program name and the countdown into its
				// text.
				Assert.Equal("uDescanso\r\n" + v.Tiempo, nic.Text);
				v.Menu("mnuPausar").PerformClick();
				Assert.False(tmr.Enabled);
				v.Menu("mnuContinuar").PerformClick();
				Assert.True(tmr.Enabled);
				v.Tick(5);
				v.Menu("mnuDetener").PerformClick();
				// Stop after five ticks resets the countdown to the full 2 minutes and disables
				// itself.
				Assert.Equal("Descanso en 00:02:00", v.Tiempo);
				Assert.False(v.Menu("mnuDetener").Enabled);
				v.Menu("mnuContinuar").PerformClick();

				v.Menu("mnuDescansar").PerformClick();
				v.Tick();
				Assert.True(v.Form.Visible);
				Assert.True(v.Form.TopMost);
				v.Control<Button>("cmdCancelar").PerformClick();
				v.Tick();
				// A rest started from the tray goes back to the hidden window when cancelled.
				Assert.False(v.Form.Visible);

				v.Menu("mnuDescansar").PerformClick();
				v.Tick();
				v.Menu("mnuDetener").PerformClick();
				// Stopping during a rest also undoes the rest look: hidden, not topmost and with
				// its normal border.
				Assert.False(v.Form.Visible);
				Assert.False(v.Form.TopMost);
				Assert.Equal(FormBorderStyle.FixedSingle, v.Form.FormBorderStyle);
				v.Menu("mnuContinuar").PerformClick();

				v.Icono("MouseDoubleClick");
				Assert.True(v.Form.Visible);
				Assert.False(nic.Visible);
				nic.Visible = true;
				v.Form.Hide();
				v.Menu("mnuAbrir").PerformClick();
				Assert.True(v.Form.Visible);
			}
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void SalirYCerrarTerminanElPrograma(bool desdeLaBandeja)
		{
			// No using here: exiting disposes the form itself.
			var v = new Ventana();
			if (desdeLaBandeja)
			{
				v.Menu("mnuSalir").PerformClick();
			}
			else
			{
				v.Boton("cmdTSalir").PerformClick();
			}
			Assert.True(v.Form.IsDisposed);
			// Application.Exit leaves a quit message that would end the next dialog of another test.
			Application.DoEvents();
		}

		[Fact]
		public void UnApagadoDelSistemaNoSeDetieneEnLaBandeja()
		{
			using (var v = new Ventana())
			{
				var apagado = new FormClosingEventArgs(CloseReason.WindowsShutDown, false);
				typeof(MainForm).GetMethod("MainFormFormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(v.Form, new object[] { v.Form, apagado });
				// The handler, invoked directly with CloseReason.WindowsShutDown, leaves Cancel
				// false, so a shutdown is not turned into a move to the tray.
				Assert.False(apagado.Cancel);
			}
		}
	}
}
