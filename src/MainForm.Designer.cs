namespace uDescanso {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class MainForm {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal MainForm() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("uDescanso.MainForm", typeof(MainForm).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static System.Drawing.Bitmap cmdAcercaDe_Image {
            get {
                object obj = ResourceManager.GetObject("cmdAcercaDe.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cmdAplicar_Image {
            get {
                object obj = ResourceManager.GetObject("cmdAplicar.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cmdCancelar_BackgroundImage {
            get {
                object obj = ResourceManager.GetObject("cmdCancelar.BackgroundImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cmdCancelarAjuste_Image {
            get {
                object obj = ResourceManager.GetObject("cmdCancelarAjuste.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cmdCancelarFondo_Image {
            get {
                object obj = ResourceManager.GetObject("cmdCancelarFondo.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cmdEN_Image {
            get {
                object obj = ResourceManager.GetObject("cmdEN.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cmdES_Image {
            get {
                object obj = ResourceManager.GetObject("cmdES.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cmdGuardar_Image {
            get {
                object obj = ResourceManager.GetObject("cmdGuardar.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cmdTAcercaDe_Image {
            get {
                object obj = ResourceManager.GetObject("cmdTAcercaDe.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cmdTDescansar_Image {
            get {
                object obj = ResourceManager.GetObject("cmdTDescansar.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cmdTFondo_Image {
            get {
                object obj = ResourceManager.GetObject("cmdTFondo.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cmdTIdioma_Image {
            get {
                object obj = ResourceManager.GetObject("cmdTIdioma.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cmdTPause_Image {
            get {
                object obj = ResourceManager.GetObject("cmdTPause.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cmdTPlay_Image {
            get {
                object obj = ResourceManager.GetObject("cmdTPlay.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cmdTSalir_Image {
            get {
                object obj = ResourceManager.GetObject("cmdTSalir.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cmdTStop_Image {
            get {
                object obj = ResourceManager.GetObject("cmdTStop.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap cmdTTiempo_Image {
            get {
                object obj = ResourceManager.GetObject("cmdTTiempo.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap mnuAbrir_Image {
            get {
                object obj = ResourceManager.GetObject("mnuAbrir.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap mnuContinuar_Image {
            get {
                object obj = ResourceManager.GetObject("mnuContinuar.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap mnuDescansar_Image {
            get {
                object obj = ResourceManager.GetObject("mnuDescansar.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap mnuDetener_Image {
            get {
                object obj = ResourceManager.GetObject("mnuDetener.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap mnuPausar_Image {
            get {
                object obj = ResourceManager.GetObject("mnuPausar.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap mnuSalir_Image {
            get {
                object obj = ResourceManager.GetObject("mnuSalir.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
