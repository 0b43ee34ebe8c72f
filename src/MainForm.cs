using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace UDescanso
{
	/// <summary>
	/// Single window that counts down the work time in seconds, switches to a full-screen break,
	/// then returns to the tray or to a small window. All settings live in datos\datos.dat under
	/// the startup path.
	/// </summary>
	public class MainForm : Form
	{
		
		#region ATRIBUTOS
		private int tiempo; //almacena el tiempo de trabajo actual del usuario.
		private int descanso; //almacena el tiempo de descanso.
		private string idioma; //almacena el idioma.
		private bool usaImagen; //declara si se usa una imagen o solo un color liso.
		private int color; //almacena en un numero entero el color.
		private string ruta; //almacena la ruta en la que se encuentra la imagen a usar.
		private string imagen; //almacena el nombre del archivo de la imagen.
		private bool cerrar; //para saber si se cierra el programa mediante la opcion salir o con el botón cerrar.
		#endregion

		#region COMPONENTES
		
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem mnuSalir;
		private System.Windows.Forms.ToolStripMenuItem mnuDescansar;
		private System.Windows.Forms.ToolStripMenuItem mnuDetener;
		private System.Windows.Forms.ToolStripMenuItem mnuPausar;
		private System.Windows.Forms.ToolStripMenuItem mnuContinuar;
		private System.Windows.Forms.ToolStripMenuItem mnuAbrir;
		private System.Windows.Forms.ContextMenuStrip cms;
		
		private System.Windows.Forms.Button cmdColor;
		private System.Windows.Forms.Button cmdImagen;
		private System.Windows.Forms.PictureBox pic;
		private System.Windows.Forms.ColorDialog cdi;
		private System.Windows.Forms.OpenFileDialog ofd;
		private System.Windows.Forms.RadioButton optColor;
		private System.Windows.Forms.RadioButton optImagen;
		private System.Windows.Forms.Button cmdCancelarFondo;
		private System.Windows.Forms.GroupBox fmeFondo;
		private System.Windows.Forms.ToolStripButton cmdTFondo;
		private System.Windows.Forms.LinkLabel link;
		private System.Windows.Forms.Label lblAcercaDe;
		private System.Windows.Forms.Button cmdES;
		private System.Windows.Forms.Button cmdEN;
		private System.Windows.Forms.GroupBox fmeIdioma;
		
		private System.Windows.Forms.ToolTip ttp;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton cmdTDescansar;
		private System.Windows.Forms.ToolStripButton cmdTPlay;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton cmdTAcercaDe;
		private System.Windows.Forms.ToolStripButton cmdTTiempo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton cmdTIdioma;
		private System.Windows.Forms.ToolStripButton cmdTPause;
		private System.Windows.Forms.ToolStripButton cmdTSalir;
		private System.Windows.Forms.ToolStripButton cmdTStop;
		private System.Windows.Forms.ToolStrip btl;
		
		private System.Windows.Forms.Button cmdAcercaDe;
		private System.Windows.Forms.GroupBox fmeAcercaDe;
		private System.Windows.Forms.Button cmdCancelarAjuste;
		private System.Windows.Forms.Label lblTrabajo;
		private System.Windows.Forms.DomainUpDown dudDescanso;
		private System.Windows.Forms.DomainUpDown dudTrabajo;
		private System.Windows.Forms.Button cmdGuardar;
		private System.Windows.Forms.Button cmdAplicar;
		private System.Windows.Forms.Panel pnlDescanso;
		private System.Windows.Forms.Label lblTiempoDescanso;
		private System.Windows.Forms.Label lblDescanso;
		
		private System.Windows.Forms.GroupBox fmeAjustes;
		private System.Windows.Forms.ProgressBar bar;
		private System.Windows.Forms.Button cmdCancelar;
		private System.Windows.Forms.Panel pnlInfo;
		private System.Windows.Forms.Label lblTiempo;
		private System.Windows.Forms.NotifyIcon nic;
		private System.Windows.Forms.Timer tmr;
		private IContainer components;
		#endregion
		
		#region EVENTOS DE INICIO Y CIERRE DEL FORMULARIO
		/// <summary>
		/// Constructor del Formulario.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Evento para inicializar los controles del programa e iniciar la temporización.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void MainFormLoad(object sender, EventArgs e)
		{
			// The order matters. Settings must be read before the interface uses tiempo, descanso
			// and color, and the texts are set before the timer starts ticking.
			LeerDatos();
			inicializarInterfaz();
			cambiarIdioma();
			tmr.Enabled = true;
		}
		/// <summary>
		/// Evento para manejar lo ocurrido al minimizar el formulario.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void MainFormResize(object sender, EventArgs e)
		{
			// Minimizing sends the window to the tray: the icon is shown and the form hidden.
			if (WindowState == FormWindowState.Minimized)
			{
				nic.Visible = true;
				Hide();
			}
		}
		/// <summary>
		/// Evento para manejar lo ocurrido al intentar cerrar el formulario.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void MainFormFormClosing(object sender, FormClosingEventArgs e)
		{
			//Al intentar cerrar el formulario se oculta minimizado, ya que el programa debe seguir corriendo oculto en memoria.
			//El programa se cerrará cuando presione en el menú o la barra de herramientas salir.
			if (!cerrar && e.CloseReason == CloseReason.UserClosing)
			{
				// Only the user's own close is cancelled, unless cerrar was set, so the window goes to
				// the tray; a logoff or shutdown closes the program.
				// The resize handler is called directly to show the tray icon and hide the form.
				e.Cancel = true;
				WindowState = FormWindowState.Minimized;
				MainFormResize(null, null);
			}
		}
		#endregion
		
		#region TEMPORIZACION
		/// <summary>
		/// Evento para manejar la temporizacion descendente que controla si el programa está en modo de trabajo o de descanso.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void TmrTick(object sender, EventArgs e)
		{
			//si el tiempo no ha bajado a cero, significa que el tiempo actual es de trabajo, por lo tanto se actualizará el cronometro.
			if (tiempo > 0)
			{
				// The label shows the value before the decrement. Because inicializarInterfaz
				// already took one second off, a 300-second start shows 00:04:59 on the first
				// tick.
				mostrarTiempo(tiempo, lblTiempo); //actualiza el lbl de trabajo.
				tiempo--;
			}
			//de lo contrario, el tiempo de trabajo ha terminado y ahora se está en modo de descanso.
			else if (tiempo == 0)
			{
				// tiempo stays at -1 for the whole break, so this branch runs once per break.
				pantallaCompleta(); //Pone el programa en pantalla completa
				tiempo--; //bajamos tiempo a -1
			}
			//ahora se empezará a descontar el tiempo de descanso ya que tiempo = -1
			else
			{
				//mientras no se acabe el descanso, se seguira restando.
				if (descanso > 0)
				{
					descanso--; //se resta, una vez llegue a cero, el descanso acabará.
					mostrarTiempo(descanso, lblTiempoDescanso); //actualiza el lbl de descanso
					// With descanso = 6, Maximum is 6. After the first break tick descanso is 5
					// and Value is 1, and Value reaches 6 when descanso hits 0.
					bar.Value = bar.Maximum - descanso;
				}
				//de lo contrario, si el descanso ya llegó a cero, se cambia a modo normal.
				else
				{
					pantallaNormal(); //pone el programa en modo oculto o normal
					// Reloading restores tiempo and descanso from the file, so values set with
					// Aplicar last only until the end of the next break. It also puts tiempo back
					// above zero, which leaves the break branch.
					LeerDatos(); //Lee los datos ingresados por el usuario, tiempos de descanso y trabajo.
				}
			}
		}

		/// <summary>
		/// Método que dibuja en formato hh:mm:ss el tiempo actual en el <variable>lbl</variable> enviado en forma de parametro.
		/// </summary>
		/// <param name="t">tiempo actual</param>
		/// <param name="lbl">objeto lave para dibujar el tiempo</param>
		private void mostrarTiempo(int t, Label lbl)
		{
			// Example: t = 3725 gives 5 seconds, 62 minutes and 1 hour. The loop below brings
			// minutes to 2, so the text is 01:02:05. Hours are not wrapped.
			int segundos = t % 60;
			int minutos = t / 60;
			int horas = minutos / 60;

			while (minutos >= 60)
			{
				minutos = minutos - 60;
			}

			string msg = "";

			// Only the work label gets the language prefix; the break label shows the bare time.
			if (lbl == lblTiempo)
			{
				if (idioma == "en")
				{
					msg = "Take a Break in ";
				}
				else
				{
					msg = "Descanso en ";
				}
			}

			//dibuja en el label el tiempo restante
			lbl.Text = msg + horas.ToString().PadLeft(2, '0')+":"+ minutos.ToString().PadLeft(2, '0') + ":" + segundos.ToString().PadLeft(2, '0');
		}
		#endregion
		
		#region VISUALIZACIÓN DEL PROGRAMA
		/// <summary>
		/// Prepara la interfaz para sus operaciones.
		/// </summary>
		private void inicializarInterfaz()
		{
			//Dimensionamiento de la ventana
			Width = 269;
			Height = 230;
			
			//carga icono pequeño del sistema
			nic.Icon = new Icon(this.Icon,32,32);
			
			//dimensionamiento del barra de ajustes
			fmeAjustes.Left = 0;
			fmeAjustes.Top = 73;
			
			//dimensionamiento de la barra de acerca de
			fmeAcercaDe.Left = 0;
			fmeAcercaDe.Top = 73;
			
			//dimensionamiento de la barra de idioma
			fmeIdioma.Left = 0;
			fmeIdioma.Top = 73;
			
			//dimensionamiento de la barra de fondo
			fmeFondo.Left = 0;
			fmeFondo.Top = 73;
			
			//dimensionamiento de barra de descaso.
			pnlDescanso.Top = 0;
			pnlDescanso.Left = 0;
			
			//visibilidad de paneles de ajustes por defecto.
			fmeAjustes.Visible = false;
			fmeAcercaDe.Visible = false;
			fmeIdioma.Visible = false;
			fmeFondo.Visible = false;
			pnlDescanso.Visible = false;
			
			//inicializamos los valores de los domainsupdown.
			int maximo = 2000;
			// Items go in descending order, so index i holds the value 2000 - i. For tiempo = 300
			// the index is 2000 - 5 = 1995, whose item is 5. Work minutes and break seconds must
			// be between 1 and 2000, or SelectedIndex is out of range.
			for (int i = maximo; i > 0; i--)
			{
				dudTrabajo.Items.Add(i);
				dudDescanso.Items.Add(i);
			}

			dudTrabajo.SelectedIndex = maximo - (tiempo / 60);
			dudDescanso.SelectedIndex = maximo - descanso;

			//se dan valores por defecto a los botones PLAY y Continuar del menú y barra de herramientas.
			cmdTPlay.Visible = false;
			mnuContinuar.Visible = false;
			
			//se carga el tiempo inicial
			mostrarTiempo(tiempo, lblTiempo);
			
			// The label already shows the full time, so the counter moves on one second here.
			tiempo--;
			
			//se carga que en el label de Acerca De
			string acercaDe = "uDescanso v0.1\r\n";
			acercaDe += "Luis Herrera\r\n";
			acercaDe += "GNU GPL v3";
			lblAcercaDe.Text = acercaDe;
			
			//se cargan el color de fondo y la imagen
			cmdColor.BackColor = Color.FromArgb(color);
			pic.Image = cargarImagen();
			
			if (usaImagen)
			{
				optImagen.Checked = true;
			}
			else
			{
				optColor.Checked = true;
			}
		}
		
		/// <summary>
		/// Método para visualizar la barra de línea de tiempo y detener la temporización.
		/// </summary>
		private void pantallaNormal()
		{
			//ponemos el formulario en estado normal
			//si nic.Visible =  true, estará minimizado en el icono de la bandeja de sistema.
			if (nic.Visible)
			{
				// nic.Visible is true only while the window sits in the tray, so after a break it
				// goes back there instead of reappearing.
				WindowState = FormWindowState.Minimized;
				Hide();
			}
			else
			{
				WindowState = FormWindowState.Normal;				
			}
			FormBorderStyle = FormBorderStyle.FixedSingle;
			TopMost = false;

			//visibilidad de paneles de ajustes por defecto.
			visibilidadPaneles(false);
			
			//quitamos el fondo personalizado del formulario
			cargarFondo(false);
		}
		/// <summary>
		/// Método para poner en pantalla completa el timer para que el cliente lo vea.
		/// </summary>
		private void pantallaCompleta()
		{
			//corrección para que funcione en windows xp.
			Show();
			
			//ponemos el formulario en estado maximizado y en estilo sin bordes.
			WindowState = FormWindowState.Maximized;
			FormBorderStyle = FormBorderStyle.None;
			TopMost = true;
			
			cargarFondo();
			
			//visibilidad de paneles de ajustes por defecto.
			visibilidadPaneles(true);
			
			//dimensionamos la barra de progreso
			pnlDescanso.Height = lblTiempoDescanso.Height;
			// Maximized is set first, so this.Width is the full screen width. The cancel button is
			// pinned to the right edge and the bar fills the gap after the time label.
			pnlDescanso.Width = this.Width;
			
			cmdCancelar.Left = this.Width - cmdCancelar.Width;
			
			bar.Width = cmdCancelar.Left - lblTiempoDescanso.Width;
			bar.Minimum = 0;
			// Maximum is taken from descanso when the break starts, so the bar fills as descanso
			// falls to 0.
			bar.Maximum = descanso;
		}
		/// <summary>
		/// Método para poner la visibilidad de los paneles en modo full screen o normal.
		/// </summary>
		/// <param name="pantallaCompleta">Si es true, pone la visibilidad en modo fullscreen.</param>
		private void visibilidadPaneles(bool pantallaCompleta)
		{
			//visibilidad de paneles de ajustes por defecto.
			fmeAjustes.Visible = false;
			fmeAcercaDe.Visible = false;
			fmeIdioma.Visible = false;
			fmeFondo.Visible = false;
			
			//ajustes de visibilidad.
			pnlInfo.Visible = !pantallaCompleta;
			pnlDescanso.Visible = pantallaCompleta;
			btl.Visible = !pantallaCompleta;
		}
		#endregion
		
		#region OPCIONES DEL TIMER
		void CmdCancelarClick(object sender, EventArgs e)
		{
			//cancelamos lo que queda de descanso, en el siguiente tick se vuelve a modo normal.
			descanso = 0;
		}
		
		void CmdTStopClick(object sender, EventArgs e)
		{
			//si se detiene durante el descanso, se sale de la pantalla completa.
			if (tiempo < 0)
			{
				pantallaNormal();
			}
			//leemos los datos del archivo de configuración para resetear el timer.
			LeerDatos();
			mostrarTiempo(tiempo, lblTiempo);
			// Pausing after the reload leaves the full work time on screen until Play is pressed.
			// Stop stays disabled until Play enables it again.
			CmdTPauseClick(null,null);
			cmdTStop.Enabled = false;
			mnuDetener.Enabled = false;
		}

		void CmdTPauseClick(object sender, EventArgs e)
		{
			tmr.Enabled = false;
			cmdTPause.Visible = false;
			mnuPausar.Visible = false;
			cmdTPlay.Visible = true;
			mnuContinuar.Visible = true;
		}

		void CmdTPlayClick(object sender, EventArgs e)
		{
			tmr.Enabled = true;
			cmdTPause.Visible = true;
			mnuPausar.Visible = true;
			cmdTPlay.Visible = false;
			mnuContinuar.Visible = false;
			cmdTStop.Enabled = true;
			mnuDetener.Enabled = true;
		}

		void CmdTDescansarClick(object sender, EventArgs e)
		{
			//descansamos ahora, en el siguiente tick se pasa a modo de descanso.
			tiempo = 0;
		}
		#endregion
		
		#region VISIBILIDAD DE BARRAS DE CONFIGURACIÓN
		void CmdTTiempoClick(object sender, EventArgs e)
		{
			fmeAjustes.Visible = !fmeAjustes.Visible;
			fmeAcercaDe.Visible = false;
			fmeIdioma.Visible = false;
			fmeFondo.Visible = false;
		}
		
		void CmdTIdiomaClick(object sender, EventArgs e)
		{
			fmeAjustes.Visible = false;
			fmeAcercaDe.Visible = false;
			fmeIdioma.Visible = !fmeIdioma.Visible;
			fmeFondo.Visible = false;
		}
		
		void CmdTFondoClick(object sender, EventArgs e)
		{
			fmeAjustes.Visible = false;
			fmeAcercaDe.Visible = false;
			fmeIdioma.Visible = false;
			fmeFondo.Visible = !fmeFondo.Visible;
		}

		void CmdTAcercaDeClick(object sender, EventArgs e)
		{
			fmeAjustes.Visible = false;
			fmeAcercaDe.Visible = !fmeAcercaDe.Visible;
			fmeIdioma.Visible = false;
			fmeFondo.Visible = false;
		}
		#endregion
		
		#region AJUSTES DEL PROGRAMA
		void CmdTSalirClick(object sender, EventArgs e)
		{
			// cerrar must be set before Application.Exit, because Exit raises FormClosing and the
			// handler would otherwise cancel it.
			cerrar = true;
			Application.Exit();
		}
		
		void DudTrabajoTextChanged(object sender, EventArgs e)
		{
			/*evento para que no permita ingresar tiempos de trabajo vacios ni fuera de la
			lista (1 a 2000), ya que no se puede dividir por cero*/
			int valor;
			bool numero = int.TryParse(dudTrabajo.Text, out valor);
			
			if (!numero || valor < 1 || valor > 2000)
			{
				// Setting Text raises TextChanged again, but the new text is a time in the list, so
				// it does not loop. Example: tiempo = 299 restores 299 / 60 + 1 = 5. During a break
				// tiempo is -1, which gives 1; a stopped count of 2000 minutes gives 2000.
				dudTrabajo.Text = Math.Min((tiempo / 60) + 1, 2000).ToString();
			}
		}
		
		void DudDescansoTextChanged(object sender, EventArgs e)
		{
			//evento para que no su campo de texto se quede en blanco ni fuera de la lista (1 a 2000)
			int valor;
			bool numero = int.TryParse(dudDescanso.Text, out valor);
			
			if (!numero || valor < 1 || valor > 2000)
			{
				dudDescanso.Text = descanso.ToString();
			}
		}
		
		void CmdGuardarClick(object sender, EventArgs e)
		{
			//guarda el tiempo de trabajo y descanso en el archivo.
			ActualizarDatos();
		}
		
		void CmdAplicarClick(object sender, EventArgs e)
		{
			//cambia el tiempo de trabajo y descanso actual, sin almacenar en el archivo.
			tiempo = int.Parse(dudTrabajo.Text) * 60;
			descanso = int.Parse(dudDescanso.Text);
		}
		
		void CmdCancelarAjusteClick(object sender, EventArgs e)
		{
			//cierra la barra de ajustes.
			fmeAjustes.Visible = false;
		}

		void CmdENClick(object sender, EventArgs e)
		{
			//pone el idioma ingles
			idioma = "en";
			cambiarIdioma();
			// Argument 2 rewrites only the idioma line of the data file.
			ActualizarDatos(2);
		}
		
		void CmdESClick(object sender, EventArgs e)
		{
			//pone el idioma español
			idioma = "es";
			cambiarIdioma();
			ActualizarDatos(2);
		}
				
		void cambiarIdioma()
		{
			// Any value other than "en" falls back to Spanish.
			if (idioma == "en")
			{
				//menu trabajo
				cmdTPlay.Text = "Continue";
				cmdTPause.Text = "Pause";
				cmdTStop.Text = "Stop";
				cmdTDescansar.Text = "Take a Break";
				cmdTTiempo.Text = "Time Settings";
				cmdTIdioma.Text = "Language";
				cmdTFondo.Text = "Background";
				cmdTAcercaDe.Text = "About";
				cmdTSalir.Text = "Quit";
				
				//barra ajustes
				fmeAjustes.Text = "Adjust Time Settings";
				lblTrabajo.Text = "Work Time (Minutes):";
				lblDescanso.Text = "Break Time (Seconds):";
				
				//barra fondo
				fmeFondo.Text = "Change Background";
				optImagen.Text = "Image";

				//Tooltips
				ttp.SetToolTip(cmdGuardar,"Save");
				ttp.SetToolTip(cmdAplicar,"Apply");
				ttp.SetToolTip(cmdCancelarAjuste,"Cancel");
				ttp.SetToolTip(cmdCancelarFondo,"OK");
				ttp.SetToolTip(cmdAcercaDe,"OK");
			}
			else
			{
				//menu trabajo
				cmdTPlay.Text = "Continuar";
				cmdTPause.Text = "Pausar";
				cmdTStop.Text = "Detener";
				cmdTDescansar.Text = "Descansar";
				cmdTTiempo.Text = "Ajustar Tiempos";
				cmdTIdioma.Text = "Idioma";
				cmdTFondo.Text = "Fondo";
				cmdTAcercaDe.Text = "Acerca De";
				cmdTSalir.Text = "Salir";
				
				//barra ajustes
				fmeAjustes.Text = "Ajustar Tiempos de Descanso";
				lblTrabajo.Text = "Trabajo (Minutos):";
				lblDescanso.Text = "Descanso (Segundos):";
				
				//barra fondo
				fmeFondo.Text = "Cambiar Fondo";
				optImagen.Text = "Imagen";

				//Tooltips
				ttp.SetToolTip(cmdGuardar,"Guardar");
				ttp.SetToolTip(cmdAplicar,"Aplicar");
				ttp.SetToolTip(cmdCancelarAjuste,"Cancelar");
				ttp.SetToolTip(cmdCancelarFondo,"Aceptar");
				ttp.SetToolTip(cmdAcercaDe,"Aceptar");
			}
			
			//translado de nombres a toda la barra
			fmeIdioma.Text = cmdTIdioma.Text;
			fmeAcercaDe.Text = cmdTAcercaDe.Text;
			
			//translado de nombres al menu del clic derecho
			mnuContinuar.Text = cmdTPlay.Text;
			mnuPausar.Text = cmdTPause.Text;
			mnuDetener.Text = cmdTStop.Text;
			mnuDescansar.Text = cmdTDescansar.Text;
			mnuSalir.Text = cmdTSalir.Text;
		}
		
		void CmdCancelarFondoClick(object sender, EventArgs e)
		{
			fmeFondo.Visible = false;
		}
		
		void CmdImagenClick(object sender, EventArgs e)
		{
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				optImagen.Checked = true;
				//se libera la imagen anterior, que mantiene su archivo abierto.
				if (pic.Image != null)
				{
					pic.Image.Dispose();
				}
				pic.Image = cargarImagen(ofd.FileName);
				// ruta keeps the trailing separator so that ruta + imagen rebuilds the path.
				// "C:\fotos\a.png" gives ruta "C:\fotos\" and imagen "a.png"; "/fotos/a.png" gives "/fotos/".
				ruta = ofd.FileName.Substring(0, ofd.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1);
				imagen = ofd.FileName.Substring(ruta.Length, ofd.FileName.Length - ruta.Length);
			}
			// This runs even when the dialog is cancelled. It saves whichever option is checked,
			// together with the current ruta and imagen.
			ActualizarDatos(3);
		}
		
		void CmdColorClick(object sender, EventArgs e)
		{
			// Checked before the dialog opens, so colour mode is chosen and saved even if the
			// dialog is cancelled.
			optColor.Checked = true;
			cdi.Color = cmdColor.BackColor;
			
			if (cdi.ShowDialog() == DialogResult.OK)
			{
				cmdColor.BackColor = cdi.Color;
				// ToArgb puts alpha in the top byte, so opaque colours are stored as negative
				// numbers; opaque white is -1. int.Parse in LeerDatos reads the sign back.
				color = cmdColor.BackColor.ToArgb();
			}
			
			ActualizarDatos(3);
		}
		
		void cargarFondo(bool pantallaCompleta = true)
		{
			if (pantallaCompleta) //modo pantalla completo
			{
				// The colour is set even when an image is used. It shows wherever the image does
				// not cover, and when cargarImagen returns null.
				this.BackColor = Color.FromArgb(color);
				if (optImagen.Checked)
				{
					this.BackgroundImage = cargarImagen();
				}
			}
			else //modo normal
			{
				//se libera la imagen del descanso, que mantiene su archivo abierto.
				if (this.BackgroundImage != null)
				{
					this.BackgroundImage.Dispose();
				}
				this.BackgroundImage = null;
				this.BackColor = Color.FromKnownColor(KnownColor.Control);
			}
		}
		
		Image cargarImagen(string rutaCompleta = "")
		{
			string archivo = "";
			// An empty argument means the saved picture. That is ruta + imagen, or the imagenes
			// folder under the startup path when no ruta is saved. A file that does not exist
			// gives null, and no image is shown.
			if (rutaCompleta == "")
			{
				if (ruta.Length > 0)
				{
					archivo = ruta + imagen;
				}
				else
				{
					archivo = Application.StartupPath + @"\imagenes\" + imagen;
				}
			}
			else
			{
				archivo = rutaCompleta;
			}

			if (File.Exists(archivo))
			{
				// Image.FromFile keeps the file open until the image is disposed.
				return Image.FromFile(archivo);
			}
			else
			{
				return null;
			}
		}
		
		void CmdAcercaDeClick(object sender, EventArgs e)
		{
			fmeAcercaDe.Visible = false;
		}
		
		void LinkLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("IExplore","http://www.proyecto-libre.example/");
		}
		
		#endregion
		
		#region EVENTOS DE ICONO EN LA BANDEJA DE SISTEMA Y DEL MENU CONTEXTUAL
		void NicMouseDoubleClick(object sender, MouseEventArgs e)
		{
			Show();
			WindowState = FormWindowState.Normal;
			nic.Visible = false;
		}
		
		void MnuContinuarClick(object sender, EventArgs e)
		{
			CmdTPlayClick(null, null);
		}
		
		void MnuPausarClick(object sender, EventArgs e)
		{
			CmdTPauseClick(null, null);
		}
		
		void MnuDetenerClick(object sender, EventArgs e)
		{
			CmdTStopClick(null, null);
		}

		void MnuDescansarClick(object sender, EventArgs e)
		{
			CmdTDescansarClick(null, null);
		}
		
		void MnuSalirClick(object sender, EventArgs e)
		{
			CmdTSalirClick(null, null);
		}
		
		void MnuAbrirClick(object sender, EventArgs e)
		{
			NicMouseDoubleClick(null, null);
		}
		#endregion
		
		#region GUARDAR Y LEER DATOS
		private void LeerDatos()
		{			
			// These defaults apply to any key missing from the file. color is not reset here, so
			// without a color line it keeps its previous value, which is 0 on the first load.
			tiempo = 300; //5 minutos de trabajo por defecto.
			descanso = 6; //6 segundos de descanso por defecto.
			idioma = "es"; //idioma por defecto.
			usaImagen = false; //fondo por defecto (false es color liso).
			ruta = "";
			imagen = "";
			
			// The file must exist, since File.OpenText throws if it is missing. Each key must
			// start its line, because the value is cut at a fixed offset equal to the key's
			// length.
			using(StreamReader sr = File.OpenText(Application.StartupPath + @"\datos\datos.dat"))
			{
				string linea = "";
				while ((linea = sr.ReadLine()) != null)
				{
					// Keys are matched with Contains in this order, so the first key found in a
					// line wins.
					if (linea.Contains("trabajo="))
					{
						tiempo = int.Parse(linea.Substring(8, linea.Length - 8)) * 60; //convertimos el tiempo a segundos
					}
					else if (linea.Contains("descanso="))
					{
						descanso = int.Parse(linea.Substring(9,linea.Length-9));
					}
					else if (linea.Contains("idioma="))
					{
						idioma = linea.Substring(7,(linea.Length-7));
					}
					else if(linea.Contains("fondo=")){
						string fondo = linea.Substring(6,(linea.Length-6));
						if(fondo == "imagen"){
							usaImagen = true;
						}
					}
					else if(linea.Contains("ruta="))
					{
						ruta = linea.Substring(5,(linea.Length-5));
					}
					else if(linea.Contains("imagen="))
					{
						imagen = linea.Substring(7,(linea.Length-7));
					}
					else if(linea.Contains("color="))
					{
						color = int.Parse( linea.Substring(6,linea.Length-6) );
					}
				}
			}
		}
		//colocamos otro argumento porque al guardar no actualiza el idioma ni los fondos, y si los actualiza al usar los botones fuera
		//de la sección de ajustes.
		void ActualizarDatos(int arg = 1)
		{
			//Este método almacena en el archivo los tiempos de trabajo y descanso, el idioma o el fondo,
			//según el argumento recibido.
			StringBuilder sb = new StringBuilder();
			// Only lines already in the file are rewritten; a key missing from the file is not
			// added. arg selects the group: 1 for times, 2 for language, 3 for background. Every
			// other line is copied unchanged.
			string[] lineas = File.ReadAllLines(Application.StartupPath + @"\datos\datos.dat");
			foreach (string linea in lineas)
			{
				if (linea.Contains("trabajo=") && arg == 1) //Ajustes de tiempo.
				{
					// The minutes are written as typed, and LeerDatos multiplies them by 60.
					sb.Append("trabajo=" + dudTrabajo.Text + "\r\n");
				}
				else if (linea.Contains("descanso=") && arg == 1) //Ajustes de tiempo.
				{
					sb.Append("descanso=" + dudDescanso.Text + "\r\n");
				}
				else if (linea.Contains("idioma=") && arg == 2) //Idioma
				{
					sb.Append("idioma=" + idioma + "\r\n");
				}
				else if (linea.Contains("fondo=") && arg == 3) //Fondo
				{
					string fondo = optImagen.Checked ? "imagen" : "color";
					sb.Append("fondo=" + fondo + "\r\n");
				}
				else if (linea.Contains("color=") && arg == 3) //Fondo
				{
					sb.Append("color=" + color.ToString() + "\r\n");
				}
				else if (linea.Contains("ruta=") && arg == 3) //Fondo
				{
					sb.Append("ruta=" + ruta + "\r\n");
				}
				else if (linea.Contains("imagen=") && arg == 3) //Fondo
				{
					sb.Append("imagen=" + imagen + "\r\n");
				}
				else
				{
					sb.Append(linea+"\r\n");
				}
			}
			// The whole file is replaced, with CRLF line ends.
			File.WriteAllText(Application.StartupPath + @"\datos\datos.dat", sb.ToString());
		}
		
		void NicMouseMove(object sender, MouseEventArgs e)
		{
			// NotifyIcon.Text accepts at most 63 characters. The longest text here, with the
			// English prefix, is 35.
			nic.Text = "uDescanso\r\n"+lblTiempo.Text;
		}
		#endregion
		
		#region DISEÑO DE INTERFAZ
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
			this.tmr = new System.Windows.Forms.Timer(this.components);
			this.lblTiempo = new System.Windows.Forms.Label();
			this.pnlInfo = new System.Windows.Forms.Panel();
			this.bar = new System.Windows.Forms.ProgressBar();
			this.cmdCancelar = new System.Windows.Forms.Button();
			this.fmeAjustes = new System.Windows.Forms.GroupBox();
			this.cmdCancelarAjuste = new System.Windows.Forms.Button();
			this.cmdGuardar = new System.Windows.Forms.Button();
			this.cmdAplicar = new System.Windows.Forms.Button();
			this.dudTrabajo = new System.Windows.Forms.DomainUpDown();
			this.dudDescanso = new System.Windows.Forms.DomainUpDown();
			this.lblDescanso = new System.Windows.Forms.Label();
			this.lblTrabajo = new System.Windows.Forms.Label();
			this.pnlDescanso = new System.Windows.Forms.Panel();
			this.lblTiempoDescanso = new System.Windows.Forms.Label();
			this.fmeAcercaDe = new System.Windows.Forms.GroupBox();
			this.link = new System.Windows.Forms.LinkLabel();
			this.lblAcercaDe = new System.Windows.Forms.Label();
			this.cmdAcercaDe = new System.Windows.Forms.Button();
			this.nic = new System.Windows.Forms.NotifyIcon(this.components);
			this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuAbrir = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuContinuar = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPausar = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDetener = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuDescansar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuSalir = new System.Windows.Forms.ToolStripMenuItem();
			this.btl = new System.Windows.Forms.ToolStrip();
			this.cmdTPlay = new System.Windows.Forms.ToolStripButton();
			this.cmdTPause = new System.Windows.Forms.ToolStripButton();
			this.cmdTStop = new System.Windows.Forms.ToolStripButton();
			this.cmdTSalir = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdTDescansar = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdTTiempo = new System.Windows.Forms.ToolStripButton();
			this.cmdTIdioma = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdTAcercaDe = new System.Windows.Forms.ToolStripButton();
			this.cmdTFondo = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.ttp = new System.Windows.Forms.ToolTip(this.components);
			this.cmdEN = new System.Windows.Forms.Button();
			this.cmdES = new System.Windows.Forms.Button();
			this.cmdCancelarFondo = new System.Windows.Forms.Button();
			this.fmeIdioma = new System.Windows.Forms.GroupBox();
			this.fmeFondo = new System.Windows.Forms.GroupBox();
			this.cmdImagen = new System.Windows.Forms.Button();
			this.cmdColor = new System.Windows.Forms.Button();
			this.pic = new System.Windows.Forms.PictureBox();
			this.optImagen = new System.Windows.Forms.RadioButton();
			this.optColor = new System.Windows.Forms.RadioButton();
			this.ofd = new System.Windows.Forms.OpenFileDialog();
			this.cdi = new System.Windows.Forms.ColorDialog();
			this.pnlInfo.SuspendLayout();
			this.fmeAjustes.SuspendLayout();
			this.pnlDescanso.SuspendLayout();
			this.fmeAcercaDe.SuspendLayout();
			this.cms.SuspendLayout();
			this.btl.SuspendLayout();
			this.fmeIdioma.SuspendLayout();
			this.fmeFondo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
			this.SuspendLayout();
			// 
			// tmr
			// 
			this.tmr.Interval = 1000;
			this.tmr.Tick += new System.EventHandler(this.TmrTick);
			// 
			// lblTiempo
			// 
			this.lblTiempo.BackColor = System.Drawing.Color.Transparent;
			this.lblTiempo.Font = new System.Drawing.Font("Ubuntu", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTiempo.ForeColor = System.Drawing.Color.Black;
			this.lblTiempo.Location = new System.Drawing.Point(0, 0);
			this.lblTiempo.Name = "lblTiempo";
			this.lblTiempo.Size = new System.Drawing.Size(264, 40);
			this.lblTiempo.TabIndex = 0;
			this.lblTiempo.Text = "Descanso en 00:00:00";
			this.lblTiempo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlInfo
			// 
			this.pnlInfo.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.pnlInfo.Controls.Add(this.lblTiempo);
			this.pnlInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlInfo.Location = new System.Drawing.Point(0, 24);
			this.pnlInfo.Name = "pnlInfo";
			this.pnlInfo.Size = new System.Drawing.Size(264, 40);
			this.pnlInfo.TabIndex = 2;
			// 
			// bar
			// 
			this.bar.Location = new System.Drawing.Point(91, 0);
			this.bar.Name = "bar";
			this.bar.Size = new System.Drawing.Size(272, 23);
			this.bar.TabIndex = 3;
			// 
			// cmdCancelar
			// 
			this.cmdCancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdCancelar.BackgroundImage")));
			this.cmdCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.cmdCancelar.Location = new System.Drawing.Point(423, 0);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(24, 24);
			this.cmdCancelar.TabIndex = 2;
			this.cmdCancelar.UseVisualStyleBackColor = true;
			this.cmdCancelar.Click += new System.EventHandler(this.CmdCancelarClick);
			// 
			// fmeAjustes
			// 
			this.fmeAjustes.Controls.Add(this.cmdCancelarAjuste);
			this.fmeAjustes.Controls.Add(this.cmdGuardar);
			this.fmeAjustes.Controls.Add(this.cmdAplicar);
			this.fmeAjustes.Controls.Add(this.dudTrabajo);
			this.fmeAjustes.Controls.Add(this.dudDescanso);
			this.fmeAjustes.Controls.Add(this.lblDescanso);
			this.fmeAjustes.Controls.Add(this.lblTrabajo);
			this.fmeAjustes.Font = new System.Drawing.Font("Ubuntu", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fmeAjustes.Location = new System.Drawing.Point(0, 70);
			this.fmeAjustes.Name = "fmeAjustes";
			this.fmeAjustes.Size = new System.Drawing.Size(264, 134);
			this.fmeAjustes.TabIndex = 3;
			this.fmeAjustes.TabStop = false;
			this.fmeAjustes.Text = "Ajustar Tiempos de Descanso";
			// 
			// cmdCancelarAjuste
			// 
			this.cmdCancelarAjuste.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdCancelarAjuste.Image = ((System.Drawing.Image)(resources.GetObject("cmdCancelarAjuste.Image")));
			this.cmdCancelarAjuste.Location = new System.Drawing.Point(12, 94);
			this.cmdCancelarAjuste.Name = "cmdCancelarAjuste";
			this.cmdCancelarAjuste.Size = new System.Drawing.Size(32, 32);
			this.cmdCancelarAjuste.TabIndex = 4;
			this.ttp.SetToolTip(this.cmdCancelarAjuste, "Cancelar Ajuste de Tiempo");
			this.cmdCancelarAjuste.UseVisualStyleBackColor = true;
			this.cmdCancelarAjuste.Click += new System.EventHandler(this.CmdCancelarAjusteClick);
			// 
			// cmdGuardar
			// 
			this.cmdGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdGuardar.Image = ((System.Drawing.Image)(resources.GetObject("cmdGuardar.Image")));
			this.cmdGuardar.Location = new System.Drawing.Point(226, 94);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(32, 32);
			this.cmdGuardar.TabIndex = 3;
			this.ttp.SetToolTip(this.cmdGuardar, "Guardar");
			this.cmdGuardar.UseVisualStyleBackColor = true;
			this.cmdGuardar.Click += new System.EventHandler(this.CmdGuardarClick);
			// 
			// cmdAplicar
			// 
			this.cmdAplicar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdAplicar.Image = ((System.Drawing.Image)(resources.GetObject("cmdAplicar.Image")));
			this.cmdAplicar.Location = new System.Drawing.Point(191, 94);
			this.cmdAplicar.Name = "cmdAplicar";
			this.cmdAplicar.Size = new System.Drawing.Size(32, 32);
			this.cmdAplicar.TabIndex = 2;
			this.ttp.SetToolTip(this.cmdAplicar, "Aplicar");
			this.cmdAplicar.UseVisualStyleBackColor = true;
			this.cmdAplicar.Click += new System.EventHandler(this.CmdAplicarClick);
			// 
			// dudTrabajo
			// 
			this.dudTrabajo.Location = new System.Drawing.Point(191, 27);
			this.dudTrabajo.Name = "dudTrabajo";
			this.dudTrabajo.Size = new System.Drawing.Size(67, 22);
			this.dudTrabajo.TabIndex = 0;
			this.dudTrabajo.Text = "1";
			this.dudTrabajo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.dudTrabajo.TextChanged += new System.EventHandler(this.DudTrabajoTextChanged);
			// 
			// dudDescanso
			// 
			this.dudDescanso.Location = new System.Drawing.Point(191, 62);
			this.dudDescanso.Name = "dudDescanso";
			this.dudDescanso.Size = new System.Drawing.Size(67, 22);
			this.dudDescanso.TabIndex = 1;
			this.dudDescanso.Text = "1";
			this.dudDescanso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.dudDescanso.TextChanged += new System.EventHandler(this.DudDescansoTextChanged);
			// 
			// lblDescanso
			// 
			this.lblDescanso.Location = new System.Drawing.Point(12, 61);
			this.lblDescanso.Name = "lblDescanso";
			this.lblDescanso.Size = new System.Drawing.Size(173, 22);
			this.lblDescanso.TabIndex = 1;
			this.lblDescanso.Text = "Descanso (Segundos):";
			this.lblDescanso.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTrabajo
			// 
			this.lblTrabajo.Location = new System.Drawing.Point(12, 27);
			this.lblTrabajo.Name = "lblTrabajo";
			this.lblTrabajo.Size = new System.Drawing.Size(173, 22);
			this.lblTrabajo.TabIndex = 0;
			this.lblTrabajo.Text = "Trabajo (Minutos):";
			this.lblTrabajo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlDescanso
			// 
			this.pnlDescanso.BackColor = System.Drawing.Color.Black;
			this.pnlDescanso.Controls.Add(this.cmdCancelar);
			this.pnlDescanso.Controls.Add(this.bar);
			this.pnlDescanso.Controls.Add(this.lblTiempoDescanso);
			this.pnlDescanso.ForeColor = System.Drawing.Color.White;
			this.pnlDescanso.Location = new System.Drawing.Point(0, 350);
			this.pnlDescanso.Name = "pnlDescanso";
			this.pnlDescanso.Size = new System.Drawing.Size(447, 24);
			this.pnlDescanso.TabIndex = 5;
			// 
			// lblTiempoDescanso
			// 
			this.lblTiempoDescanso.BackColor = System.Drawing.Color.Transparent;
			this.lblTiempoDescanso.Font = new System.Drawing.Font("Ubuntu", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTiempoDescanso.Location = new System.Drawing.Point(0, 0);
			this.lblTiempoDescanso.Name = "lblTiempoDescanso";
			this.lblTiempoDescanso.Size = new System.Drawing.Size(94, 24);
			this.lblTiempoDescanso.TabIndex = 4;
			this.lblTiempoDescanso.Text = "00:00:00";
			// 
			// fmeAcercaDe
			// 
			this.fmeAcercaDe.Controls.Add(this.link);
			this.fmeAcercaDe.Controls.Add(this.lblAcercaDe);
			this.fmeAcercaDe.Controls.Add(this.cmdAcercaDe);
			this.fmeAcercaDe.Font = new System.Drawing.Font("Ubuntu", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fmeAcercaDe.Location = new System.Drawing.Point(270, 213);
			this.fmeAcercaDe.Name = "fmeAcercaDe";
			this.fmeAcercaDe.Size = new System.Drawing.Size(264, 134);
			this.fmeAcercaDe.TabIndex = 7;
			this.fmeAcercaDe.TabStop = false;
			this.fmeAcercaDe.Text = "Acerca De";
			// 
			// link
			// 
			this.link.LinkColor = System.Drawing.Color.Navy;
			this.link.Location = new System.Drawing.Point(6, 105);
			this.link.Name = "link";
			this.link.Size = new System.Drawing.Size(214, 21);
			this.link.TabIndex = 9;
			this.link.TabStop = true;
			this.link.Text = "Proyecto Libre Ejemplo";
			this.link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLinkClicked);
			// 
			// lblAcercaDe
			// 
			this.lblAcercaDe.Location = new System.Drawing.Point(6, 26);
			this.lblAcercaDe.Name = "lblAcercaDe";
			this.lblAcercaDe.Size = new System.Drawing.Size(252, 58);
			this.lblAcercaDe.TabIndex = 6;
			this.lblAcercaDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmdAcercaDe
			// 
			this.cmdAcercaDe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdAcercaDe.Image = ((System.Drawing.Image)(resources.GetObject("cmdAcercaDe.Image")));
			this.cmdAcercaDe.Location = new System.Drawing.Point(226, 94);
			this.cmdAcercaDe.Name = "cmdAcercaDe";
			this.cmdAcercaDe.Size = new System.Drawing.Size(32, 32);
			this.cmdAcercaDe.TabIndex = 5;
			this.ttp.SetToolTip(this.cmdAcercaDe, "Aceptar");
			this.cmdAcercaDe.UseVisualStyleBackColor = true;
			this.cmdAcercaDe.Click += new System.EventHandler(this.CmdAcercaDeClick);
			// 
			// nic
			// 
			this.nic.ContextMenuStrip = this.cms;
			this.nic.Text = "uDescanso";
			this.nic.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NicMouseDoubleClick);
			this.nic.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NicMouseMove);
			// 
			// cms
			// 
			this.cms.Font = new System.Drawing.Font("Ubuntu", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAbrir,
            this.toolStripSeparator5,
            this.mnuContinuar,
            this.mnuPausar,
            this.mnuDetener,
            this.toolStripSeparator7,
            this.mnuDescansar,
            this.toolStripSeparator6,
            this.mnuSalir});
			this.cms.Name = "cms";
			this.cms.Size = new System.Drawing.Size(174, 154);
			// 
			// mnuAbrir
			// 
			this.mnuAbrir.Image = ((System.Drawing.Image)(resources.GetObject("mnuAbrir.Image")));
			this.mnuAbrir.Name = "mnuAbrir";
			this.mnuAbrir.Size = new System.Drawing.Size(173, 22);
			this.mnuAbrir.Text = "uDescanso";
			this.mnuAbrir.Click += new System.EventHandler(this.MnuAbrirClick);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(170, 6);
			// 
			// mnuContinuar
			// 
			this.mnuContinuar.Image = ((System.Drawing.Image)(resources.GetObject("mnuContinuar.Image")));
			this.mnuContinuar.Name = "mnuContinuar";
			this.mnuContinuar.Size = new System.Drawing.Size(173, 22);
			this.mnuContinuar.Text = "Continuar";
			this.mnuContinuar.Click += new System.EventHandler(this.MnuContinuarClick);
			// 
			// mnuPausar
			// 
			this.mnuPausar.Image = ((System.Drawing.Image)(resources.GetObject("mnuPausar.Image")));
			this.mnuPausar.Name = "mnuPausar";
			this.mnuPausar.Size = new System.Drawing.Size(173, 22);
			this.mnuPausar.Text = "Pausar";
			this.mnuPausar.Click += new System.EventHandler(this.MnuPausarClick);
			// 
			// mnuDetener
			// 
			this.mnuDetener.Image = ((System.Drawing.Image)(resources.GetObject("mnuDetener.Image")));
			this.mnuDetener.Name = "mnuDetener";
			this.mnuDetener.Size = new System.Drawing.Size(173, 22);
			this.mnuDetener.Text = "Detener";
			this.mnuDetener.Click += new System.EventHandler(this.MnuDetenerClick);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(170, 6);
			// 
			// mnuDescansar
			// 
			this.mnuDescansar.Image = ((System.Drawing.Image)(resources.GetObject("mnuDescansar.Image")));
			this.mnuDescansar.Name = "mnuDescansar";
			this.mnuDescansar.Size = new System.Drawing.Size(173, 22);
			this.mnuDescansar.Text = "Descansar Ahora";
			this.mnuDescansar.Click += new System.EventHandler(this.MnuDescansarClick);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(170, 6);
			// 
			// mnuSalir
			// 
			this.mnuSalir.Image = ((System.Drawing.Image)(resources.GetObject("mnuSalir.Image")));
			this.mnuSalir.Name = "mnuSalir";
			this.mnuSalir.Size = new System.Drawing.Size(173, 22);
			this.mnuSalir.Text = "Cerrar";
			this.mnuSalir.Click += new System.EventHandler(this.MnuSalirClick);
			// 
			// btl
			// 
			this.btl.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.btl.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.btl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdTPlay,
            this.cmdTPause,
            this.cmdTStop,
            this.cmdTSalir,
            this.toolStripSeparator1,
            this.cmdTDescansar,
            this.toolStripSeparator2,
            this.cmdTTiempo,
            this.cmdTIdioma,
            this.toolStripSeparator4,
            this.cmdTAcercaDe,
            this.cmdTFondo,
            this.toolStripSeparator3});
			this.btl.Location = new System.Drawing.Point(0, 0);
			this.btl.Name = "btl";
			this.btl.Size = new System.Drawing.Size(542, 25);
			this.btl.TabIndex = 8;
			this.btl.Text = "Barra de Herramientas";
			// 
			// cmdTPlay
			// 
			this.cmdTPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdTPlay.Image = ((System.Drawing.Image)(resources.GetObject("cmdTPlay.Image")));
			this.cmdTPlay.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdTPlay.Name = "cmdTPlay";
			this.cmdTPlay.Size = new System.Drawing.Size(23, 22);
			this.cmdTPlay.Text = "Continuar";
			this.cmdTPlay.Click += new System.EventHandler(this.CmdTPlayClick);
			// 
			// cmdTPause
			// 
			this.cmdTPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdTPause.Image = ((System.Drawing.Image)(resources.GetObject("cmdTPause.Image")));
			this.cmdTPause.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdTPause.Name = "cmdTPause";
			this.cmdTPause.Size = new System.Drawing.Size(23, 22);
			this.cmdTPause.Text = "Pausar";
			this.cmdTPause.Click += new System.EventHandler(this.CmdTPauseClick);
			// 
			// cmdTStop
			// 
			this.cmdTStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdTStop.Image = ((System.Drawing.Image)(resources.GetObject("cmdTStop.Image")));
			this.cmdTStop.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdTStop.Name = "cmdTStop";
			this.cmdTStop.Size = new System.Drawing.Size(23, 22);
			this.cmdTStop.Text = "Detener";
			this.cmdTStop.Click += new System.EventHandler(this.CmdTStopClick);
			// 
			// cmdTSalir
			// 
			this.cmdTSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.cmdTSalir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdTSalir.Image = ((System.Drawing.Image)(resources.GetObject("cmdTSalir.Image")));
			this.cmdTSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdTSalir.Name = "cmdTSalir";
			this.cmdTSalir.Size = new System.Drawing.Size(23, 22);
			this.cmdTSalir.Text = "Salir";
			this.cmdTSalir.Click += new System.EventHandler(this.CmdTSalirClick);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// cmdTDescansar
			// 
			this.cmdTDescansar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdTDescansar.Image = ((System.Drawing.Image)(resources.GetObject("cmdTDescansar.Image")));
			this.cmdTDescansar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdTDescansar.Name = "cmdTDescansar";
			this.cmdTDescansar.Size = new System.Drawing.Size(23, 22);
			this.cmdTDescansar.Text = "Descansar";
			this.cmdTDescansar.Click += new System.EventHandler(this.CmdTDescansarClick);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// cmdTTiempo
			// 
			this.cmdTTiempo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdTTiempo.Image = ((System.Drawing.Image)(resources.GetObject("cmdTTiempo.Image")));
			this.cmdTTiempo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdTTiempo.Name = "cmdTTiempo";
			this.cmdTTiempo.Size = new System.Drawing.Size(23, 22);
			this.cmdTTiempo.Text = "Ajustar Tiempos";
			this.cmdTTiempo.Click += new System.EventHandler(this.CmdTTiempoClick);
			// 
			// cmdTIdioma
			// 
			this.cmdTIdioma.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdTIdioma.Image = ((System.Drawing.Image)(resources.GetObject("cmdTIdioma.Image")));
			this.cmdTIdioma.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdTIdioma.Name = "cmdTIdioma";
			this.cmdTIdioma.Size = new System.Drawing.Size(23, 22);
			this.cmdTIdioma.Text = "Idioma";
			this.cmdTIdioma.Click += new System.EventHandler(this.CmdTIdiomaClick);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// cmdTAcercaDe
			// 
			this.cmdTAcercaDe.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.cmdTAcercaDe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdTAcercaDe.Image = ((System.Drawing.Image)(resources.GetObject("cmdTAcercaDe.Image")));
			this.cmdTAcercaDe.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdTAcercaDe.Name = "cmdTAcercaDe";
			this.cmdTAcercaDe.Size = new System.Drawing.Size(23, 22);
			this.cmdTAcercaDe.Text = "Acerca De";
			this.cmdTAcercaDe.Click += new System.EventHandler(this.CmdTAcercaDeClick);
			// 
			// cmdTFondo
			// 
			this.cmdTFondo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cmdTFondo.Image = ((System.Drawing.Image)(resources.GetObject("cmdTFondo.Image")));
			this.cmdTFondo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cmdTFondo.Name = "cmdTFondo";
			this.cmdTFondo.Size = new System.Drawing.Size(23, 22);
			this.cmdTFondo.Text = "Fondo";
			this.cmdTFondo.Click += new System.EventHandler(this.CmdTFondoClick);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// cmdEN
			// 
			this.cmdEN.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdEN.Image = ((System.Drawing.Image)(resources.GetObject("cmdEN.Image")));
			this.cmdEN.Location = new System.Drawing.Point(76, 21);
			this.cmdEN.Name = "cmdEN";
			this.cmdEN.Size = new System.Drawing.Size(64, 42);
			this.cmdEN.TabIndex = 6;
			this.ttp.SetToolTip(this.cmdEN, "English");
			this.cmdEN.UseVisualStyleBackColor = true;
			this.cmdEN.Click += new System.EventHandler(this.CmdENClick);
			// 
			// cmdES
			// 
			this.cmdES.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdES.Image = ((System.Drawing.Image)(resources.GetObject("cmdES.Image")));
			this.cmdES.Location = new System.Drawing.Point(6, 21);
			this.cmdES.Name = "cmdES";
			this.cmdES.Size = new System.Drawing.Size(64, 42);
			this.cmdES.TabIndex = 5;
			this.ttp.SetToolTip(this.cmdES, "Español");
			this.cmdES.UseVisualStyleBackColor = true;
			this.cmdES.Click += new System.EventHandler(this.CmdESClick);
			// 
			// cmdCancelarFondo
			// 
			this.cmdCancelarFondo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdCancelarFondo.Image = ((System.Drawing.Image)(resources.GetObject("cmdCancelarFondo.Image")));
			this.cmdCancelarFondo.Location = new System.Drawing.Point(226, 94);
			this.cmdCancelarFondo.Name = "cmdCancelarFondo";
			this.cmdCancelarFondo.Size = new System.Drawing.Size(32, 32);
			this.cmdCancelarFondo.TabIndex = 4;
			this.ttp.SetToolTip(this.cmdCancelarFondo, "Aceptar");
			this.cmdCancelarFondo.UseVisualStyleBackColor = true;
			this.cmdCancelarFondo.Click += new System.EventHandler(this.CmdCancelarFondoClick);
			// 
			// fmeIdioma
			// 
			this.fmeIdioma.Controls.Add(this.cmdEN);
			this.fmeIdioma.Controls.Add(this.cmdES);
			this.fmeIdioma.Font = new System.Drawing.Font("Ubuntu", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fmeIdioma.Location = new System.Drawing.Point(0, 213);
			this.fmeIdioma.Name = "fmeIdioma";
			this.fmeIdioma.Size = new System.Drawing.Size(264, 134);
			this.fmeIdioma.TabIndex = 8;
			this.fmeIdioma.TabStop = false;
			this.fmeIdioma.Text = "Idioma";
			// 
			// fmeFondo
			// 
			this.fmeFondo.Controls.Add(this.cmdImagen);
			this.fmeFondo.Controls.Add(this.cmdColor);
			this.fmeFondo.Controls.Add(this.pic);
			this.fmeFondo.Controls.Add(this.optImagen);
			this.fmeFondo.Controls.Add(this.optColor);
			this.fmeFondo.Controls.Add(this.cmdCancelarFondo);
			this.fmeFondo.Font = new System.Drawing.Font("Ubuntu", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fmeFondo.Location = new System.Drawing.Point(270, 70);
			this.fmeFondo.Name = "fmeFondo";
			this.fmeFondo.Size = new System.Drawing.Size(264, 134);
			this.fmeFondo.TabIndex = 5;
			this.fmeFondo.TabStop = false;
			this.fmeFondo.Text = "Cambiar Fondo";
			// 
			// cmdImagen
			// 
			this.cmdImagen.Location = new System.Drawing.Point(105, 61);
			this.cmdImagen.Name = "cmdImagen";
			this.cmdImagen.Size = new System.Drawing.Size(32, 22);
			this.cmdImagen.TabIndex = 12;
			this.cmdImagen.Text = "...";
			this.cmdImagen.UseVisualStyleBackColor = true;
			this.cmdImagen.Click += new System.EventHandler(this.CmdImagenClick);
			// 
			// cmdColor
			// 
			this.cmdColor.Location = new System.Drawing.Point(105, 27);
			this.cmdColor.Name = "cmdColor";
			this.cmdColor.Size = new System.Drawing.Size(32, 22);
			this.cmdColor.TabIndex = 11;
			this.cmdColor.UseVisualStyleBackColor = true;
			this.cmdColor.Click += new System.EventHandler(this.CmdColorClick);
			// 
			// pic
			// 
			this.pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pic.Location = new System.Drawing.Point(149, 21);
			this.pic.Name = "pic";
			this.pic.Size = new System.Drawing.Size(109, 62);
			this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pic.TabIndex = 9;
			this.pic.TabStop = false;
			// 
			// optImagen
			// 
			this.optImagen.Location = new System.Drawing.Point(12, 61);
			this.optImagen.Name = "optImagen";
			this.optImagen.Size = new System.Drawing.Size(96, 22);
			this.optImagen.TabIndex = 6;
			this.optImagen.TabStop = true;
			this.optImagen.Text = "Imagen";
			this.optImagen.UseVisualStyleBackColor = true;
			// 
			// optColor
			// 
			this.optColor.Location = new System.Drawing.Point(12, 26);
			this.optColor.Name = "optColor";
			this.optColor.Size = new System.Drawing.Size(96, 22);
			this.optColor.TabIndex = 5;
			this.optColor.TabStop = true;
			this.optColor.Text = "Color";
			this.optColor.UseVisualStyleBackColor = true;
			// 
			// ofd
			// 
			this.ofd.FileName = "openFileDialog1";
			this.ofd.Filter = "Imágenes|*.jpg;*.jpeg;*.gif;*.png;*.bmp";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(542, 394);
			this.Controls.Add(this.fmeFondo);
			this.Controls.Add(this.fmeIdioma);
			this.Controls.Add(this.btl);
			this.Controls.Add(this.fmeAcercaDe);
			this.Controls.Add(this.pnlDescanso);
			this.Controls.Add(this.fmeAjustes);
			this.Controls.Add(this.pnlInfo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "uDescanso";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormFormClosing);
			this.Load += new System.EventHandler(this.MainFormLoad);
			this.Resize += new System.EventHandler(this.MainFormResize);
			this.pnlInfo.ResumeLayout(false);
			this.fmeAjustes.ResumeLayout(false);
			this.pnlDescanso.ResumeLayout(false);
			this.fmeAcercaDe.ResumeLayout(false);
			this.cms.ResumeLayout(false);
			this.btl.ResumeLayout(false);
			this.btl.PerformLayout();
			this.fmeIdioma.ResumeLayout(false);
			this.fmeFondo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
