using System;
using System.Windows.Forms;
using System.IO;
using WelviVo.Utilidades;
using WelviVo.Utilidades.Encriptacion;
using WelviVo.Utilidades.Gestor;
using WelviVo.Utilidades.Recursos;
using WelviVo.Utilidades.Remoto;
using WelviVo.SoporteRemoto;

namespace WelviVo.Formularios
{
    /// <summary>
    /// Área de gestión de los mapas de distribución de WelviVo.
    /// </summary>
    public partial class formGestorMapa : Form
    {
        private bool m_bolVersionLocal = false; // Indica si se detecta una versión local del mapa
        private bool m_bolVersionRemota = false; // Indica si se detecta una versión remota del mapa

        private formWelviVoEspera m_formGestorEspera = null; // Formulario de espera durante la consulta al servidor

        #region Constructores

        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public formGestorMapa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor para mostrar un mapa determinado.
        /// </summary>
        /// <param name="strMapa">Nombre del mapa</param>
        public formGestorMapa(string strMapa)
        {
            InitializeComponent();

            Mapa = strMapa;
        }
        #endregion Constructores

        #region Mapa
        // Inicialización del mapa
        private void InicializaMapa()
        {
            // The local copy is looked for as "<name>.jpg" in the default maps folder; for Mapa
            // "Trucha" this gives "...\Trucha.jpg".
            string strRutaLocal = GestorWelviVo.RutaCarpetaMapasDefecto() + Path.DirectorySeparatorChar + Mapa + ".jpg";

            // Verifica si existe copia local
            if (File.Exists(strRutaLocal))
            {
                labelDisponibilidad.Text = GestorRecursos.CadenaTexto("GestorMapas_MapaLocal");
                m_bolVersionLocal = true;

                linklabelCargarDesdeServidor.Visible = false;
                linklabelCargarDesdeServidor.Enabled = false;

                MostrarMapa();
            }
            else // Sólo queda obtener información del servidor
            {
                InicializaEsperaExterna();

                bool bolServidor = false;
                bool bolMapa = false;


                // The server is checked first, and the file is queried only if the server answers.
                // A new GestorSoporteRemoto instance is used for each call.
                GestorSoporteRemoto remoto = new GestorSoporteRemoto();

                // Verifica la operatividad del servidor
                bolServidor = remoto.VerificaServidor(true);

                // Verifica la existencia de información en el servidor
                if (bolServidor)
                {
                    remoto = new GestorSoporteRemoto();
                    bolMapa = remoto.ExisteArchivo(Mapa + ".jpg", isrTipoArchivo.Mapa , string.Empty ,false);
                }

                // Modifica los controles del formulario en función de los datos recuperados
                linklabelCargarDesdeServidor.Visible = bolServidor;
                // The link is shown whenever the server answers, but it only accepts clicks when
                // the map exists there.
                linklabelCargarDesdeServidor.Enabled = bolMapa;

                // Mapa disponible en servidor
                if (bolMapa)
                {
                    // This resource key starts with "GestorMapa_", while the others start with
                    // "GestorMapas_".
                    labelDisponibilidad.Text = GestorRecursos.CadenaTexto("GestorMapa_MapaServidor");
                }
                else
                {
                    if (!bolServidor)
                    {
                        labelDisponibilidad.Text = GestorRecursos.CadenaTexto("GestorMapas_ServidorNoDisponible");
                    }
                    else
                    {
                        labelDisponibilidad.Text = GestorRecursos.CadenaTexto("GestorMapas_MapaNoDisponible");
                    }
                }

                FinalizaEsperaExterna();
            }

        }


