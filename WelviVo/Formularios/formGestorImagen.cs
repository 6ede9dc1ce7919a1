using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using WelviVo.Utilidades.Encriptacion;
using WelviVo.Utilidades.Recursos;
using WelviVo.Utilidades.Remoto;
using WelviVo.Utilidades.SQLDB;

using WelviVo.Utilidades.Gestor;

namespace WelviVo.Formularios
{
    /// <summary>
    /// Formulario que permite la gestión de las descargas de imágenes.
    /// </summary>
    public partial class formGestorImagen : System.Windows.Forms.Form
    {
        #region Atributos

        /// <summary>
        /// Nombre de la imagen seleccionado.
        /// </summary>
        private string              m_strImagenSeleccionada     = string.Empty;

        /// <summary>
        /// <see cref="System.Windows.Forms.PictureBox"/> desde el que se ha abierto el panel.
        /// </summary>
        private System.Windows.Forms.PictureBox m_pictureboxPadre       = null;

        /// <summary>
        /// <see cref="System.Windows.Forms.PictureBox"/> a la que puede pertenecer pictureboxPadre.
        /// </summary>
        private System.Windows.Forms.PictureBox m_pictureboxAbuelo      = null;
        
        /// <summary>
        /// Formulario de espera que muestra la animación mientras se realizan tareas de acceso.
        /// </summary>
         private formWelviVoEspera      m_formGestorEspera          = null;

        #endregion
        #region WelviVoFormularios

        /// <summary>
        /// Constructor de formulario.
        /// </summary>
        public formGestorImagen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor de formulario.
        /// </summary>
        /// <param name="strImagen">Imagen que muestra el <see cref="PictureBox"/>.</param>
        /// <param name="pictureBoxPadre">Nombre de imagen a mostrar.</param>
        public formGestorImagen(string strImagen, PictureBox pictureBoxPadre)
        {
            InitializeComponent();
            Imagen = strImagen;
            PictureBoxPadre = pictureBoxPadre;
        }

        /// <summary>
        /// Constructor de formulario.
        /// </summary>
        /// <param name="strImagen">Imagen que muestra el <see cref="PictureBox"/>.</param>
        /// <param name="pictureBoxPadre">Nombre de imagen a mostrar.</param>
        /// <param name="pictureBoxAbuelo">Nombre de <see cref="PictureBox"/> con la que puede estar relacionada pictureBoxPadre.</param>
        public formGestorImagen(string strImagen, PictureBox pictureBoxPadre, PictureBox pictureBoxAbuelo)
        {
            InitializeComponent();
            Imagen = strImagen;
            PictureBoxPadre = pictureBoxPadre;
            PictureBoxAbuelo = pictureBoxAbuelo;
        }

        #endregion
        #region Propiedades

        /// <summary>
        /// Propiedad de acceso a la imagen a mostrar.
        /// </summary>
        public string Imagen
        {
            get
            {
                return labelImagen.Text;
            }
            set
            {
                labelImagen.Text = value;
            }
        }

        /// <summary>
        /// Imagen seleccionada por el usuario.
        /// </summary>
        public string ImagenSeleccionada
        {
            get
            {
                return m_strImagenSeleccionada;
            }
            set
            {
                m_strImagenSeleccionada = value;
            }
        }

        /// <summary>
        /// <see cref="System.Windows.Forms.PictureBox"/> desde el que se ha abierto el panel.
        /// </summary>
        public System.Windows.Forms.PictureBox PictureBoxPadre
        {
            get
            {
                return m_pictureboxPadre;
            }
            set
            {
                m_pictureboxPadre = value;
            }
        }

        /// <summary>
        /// <see cref="System.Windows.Forms.PictureBox"/> a la que puede pertenecer <see cref="m_pictureboxPadre"/>.
        /// </summary>
        public System.Windows.Forms.PictureBox PictureBoxAbuelo
        {
            get
            {
                return m_pictureboxAbuelo;
            }
            set
            {
                m_pictureboxAbuelo = value;
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Evento con acceso público para la suscripción a los eventos.
        /// </summary>
        public event WelviVo.Utilidades.Gestor.DelegadoVisualizacionImagenes NuevaImagenSeleccionada;

        #endregion
        #region Métodos internos

        /// <summary>
        /// Inicializa el selector de idiomas.
        /// </summary>
        private void InicializaSelector()
        {
            // This stays false when every language has a local image, because the server is then
            // never queried.
            bool blnReiniciar = false;

            InicializaEsperaExterna();

            // The preview is cleared before the list is rebuilt, so no image from a previous state
            // stays on screen.
            pictureboxImagen.ImageLocation = string.Empty;

            listviewIdiomaAplicacion.Items.Clear();
            // The list was just emptied, so this only hides the server link and leaves the preview
            // alone.
            InicializaSeleccionIdioma();

            System.Data.DataTable datatableIdiomas = WelviVo.Utilidades.SQLDB.GestorSQL.Idiomas();
            foreach (DataRow rowIdioma in datatableIdiomas.Rows)
            {
                // Construcción del List Item correspondiente al Idioma
                ListViewItem listviewitemIdioma = new ListViewItem(
                    new string[] { 
                        rowIdioma["Idioma"].ToString(),                                         // Código de Idioma
                        rowIdioma["Nombre"].ToString(),                                         // Nombre de Idioma
                        string.Empty});                                                         // Estado de LOCAL/REMOTO/NODISPONIBLE en el Servidor
                // The image indexes refer to imlSelector: 0 is local, 1 is on the server, 2 is
                // unavailable, 3 is a temporary download, and 4 is the server being unreachable.
                listviewitemIdioma.ImageIndex = 0;                                              // Número de bitmap en el Image List que representa a los índices

                // Comprueba si existe una imagen local, si no lo comprueba en remoto y determina si se representa localmente/remoto/nodefinidonienremoto
                string strArchivoLocal = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaImagenesIdioma(rowIdioma["Idioma"].ToString()) + Path.DirectorySeparatorChar + Imagen + ".jpg";
                // Local presence takes precedence, so the server is consulted only for languages
                // missing the file.
                if (System.IO.File.Exists(strArchivoLocal))                                     // Se comprueba primero en local y en función de ello se muestra
                {                                                                               // el indicador de local, remoto o no disponible en remoto
                    listviewitemIdioma.Tag = "L: " + strArchivoLocal;
                    listviewitemIdioma.SubItems[2].Text = GestorRecursos.CadenaTexto("GestorImagenes_ImagenLocal");
                    listviewitemIdioma.ImageIndex = 0;
                }
                else
                {
                    bool blnControlSW = false;
                    if (!blnControlSW)
                    {
                        GestorSoporteRemoto gestorRemoto = new GestorSoporteRemoto();           // Se verifica inicialmente si el servidor remoto es accesible
                        blnReiniciar = gestorRemoto.VerificaServidor(true);
                        blnControlSW = true;
                    }
                    if (blnReiniciar)
                    {
                        GestorSoporteRemoto gestorRemoto = new GestorSoporteRemoto();
                        if (gestorRemoto.ExisteArchivo(Imagen + ".jpg", WelviVo.SoporteRemoto.isrTipoArchivo.Imagen, rowIdioma["Idioma"].ToString(), false))
                        {
                            listviewitemIdioma.Tag = "R: ";                                     // Indica que no es un archivo local
                            listviewitemIdioma.SubItems[2].Text = GestorRecursos.CadenaTexto("GestorImagenes_ImagenServidor");
                            listviewitemIdioma.ImageIndex = 1;
                        }
                        else
                        {
                            listviewitemIdioma.SubItems[2].Text = GestorRecursos.CadenaTexto("GestorImagenes_ImagenNoDisponible");
                            listviewitemIdioma.ImageIndex = 2;
                        }
                    }
                    else
                    {
                        // If the server cannot be reached, the row keeps a null Tag, so selecting
                        // it shows no image and no load link.
                        listviewitemIdioma.SubItems[2].Text = GestorRecursos.CadenaTexto("GestorImagenes_ServidorNoDisponible");
                        listviewitemIdioma.ImageIndex = 4;
                    }
                }

                // Se realiza la adición del elemento al listview
                listviewIdiomaAplicacion.Items.Add(listviewitemIdioma);
            }
            FinalizaEsperaExterna();
        }

        /// <summary>
        /// Inicializa la selección de idioma.
        /// </summary>
        private void InicializaSeleccionIdioma()
        {
            linklabelCargarDesdeServidor.Visible = false;
            // The list has MultiSelect off, so a count of 1 is the only selected state. With
            // nothing selected, the preview and link are left as just cleared.
            if (listviewIdiomaAplicacion.SelectedItems.Count == 1)
            {
                if (listviewIdiomaAplicacion.SelectedItems[0].Tag != null)
                {
                    string strSeleccionado = listviewIdiomaAplicacion.SelectedItems[0].Tag.ToString();
                    // Tag prefixes form the state protocol of each row: "L: " means a local file,
                    // "D: " a file downloaded in this session, and "R: " a file only on the
                    // server. A null Tag means the image is unavailable or the server could not be
                    // reached. "L: " and "D: " are followed by the full path, "R: " by nothing.
                    if (strSeleccionado.StartsWith("L: ") || strSeleccionado.StartsWith("D: "))
                    {
                        MostrarImagen(labelImagen.Text, listviewIdiomaAplicacion.SelectedItems[0].SubItems[0].Text);
                    }
                    else
                    {
                        MostrarImagen(string.Empty, string.Empty);
                        // The server link is offered only for rows marked "R: ". Rows with no Tag
                        // never show it.
                        linklabelCargarDesdeServidor.Visible = (strSeleccionado.StartsWith("R: "));
                    }
                }
                else
                {
                    MostrarImagen(string.Empty, string.Empty);
                }
            }
        }

        /// <summary>
        /// Muestra una imagen en base a su nombre y su idioma.
        /// </summary>
        /// <param name="strImagenNombre">Nombre de la imagen a mostrar.</param>
        /// <param name="strIdioma">Idioma de la aplicación en el que se encuentra la imagen.</param>
        private void MostrarImagen(string strImagenNombre, string strIdioma)
        {
            // Se elimina la imagen anterior
            string strArchivoEliminar = pictureboxImagen.ImageLocation;

            // Se obtiene la ruta sobre la que está el archivo desencriptado temporal
            string strCartelImagen = string.Empty;
            bool blnReintentar;
            // An empty name skips the lookup, so the preview is cleared and the select button
            // disabled.
            if (strImagenNombre.Length > 0)
            {
                strCartelImagen = WelviVo.Utilidades.Encriptacion.CriptoFichero.ArchivoImagen(strImagenNombre, strIdioma);
            }

            // Se desactiva el control de borrado de marca en el PictureBox en función de si existe o no el archivo temporal
            if (strCartelImagen.Length > 0)
            {
                pictureboxImagen.ImageLocation = strCartelImagen;
                // Selecting is possible only while there is an image shown to report.
                buttonSeleccionarImagen.Enabled = true;
            }
            else
            {
                pictureboxImagen.ImageLocation = string.Empty;
                buttonSeleccionarImagen.Enabled = false;
            }

            // Se elimina el archivo temporal desencriptado que se ha utilizado con anterioridad
            if ((strArchivoEliminar != null) && (strArchivoEliminar.Length > 0))
            {
                // Only files whose name starts with "_tmp_" are deleted, so an image that lives
                // permanently in the language folder is never removed just because it was shown.
                if (System.IO.File.Exists(strArchivoEliminar) && (Path.GetFileName(strArchivoEliminar).StartsWith("_tmp_")))
                {
                    int intIntentos = 0;
                    this.Cursor = Cursors.WaitCursor;
                    // The delete is retried, pumping messages between attempts. The file may stay
                    // locked while the PictureBox is still releasing it after ImageLocation
                    // changed. If the lock never clears, it gives up after a limited number of
                    // attempts.
                    do
                    {
                        try
                        {
                            System.IO.File.Delete(strArchivoEliminar);
                            blnReintentar = false;
                        }
                        catch
                        {
                            Application.DoEvents();
                            blnReintentar = true;
                        }
                    }
                    while (blnReintentar && intIntentos++ < CriptoFichero.IntentosBorradoTemporal);
                }
                // The cursor is reset whenever there was a previous location, even when no wait
                // cursor was set.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Carga Imagen desde el servidor y muestra un cartel.
        /// </summary>
        private void CargarImagen()
        {
            if (listviewIdiomaAplicacion.SelectedItems.Count == 1)
            {
                // Se inicializa la espera
                InicializaEsperaLocal();

                // Se prepara parámetros para la descarga del archivo
                GestorSoporteRemoto gestorRemoto = new GestorSoporteRemoto();
                string strError = string.Empty;
                int iNumeroArchivos = 0;
                // This is decided from the Tag before downloading. A row that was only on the
                // server ("R: ") ends up as "D: " after the download, and it becomes eligible for
                // deletion on close.
                bool blnEstadoTemporal = listviewIdiomaAplicacion.SelectedItems[0].Tag.ToString().StartsWith("R: ");

                // Se descarga el archivo
                if (gestorRemoto.ActualizaArchivo(labelImagen.Text + ".jpg", WelviVo.SoporteRemoto.isrTipoArchivo.Imagen, listviewIdiomaAplicacion.SelectedItems[0].SubItems[0].Text, out iNumeroArchivos, out strError))
                {
                    // Indica descarga temporal
                    checkboxDescargasTemporales.Visible = true;

                    // Verifica la existencia del archivo en local y actualiza el estado de la selección en función de ello
                    string strArchivo = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaImagenesIdioma(listviewIdiomaAplicacion.SelectedItems[0].SubItems[0].Text) + Path.DirectorySeparatorChar + Imagen + ".jpg";
                    // The row is updated only if the file actually appears at the expected local
                    // path. This is checked even when the download reported success.
                    if (System.IO.File.Exists(strArchivo))
                    {
                        // Marca el archivo con el estado temporal o permanente
                        if (!blnEstadoTemporal) 
                        { 
                            listviewIdiomaAplicacion.SelectedItems[0].Tag = "L: " + strArchivo;
                            listviewIdiomaAplicacion.SelectedItems[0].ImageIndex = 0;
                        }
                        else
                        { 
                            listviewIdiomaAplicacion.SelectedItems[0].Tag = "D: " + strArchivo;
                            if (checkboxDescargasTemporales.Checked)
                            {
                                listviewIdiomaAplicacion.SelectedItems[0].ImageIndex = 3;
                            }
                            else
                            {
                                listviewIdiomaAplicacion.SelectedItems[0].ImageIndex = 0;                            
                            }
                        }
                        MostrarImagen(labelImagen.Text, listviewIdiomaAplicacion.SelectedItems[0].SubItems[0].Text);
                        // This re-evaluates the row with its new Tag, so the server link is hidden
                        // and the preview is refreshed.
                        InicializaSeleccionIdioma();
                    }
                }

                // Se finaliza la espera
                FinalizaEsperaLocal();
            }
        }

        /// <summary>
        /// Muestra el estado de las descargas temporales.
        /// </summary>
        private void MostrarDescargasTemporales()
        {
            foreach (ListViewItem listviewitemElemento in listviewIdiomaAplicacion.Items)
            {
                // Only rows downloaded in this session change icon. Rows marked "L: " always keep
                // index 0.
                if ((listviewitemElemento.Tag != null) && listviewitemElemento.Tag.ToString().StartsWith("D: "))
                {
                    if (checkboxDescargasTemporales.Checked)
                    {
                        listviewitemElemento.ImageIndex = 3;
                    }
                    else
                    {
                        listviewitemElemento.ImageIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Eliminado de las descargas temporales.
        /// </summary>
        private void EliminaDescargasTemporales()
        {
            // Temporary downloads are removed only if the checkbox is ticked when the form closes.
            // Otherwise the "D: " files stay in the language folder.
            if (checkboxDescargasTemporales.Checked)
            {
                foreach (ListViewItem listviewitemElemento in listviewIdiomaAplicacion.Items)
                {
                    if ((listviewitemElemento.Tag != null) && listviewitemElemento.Tag.ToString().StartsWith("D: "))
                    {
                        // The "D: " prefix is stripped to recover the full path stored by
                        // CargarImagen.
                        System.IO.File.Delete(listviewitemElemento.Tag.ToString().Replace("D: ", string.Empty));
                    }
                }
            }
        }

        /// <summary>
        /// Genera el evento <see cref="NuevaImagenSeleccionada"/>.
        /// </summary>
        /// <param name="strNombreImagen">Nombre de la imagen.</param>
        /// <param name="strRutaImagen">Ruta fisica completa de la imagen.</param>
        /// <param name="nivelJerarquico">Nivel de Jerarquia al que pertenece la imagen.</param>
        private void GeneraEventoSeleccionImagen(string strNombreImagen, string strRutaImagen, TipoNivelJerarquico nivelJerarquico)
        {
            // Without subscribers, the selection is silently dropped.
            if (NuevaImagenSeleccionada != null)
            {
                NuevaImagenSeleccionada(this.Name, strNombreImagen, strRutaImagen, nivelJerarquico);
            }
        }
        #endregion
        #region Eventos del control

        /// <summary>
        /// Evento Load del formulario.
        /// </summary>
        /// <param name="sender">Objeto que desencadena la llamda del método.</param>
        /// <param name="e">Argumentos del objeto que genera el evento <see cref="System.EventArgs"/>.</param>
        private void formGestorImagen_Load(object sender, EventArgs e)
        {
            // Building the list on Load rather than in the constructor lets Imagen be set by the
            // constructor first.
            InicializaSelector();
        }
        
        /// <summary>
        /// EVENTO GENERADO CUANDO SE SELECCIONA UN ELEMENTO DE LA LISTA.
        /// </summary>
        /// <param name="sender">Control origen del evento.</param>
        /// <param name="e">Información sobre los argumentos del evento.</param>
        private void listviewIdiomaAplicacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            InicializaSeleccionIdioma();
        }

        /// <summary>
        /// Botón Cerrar.
        /// </summary>
        /// <param name="sender">Objeto que desencadena la llamda del método.</param>
        /// <param name="e">Argumentos del objeto que genera el evento <see cref="System.EventArgs"/>.</param>
        private void buttonCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Control asociado a the LinkLabel: Cargar. Carga la imagen desde el servidor.
        /// </summary>
        /// <param name="sender">Objeto que desencadena la llamda del método.</param>
        /// <param name="e">Argumentos del objeto que genera el evento <see cref="System.EventArgs"/>.</param>
        private void linklabelCargarDesdeServidor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CargarImagen();
        }

        /// <summary>
        /// Control asociado al botón: Aceptar.
        /// </summary>
        /// <param name="sender">Objeto que desencadena la llamda del método.</param>
        /// <param name="e">Argumentos del objeto que genera el evento <see cref="System.EventArgs"/>.</param>
        private void buttonSeleccionarImagen_Click(object sender, EventArgs e)
        {
            // The reported path is the current preview location, which may be a "_tmp_" file. That
            // file is deleted when another image is previewed.
            GeneraEventoSeleccionImagen(labelImagen.Text, pictureboxImagen.ImageLocation, TipoNivelJerarquico.Desconocido);
        }

        /// <summary>
        /// Control asociado a the checkbox: Indica que la descarga se va a realizar de forma temporal.
        /// </summary>
        /// <param name="sender">Objeto que desencadena la llamda del método.</param>
        /// <param name="e">Argumentos del objeto que genera el evento <see cref="System.EventArgs"/>.</param>
        private void checkboxDescargasTemporales_CheckedChanged(object sender, EventArgs e)
        {
            MostrarDescargasTemporales();
        }

        /// <summary>
        /// Eliminado de las descargas temporales.
        /// </summary>
        /// <param name="sender">Objeto que desencadena la llamda del método.</param>
        /// <param name="e">Argumentos del objeto que genera el evento <see cref="FormClosingEventHandler"/>.</param>
        private void formGestorImagen_FormClosing(object sender, FormClosingEventArgs e)
        {
            EliminaDescargasTemporales();
        }

        /// <summary>
        /// Inicializa la animación de espera externa.
        /// </summary>
        private void InicializaEsperaExterna()
        {
            // Only one wait window exists at a time, and a second call while it is open does
            // nothing.
            if (m_formGestorEspera == null)
            {           
                m_formGestorEspera = new formWelviVoEspera(false);
                m_formGestorEspera.EsperaMinimizada += new DelegadoGestorOperacionesEspera(m_formGestorEspera_EsperaMinimizada);
                m_formGestorEspera.Show();
                // Messages are pumped so the wait window paints before the blocking database and
                // server checks in InicializaSelector.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Finaliza la animación de espera externa.
        /// </summary>
        private void FinalizaEsperaExterna()
        {
            if (m_formGestorEspera != null)
            {
                // The reference is cleared after disposal so a later InicializaEsperaExterna
                // creates a fresh window.
                m_formGestorEspera.FinalizaEspera();
                m_formGestorEspera.Dispose();
                m_formGestorEspera = null;
            }
        }

        /// <summary>
        /// Inicializa la espera local del formulario.
        /// </summary>
        private void InicializaEsperaLocal()
        {
            this.Cursor = Cursors.WaitCursor;
            // Collapsing Panel1 shows Panel2, which holds the wait animation, in place of the
            // preview.
            splitcontainerVersionDisponible.Panel2Collapsed = false;
            splitcontainerVersionDisponible.Panel1Collapsed = true;
            pictureboxEspera.Enabled = true;
            // The UI thread runs the download synchronously, so pending messages are pumped to
            // paint the wait state first.
            Application.DoEvents();
        }

        /// <summary>
        /// Finaliza la espera local del formulario.
        /// </summary>
        private void FinalizaEsperaLocal()
        {
            pictureboxEspera.Enabled = false;
            // Panel1 is shown again and Panel2 collapsed. This undoes the Panel1 collapse made in
            // InicializaEsperaLocal.
            splitcontainerVersionDisponible.Panel1Collapsed = false;
            splitcontainerVersionDisponible.Panel2Collapsed = true;
            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }

        /// <summary>
        /// Evento generado cuando se minimiza el formulario de espera; minimiza este formulario.
        /// </summary>
        void m_formGestorEspera_EsperaMinimizada()
        {
            // Minimizing the wait window also minimizes this form, keeping the two together.
            this.WindowState = FormWindowState.Minimized;
        }

        #endregion
    }
}