        // Muestra el mapa actual
        private void MostrarMapa()
        {
            // Guarda el mapa mostrado para eliminarlo si era temporal
            string strAnterior = pictureboxMapa.ImageLocation;

            string strRutaMapa = string.Empty;

            // Obtiene la ruta del mapa, habilitando una copia temporal si es un archivo encriptado
            if (Mapa.Length > 0)
            {
                // CriptoFichero.ArchivoMapa may return a temporary path; an empty result clears
                // the picture.
                strRutaMapa = CriptoFichero.ArchivoMapa(Mapa);
            }

            if (strRutaMapa.Length > 0)
            {
                pictureboxMapa.ImageLocation = strRutaMapa;
            }
            else
            {
                pictureboxMapa.ImageLocation = string.Empty;
            }

            // Elimina el mapa anterior si era temporal
            if (strAnterior != null && strAnterior.Length > 0)
            {
                // Sólo elimina imágenes temporales
                if (File.Exists(strAnterior) && Path.GetFileName(strAnterior).StartsWith("_tmp_"))
                {
                    // Only files whose name starts with "_tmp_" are removed, so a real map on disk
                    // is never deleted here.
                    bool bolFocoEliminado = true;
                    int intIntentos = 0;

                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    // Espera hasta que esté liberado el fichero
                    while (bolFocoEliminado && intIntentos++ < CriptoFichero.IntentosBorradoTemporal)
                    {
                        // File.Delete throws while the file is still open, so this retries until
                        // the delete succeeds; Application.DoEvents lets the form keep processing
                        // messages between attempts. If the file never becomes free, the loop
                        // gives up after a limited number of attempts.
                        try
                        {
                            File.Delete(strAnterior);
                            bolFocoEliminado = false;
                        }
                        catch
                        {
                            Application.DoEvents();
                            bolFocoEliminado = true;
                        }                        
                    }
                                            
                }

                // The cursor is reset whenever a previous location existed, including when nothing
                // was deleted and the wait cursor was never set.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

                
        // Descarga el mapa requerido
        private void CargarMapa()
        {
            if (Mapa.Length > 0)
            {
                InicializaEsperaLocal();

                GestorSoporteRemoto remoto = new GestorSoporteRemoto();

                string strMensaje = string.Empty;
                int intResultado = 0;

                // The picture is refreshed only if the update reports success and the file then
                // exists at the expected local path.
                if (remoto.ActualizaArchivo(Mapa + ".jpg", (isrTipoArchivo.Mapa), string.Empty, out intResultado, out strMensaje))
                {
                    string strRutaMapa = GestorWelviVo.RutaCarpetaMapasDefecto() + Path.DirectorySeparatorChar + Mapa + ".jpg"; 

                    if (File.Exists(strRutaMapa)) 
                    {
                        // Muestra el mapa descargado
                        MostrarMapa(); 

                        // These two lines mark the map as a download from this session, which lets
                        // the close-time cleanup delete it.
                        m_bolVersionRemota = true;
                        checkboxDescargasTemporales.Visible = true; // Es una descarga exclusiva
                    }
                }

                FinalizaEsperaLocal();
            }
        }
        #endregion Mapa


        #region Mecanismos

        // Elimina las copias temporales de archivos descargados
        private void EliminaDescargasTemporales()
        {
            // Elimina la copia del mapa
            if (pictureboxMapa.ImageLocation != null && pictureboxMapa.ImageLocation.Length > 0 && File.Exists(pictureboxMapa.ImageLocation))
            {
                // This deletes whatever file the picture box currently points to, whether or not
                // it is a "_tmp_" copy.
                File.Delete(pictureboxMapa.ImageLocation);
            }


            // Elimina archivos locales sólo si es una copia descargada remotamente y no hay copia local
            if (!m_bolVersionLocal && m_bolVersionRemota)
            {
                if (checkboxDescargasTemporales.Checked) // Si indica que quiere borrar la copia descargada
                {
                    string strLocal = GestorWelviVo.RutaCarpetaMapasDefecto() + Path.DirectorySeparatorChar + Mapa + ".jpg"; 

                    if (strLocal.Length > 0 && File.Exists(strLocal)) // Elimina el archivo
                    {
                        File.Delete(strLocal);
                    }
                }

            }
        }


        #region Espera
        // Inicializa el proceso de espera de respuesta de servidores externos
        private void InicializaEsperaExterna()
        {
            // The null check keeps a second wait form from opening; FinalizaEsperaExterna resets
            // the field to null so the next wait can open one.
            if (m_formGestorEspera == null)
            {
                m_formGestorEspera = new formWelviVoEspera(false);
                m_formGestorEspera.EsperaMinimizada += new DelegadoGestorOperacionesEspera(m_formGestorEspera_EsperaMinimizada);

                m_formGestorEspera.Show();
                // DoEvents paints the wait form before the synchronous server calls block the UI
                // thread.
                Application.DoEvents();
            }
        }

        // Atiende la solicitud de minimizar del formulario de espera
        private void m_formGestorEspera_EsperaMinimizada()
        {
            WindowState = FormWindowState.Minimized;
        }

        // Finaliza el proceso de espera de respuesta de servidores externos
        private void FinalizaEsperaExterna()
        {
            if (m_formGestorEspera != null)
            {
                m_formGestorEspera.FinalizaEspera();
                m_formGestorEspera.Dispose();
                m_formGestorEspera = null;
            }
        }

        // Inicializa el proceso de espera local (Mapas)
        private void InicializaEsperaLocal()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Collapsing Panel1 hides the map and shows the wait picture in Panel2.
            splitcontainerImagenMapa.Panel2Collapsed = false;
            splitcontainerImagenMapa.Panel1Collapsed = true;
            pictureboxEspera.Enabled = true;

            Application.DoEvents();
        }

        // Finaliza el proceso de espera local (Mapas)
        private void FinalizaEsperaLocal()
        {
            pictureboxEspera.Enabled = false;
            // This collapses Panel2 and brings Panel1 with the map back into view.
            splitcontainerImagenMapa.Panel1Collapsed = false;
            splitcontainerImagenMapa.Panel2Collapsed = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;

            Application.DoEvents();
        }
        #endregion Espera

        #endregion Mecanismos


        #region Eventos

        // Evento de carga
        private void formGestorMapa_Load(object sender, EventArgs e)
        {
            InicializaMapa();
        }

        // Realiza la operación de descarga del mapa
        private void linklabelCargarDesdeServidor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Mapa.Length > 0)
            {
                CargarMapa();
            }
        }

        // Salida del formulario
        private void buttonCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Limpieza cuando se cierra el formulario
        private void formGestorMapa_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The temporary files are cleaned up on every close, whether the user pressed the
            // button or closed the window another way.
            EliminaDescargasTemporales();
        }

        #endregion Eventos


        #region Propiedades

        /// <summary>
        /// Mapa actualmente gestionado.
        /// </summary>
        public string Mapa
        {
            // The species label is the single store for the map name, so the label text and Mapa
            // always hold the same value, and Mapa never returns null from a label.
            get { return labelEspecie.Text; }
            set { labelEspecie.Text = value; }
        }
        #endregion Propiedades
    }
}
