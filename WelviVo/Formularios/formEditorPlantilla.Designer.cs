namespace WelviVo.Formularios
{
	class formEditorPlantilla : System.Windows.Forms.Form
{
        /// <summary>
        /// Delegado que almacena los suscriptores del evento FinEdicionEntidad.
        /// </summary>
        private WelviVo.Utilidades.Gestor.DelegadoFinEdicionEntidad m_delegadoFinEdicionEntidad;
        private System.Windows.Forms.DataGridView datagridviewPlantilla;
        private System.Windows.Forms.SplitContainer splitcontainerGestorPlantilla;
        private System.Windows.Forms.GroupBox groupboxMedidas;
        private System.Windows.Forms.GroupBox groupboxComentario;
        private System.Windows.Forms.TextBox textboxComentario;
        private System.Windows.Forms.SplitContainer splitcontainerDatosPlantilla;
        private System.Windows.Forms.GroupBox groupboxImagenAsociada;
        private System.Windows.Forms.PictureBox pictureboxImagenAsociada;
        private System.Windows.Forms.Button buttonCerrar;
        private System.Windows.Forms.GroupBox groupboxCabeceraPlantilla;
        private System.Windows.Forms.SplitContainer splitcontainerNombrePlantilla;
        private System.Windows.Forms.GroupBox groupboxNombrePlantillaNueva;
        private System.Windows.Forms.GroupBox groupboxNombrePlantilla;
        private System.Windows.Forms.TextBox textboxNombrePlantilla;
        private System.Windows.Forms.Label labelNombrePlantilla;
        private System.Windows.Forms.Label labelDescripcionFechaCreacion;
        private System.Windows.Forms.Label labelFechaCreacion;
        private System.Windows.Forms.Label labelFechaModificacion;
        private System.Windows.Forms.Label labelDescripcionFechaModificacion;
        private System.Windows.Forms.Button buttonGuardarCambios;
        private System.Windows.Forms.CheckBox checkboxMostrarImagen;
        private System.Windows.Forms.ToolTip tooltipPlantilla;
        private System.Windows.Forms.OpenFileDialog openfiledialogArchivoAsociado;
        private System.Windows.Forms.ErrorProvider errorPlantilla;
        private System.Windows.Forms.Button buttonRecargarArchivo;
        private System.Windows.Forms.Button buttonGuardarComo;
        private System.Windows.Forms.Button buttonOrdenBajar;
        private System.Windows.Forms.Button buttonOrdenSubir;
        private System.Windows.Forms.SaveFileDialog savefiledialogPlantilla;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataColumnCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataColumnDescripcion;
        private System.Windows.Forms.DataGridViewButtonColumn dataColumnSeleccionarArchivoGraficoAsociado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataColumnRutaArchivoGraficoAsociado;
        private System.Windows.Forms.DataGridViewLinkColumn dataColumnArchivoGraficoAsociado;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataColumnEliminar;
        /// <summary>
        /// Variable que indica si es necesario controlar algún evento que interviene con los valores del DataGridView.
        /// </summary>
        private bool m_bolOperacionInterna = false;
        /// <summary>
        /// Variable que indica si es necesario guardar los datos en la plantilla indicada
        /// o bien se van a guardar en la nueva plantilla que se va a crear el usuario.
        /// </summary>
        private bool m_bolNuevaPlantilla = false;   	
        /// <summary>
        /// Variable que almacena la ruta en el que se va a guardar la nueva plantilla.
        /// </summary>
        private string m_strRutaPlantilla = string.Empty;
        /// <summary>
        /// Variable que almacena la ruta completa de la plantilla que se va a cargar
        /// en el editor, para cargar los datos de plantilla.
        /// </summary>
        private string m_strRutaCompletaPlantilla = string.Empty;
        /// <summary>
        /// Variable que almacena la ruta de la carpeta de imágenes por defecto donde se suelen
        /// localizar las imágenes con las que se identifican los objetos de los entornos de
        /// ventilación.
        /// </summary>
        private string m_strRutaCarpetaImagenes = string.Empty;
	/// <summary>
	/// Variable que indica si ha habido cambios sin guardar.
	/// </summary>
	private bool m_bolEstatusPendienteGuardar = false;
        /// <summary>
        /// Variable entera que almacena el código de línea preseleccionado para el DataGridView.
        /// </summary>
        private int m_intCodigoLineaPreseleccionada = 0;
        /// <summary>
        /// Variable entera que almacena el código de celda preseleccionado para el DataGridView.
        /// </summary>
        private int m_intCodigoCeldaPreseleccionada = 0;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Constructor por defecto de la clase. Inicializa los componentes
        /// del formulario.
        /// </summary>
        public formEditorPlantilla()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Constructor de la clase. Inicializa los componentes del formulario.
        /// Inicializa los atributos de la clase con los parámetros indicados
        /// por el usuario.
        /// </summary>
        /// <param name="strRutaPlantilla">Ruta a la que se debe cargar la plantilla que se está tratando con el ejecutor
        /// de scripts.</param>
        /// <param name="bolNuevaPlantilla">Variable booleana que indica si se trata de una nueva plantilla o bien se va sobreescribir
	/// una ya existente.</param>
        public formEditorPlantilla(string strRutaPlantilla, bool bolNuevaPlantilla)
        {
            InitializeComponent();
            RutaCarpetaImagenes = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaCarpetaImagenesDefecto();
            // Marcamos si se trata de una nueva plantilla o bien de la edición de una ya
            // existente.
            NuevaPlantilla = bolNuevaPlantilla;
            if (NuevaPlantilla)
            {
                RutaPlantilla = strRutaPlantilla;
            }
            else
            {
                RutaCompletaPlantilla = strRutaPlantilla;
            }
        }
        /// <summary>
        /// Método que indica si se trata de una nueva plantilla en la que se va a guardar
        /// los datos del DataGridView o bien si se van a sobre-escribir los datos en una
        /// plantilla ya existente
        /// </summary>
        public bool NuevaPlantilla
        {
            get { return m_bolNuevaPlantilla; }
            set { 
                m_bolNuevaPlantilla = value;
                if (m_bolNuevaPlantilla)
                {
                    splitcontainerNombrePlantilla.Panel2Collapsed = true;
                    buttonGuardarComo.Enabled = false;
                }
                else
                {
                    // Sólo un panel puede estar plegado: el diseñador pliega el de la etiqueta
                    splitcontainerNombrePlantilla.Panel2Collapsed = false;
                    splitcontainerNombrePlantilla.Panel1Collapsed = true;
                    buttonGuardarComo.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Método que indica la ruta en la que se va a guardar la nueva plantilla.
        /// </summary>
        public string RutaPlantilla
        {
            get { return m_strRutaPlantilla; }
            set { m_strRutaPlantilla = value; }
        }
        /// <summary>
        /// Método que indica la ruta completa de la plantilla que se está tratando en el
        /// DataGridView del formulario, en caso de que se tenga una ruta válida, se cargan
        /// los datos de la plantilla en el DataGridView, en caso contrario se dejan limpios
        /// y estarían preparados para guardar los datos en una plantilla, en caso de que el
        /// usuario confirme la creación de una nueva plantilla.
        /// </summary>
        public string RutaCompletaPlantilla
        {
            get { return m_strRutaCompletaPlantilla; }
            set { 
                m_strRutaCompletaPlantilla = value;
                if (m_strRutaCompletaPlantilla.Length > 0)
                {
                    RutaPlantilla = System.IO.Path.GetDirectoryName(m_strRutaCompletaPlantilla);
                    // Comprobamos si existe la plantilla que se desea cargar.
                    if (System.IO.File.Exists(m_strRutaCompletaPlantilla))
                    {
                        labelNombrePlantilla.Text = System.IO.Path.GetFileName(m_strRutaCompletaPlantilla);
                    }
                    else
                    {
                        labelNombrePlantilla.Text = string.Empty;
                    }
                }
                else
                {
                    RutaPlantilla = string.Empty;
                }
            }
        }
	/// <summary>
	/// Método que indica si hay cambios sin guardar en el DataGridView del formulario.
	/// </summary>
	public bool EstatusPendienteGuardar
	{
		get{return m_bolEstatusPendienteGuardar;}	
		set{m_bolEstatusPendienteGuardar = value;}
	}
        /// <summary>
        /// Método que indica la ruta de la carpeta de imágenes por defecto donde se suelen
        /// localizar las imágenes con las que se identifican los objetos de los entornos de
        /// ventilación.
        /// </summary>
        public string RutaCarpetaImagenes
        {
            get { return m_strRutaCarpetaImagenes; }
            set { m_strRutaCarpetaImagenes = value; }
        }
        #region Implementación evento FinEdicionEntidad
        /// <summary>
        /// Método/evento que se desencadena en el formulario cuando ha finalizado existosamente
        /// una edición ó introducción de datos de una entidad desde el formulario.
        /// </summary>
        public event WelviVo.Utilidades.Gestor.DelegadoFinEdicionEntidad FinEdicionEntidad
        {
            add { m_delegadoFinEdicionEntidad += value; }
            remove { m_delegadoFinEdicionEntidad -= value; }
        }
        #endregion
        /// <summary>
        /// Método que se encarga de cargar los datos de la plantilla especificada en el
        /// DataGridView del formulario.
        /// </summary>
        private void CargaDatosPlantilla()
        {
	    // Indicamos que se trata de una operación interna.
	    m_bolOperacionInterna = true;
	    // Limpiamos las etiquetas de fecha de creación y última modificación de plantilla.
	    labelFechaCreacion.Text = string.Empty;
	    labelFechaModificacion.Text = string.Empty;
            // Borramos los datos del DataGridView.
            datagridviewPlantilla.Rows.Clear();
            // Deshabilitamos los botones de bajar/subir el orden de la plantilla.
            buttonOrdenBajar.Enabled = false;
            buttonOrdenSubir.Enabled = false;
	    // Limpiamos el texto introducido por el usuario para la descripción de la plantilla.
	    textboxComentario.Text = string.Empty;
            // Inicializa el texto que aparece en el botón de seleccionar del
            // DataGridView para seleccionar el fichero asociado.
            dataColumnSeleccionarArchivoGraficoAsociado.Text = WelviVo.Utilidades.Recursos.GestorRecursos.CadenaTexto("EditorPlantilla_TextoBotonAñadirImagen");
            // Sólo se cargan datos si se trata de una plantilla existente.
            if (!NuevaPlantilla && System.IO.File.Exists(RutaCompletaPlantilla))
            {
                labelFechaCreacion.Text = System.IO.File.GetCreationTime(RutaCompletaPlantilla).ToString();
                labelFechaModificacion.Text = System.IO.File.GetLastWriteTime(RutaCompletaPlantilla).ToString();
                using (System.IO.StreamReader srPlantilla = new System.IO.StreamReader(RutaCompletaPlantilla, System.Text.Encoding.Unicode))
                {
                    string strLinea;
                    while ((strLinea = srPlantilla.ReadLine()) != null)
                    {
                        if (strLinea.StartsWith("REMS:\t"))
                        {
                            // Línea de comentario de la plantilla.
                            textboxComentario.Text = strLinea.Substring(6);
                        }
                        else if (strLinea.StartsWith("DATA:\t"))
                        {
                            // Línea de datos: código, descripción y ruta de la imagen asociada.
                            string[] strCampos = strLinea.Substring(6).Split(new string[] { "\t" }, System.StringSplitOptions.None);
                            datagridviewPlantilla.Rows.Add(new object[] { strCampos[0], strCampos[1], string.Empty, strCampos[2], System.IO.Path.GetFileName(strCampos[2]) });
                        }
                    }
                    srPlantilla.Close();
                    // Restauramos la fila y celda que estaban seleccionadas.
                    if (m_intCodigoLineaPreseleccionada > 0 && datagridviewPlantilla.Rows.Count > m_intCodigoLineaPreseleccionada)
                    {
                        datagridviewPlantilla.Rows[m_intCodigoLineaPreseleccionada].Selected = true;
                        if (m_intCodigoCeldaPreseleccionada > 0 && datagridviewPlantilla.Rows[m_intCodigoLineaPreseleccionada].Cells.Count > m_intCodigoCeldaPreseleccionada)
                        {
                            if (datagridviewPlantilla.SelectedCells.Count > 0)
                            {
                                datagridviewPlantilla.SelectedCells[0].Selected = false;
                            }
                            datagridviewPlantilla.Rows[m_intCodigoLineaPreseleccionada].Cells[m_intCodigoCeldaPreseleccionada].Selected = true;
                        }
                    }
                }
            }
            m_bolOperacionInterna = false;
            EstatusPendienteGuardar = false;
            ValidaEstatusPlantilla();
        }
        /// <summary>
        /// Método que guarda los datos del DataGridView en el archivo de plantilla.
        /// </summary>
        /// <param name="bolGuardarComo">Indica si se debe solicitar al usuario un nuevo archivo.</param>
        private void GuardarDatosPlantilla(bool bolGuardarComo)
        {
            string strRutaArchivo = string.Empty;
            if (NuevaPlantilla)
            {
                strRutaArchivo = RutaPlantilla + "\\" + textboxNombrePlantilla.Text + ".ipl";
            }
            else if (bolGuardarComo)
            {
                savefiledialogPlantilla.DefaultExt = "ipl";
                savefiledialogPlantilla.Filter = WelviVo.Utilidades.Recursos.GestorRecursos.CadenaTexto("EditorPlantilla_FiltroArchivosPlantilla");
                savefiledialogPlantilla.OverwritePrompt = true;
                savefiledialogPlantilla.Title = WelviVo.Utilidades.Recursos.GestorRecursos.CadenaTexto("EditorPlantilla_TituloGuardarPlantilla");
                savefiledialogPlantilla.FileName = labelNombrePlantilla.Text;
                if (savefiledialogPlantilla.ShowDialog() == System.Windows.Forms.DialogResult.OK && savefiledialogPlantilla.FileName.Length > 0)
                {
                    strRutaArchivo = savefiledialogPlantilla.FileName;
                }
            }
            else
            {
                strRutaArchivo = RutaCompletaPlantilla;
            }
            if (strRutaArchivo.Length > 0)
            {
                using (System.IO.StreamWriter swPlantilla = new System.IO.StreamWriter(strRutaArchivo, false, System.Text.Encoding.Unicode))
                {
                    if (textboxComentario.Text.Length > 0)
                    {
                        swPlantilla.WriteLine("REMS:\t" + textboxComentario.Text);
                    }
                    swPlantilla.WriteLine(WelviVo.Utilidades.Recursos.GestorRecursos.CadenaTexto("EditorPlantilla_CabeceraArchivoPlantilla"));
                    foreach (System.Windows.Forms.DataGridViewRow dgvrFila in datagridviewPlantilla.Rows)
                    {
                        // Se omiten las filas marcadas para eliminar y las filas vacías.
                        if ((bool)dgvrFila.Cells[5].FormattedValue || (dgvrFila.Cells[0].Value == null && dgvrFila.Cells[1].Value == null && dgvrFila.Cells[3].Value == null))
                        {
                            continue;
                        }
                        string strCodigo = string.Empty;
                        string strDescripcion = string.Empty;
                        string strRutaImagen = string.Empty;
                        if (dgvrFila.Cells[0].Value != null)
                        {
                            strCodigo = dgvrFila.Cells[0].Value.ToString();
                        }
                        if (dgvrFila.Cells[1].Value != null)
                        {
                            strDescripcion = dgvrFila.Cells[1].Value.ToString();
                        }
                        if (dgvrFila.Cells[3].Value != null)
                        {
                            strRutaImagen = dgvrFila.Cells[3].Value.ToString();
                        }
                        swPlantilla.WriteLine("DATA:\t" + strCodigo + "\t" + strDescripcion + "\t" + strRutaImagen);
                    }
                    swPlantilla.Flush();
                    swPlantilla.Close();
                }
                if (NuevaPlantilla)
                {
                    NuevaPlantilla = false;
                    RutaCompletaPlantilla = RutaPlantilla + "\\" + textboxNombrePlantilla.Text + ".ipl";
                }
                else if (bolGuardarComo)
                {
                    RutaCompletaPlantilla = strRutaArchivo;
                }
                else
                {
                    // Se vuelve a asignar para refrescar el nombre de la plantilla.
                    RutaCompletaPlantilla = RutaCompletaPlantilla;
                }
                CargaDatosPlantilla();
            }
        }
        /// <summary>
        /// Método que valida el estado de la plantilla y habilita los botones correspondientes.
        /// </summary>
        private void ValidaEstatusPlantilla()
        {
            bool bolHabilitarGuardar = EstatusPendienteGuardar;
            if (NuevaPlantilla)
            {
                if (textboxNombrePlantilla.Text.Length == 0)
                {
                    errorPlantilla.SetError(textboxNombrePlantilla, WelviVo.Utilidades.Recursos.GestorRecursos.CadenaTexto("EditorPlantilla_ErrorValidacionNombrePlantilla"));
                    bolHabilitarGuardar = false;
                }
                else
                {
                    errorPlantilla.SetError(textboxNombrePlantilla, string.Empty);
                }
            }
            buttonGuardarCambios.Enabled = bolHabilitarGuardar;
            buttonRecargarArchivo.Enabled = NuevaPlantilla ? false : bolHabilitarGuardar;
        }
        /// <summary>
        /// Método que muestra la imagen asociada indicada, o la de la fila actual si no se indica ninguna.
        /// </summary>
        /// <param name="strRutaImagen">Ruta de la imagen a mostrar.</param>
        private void MostrarImagenAsociada(string strRutaImagen)
        {
            string strRutaRelativa;
            if (!checkboxMostrarImagen.Checked)
            {
                pictureboxImagenAsociada.Image = null;
            }
            else if (strRutaImagen.Length > 0)
            {
                strRutaRelativa = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaRelativaCarpetaImagenesIdentificacion(strRutaImagen);
                if (System.IO.File.Exists(strRutaRelativa))
                {
                    pictureboxImagenAsociada.ImageLocation = strRutaRelativa;
                }
                else
                {
                    pictureboxImagenAsociada.Image = null;
                }
            }
            else if (datagridviewPlantilla.CurrentRow != null && datagridviewPlantilla.CurrentRow.Cells[3].Value != null)
            {
                strRutaRelativa = WelviVo.Utilidades.Gestor.GestorWelviVo.RutaRelativaCarpetaImagenesIdentificacion(datagridviewPlantilla.CurrentRow.Cells[3].Value.ToString());
                if (System.IO.File.Exists(strRutaRelativa))
                {
                    pictureboxImagenAsociada.ImageLocation = strRutaRelativa;
                }
                else
                {
                    pictureboxImagenAsociada.Image = null;
                }
            }
            else
            {
                pictureboxImagenAsociada.Image = null;
            }
        }
        /// <summary>
        /// Método que desencadena el evento FinEdicionEntidad.
        /// </summary>
        private void ActivaEventoFinEdicionEntidad()
        {
            if (m_delegadoFinEdicionEntidad != null)
            {
                m_delegadoFinEdicionEntidad(RutaPlantilla);
            }
        }
        /// <summary>
        /// Método que actualiza la imagen y los botones de orden según la fila seleccionada.
        /// </summary>
        /// <param name="intIndiceFila">Índice de la fila seleccionada.</param>
        private void InicializaSeleccionFila(int intIndiceFila)
        {
            m_intCodigoLineaPreseleccionada = intIndiceFila;
            if (checkboxMostrarImagen.Checked)
            {
                if (datagridviewPlantilla.Rows[intIndiceFila].Cells[3].Value != null && datagridviewPlantilla.Rows[intIndiceFila].Cells[3].Value.ToString().Length > 0)
                {
                    MostrarImagenAsociada(datagridviewPlantilla.Rows[intIndiceFila].Cells[3].Value.ToString());
                }
                else
                {
                    pictureboxImagenAsociada.Image = null;
                }
            }
            if (datagridviewPlantilla.Rows[intIndiceFila].IsNewRow)
            {
                buttonOrdenSubir.Enabled = false;
                buttonOrdenBajar.Enabled = false;
            }
            else
            {
                buttonOrdenSubir.Enabled = intIndiceFila > 0;
                buttonOrdenBajar.Enabled = intIndiceFila < datagridviewPlantilla.Rows.Count - 2;
            }
        }
        /// <summary>
        /// Método que sube una posición la fila actual del DataGridView.
        /// </summary>
        private void OrdenFilaSubir()
        {
            if (datagridviewPlantilla.CurrentRow.Index > 0)
            {
                m_bolOperacionInterna = true;
                System.Windows.Forms.DataGridViewRow dgvrFilaActual = datagridviewPlantilla.CurrentRow;
                System.Windows.Forms.DataGridViewRow[] dgvrFilas = new System.Windows.Forms.DataGridViewRow[datagridviewPlantilla.Rows.Count - 1];
                int intIndiceDestino = datagridviewPlantilla.CurrentRow.Index - 1;
                int intIndice;
                for (intIndice = 0; intIndice < intIndiceDestino; intIndice++)
                {
                    dgvrFilas[intIndice] = datagridviewPlantilla.Rows[intIndice];
                }
                dgvrFilas[intIndiceDestino] = datagridviewPlantilla.CurrentRow;
                dgvrFilas[intIndiceDestino + 1] = datagridviewPlantilla.Rows[intIndiceDestino];
                for (intIndice = intIndiceDestino + 2; intIndice < datagridviewPlantilla.Rows.Count - 1; intIndice++)
                {
                    dgvrFilas[intIndice] = datagridviewPlantilla.Rows[intIndice];
                }
                datagridviewPlantilla.Rows.Clear();
                datagridviewPlantilla.Rows.AddRange(dgvrFilas);
                m_bolOperacionInterna = false;
                datagridviewPlantilla.ClearSelection();
                datagridviewPlantilla.CurrentCell = dgvrFilaActual.Cells[0];
                dgvrFilaActual.Selected = true;
                InicializaSeleccionFila(datagridviewPlantilla.CurrentRow.Index);
                EstatusPendienteGuardar = true;
                ValidaEstatusPlantilla();
            }
        }
        /// <summary>
        /// Método que baja una posición la fila actual del DataGridView.
        /// </summary>
        private void OrdenFilaBajar()
        {
            if (datagridviewPlantilla.CurrentRow.Index < datagridviewPlantilla.Rows.Count - 2)
            {
                m_bolOperacionInterna = true;
                System.Windows.Forms.DataGridViewRow dgvrFilaActual = datagridviewPlantilla.CurrentRow;
                System.Windows.Forms.DataGridViewRow[] dgvrFilas = new System.Windows.Forms.DataGridViewRow[datagridviewPlantilla.Rows.Count - 1];
                int intIndiceOrigen = datagridviewPlantilla.CurrentRow.Index;
                int intIndice;
                for (intIndice = 0; intIndice < intIndiceOrigen; intIndice++)
                {
                    dgvrFilas[intIndice] = datagridviewPlantilla.Rows[intIndice];
                }
                dgvrFilas[intIndiceOrigen] = datagridviewPlantilla.Rows[intIndiceOrigen + 1];
                dgvrFilas[intIndiceOrigen + 1] = datagridviewPlantilla.CurrentRow;
                for (intIndice = intIndiceOrigen + 2; intIndice < datagridviewPlantilla.Rows.Count - 1; intIndice++)
                {
                    dgvrFilas[intIndice] = datagridviewPlantilla.Rows[intIndice];
                }
                datagridviewPlantilla.Rows.Clear();
                datagridviewPlantilla.Rows.AddRange(dgvrFilas);
                m_bolOperacionInterna = false;
                datagridviewPlantilla.ClearSelection();
                datagridviewPlantilla.CurrentCell = dgvrFilaActual.Cells[0];
                dgvrFilaActual.Selected = true;
                InicializaSeleccionFila(datagridviewPlantilla.CurrentRow.Index);
                EstatusPendienteGuardar = true;
                ValidaEstatusPlantilla();
            }
        }
        private void formEditorPlantilla_Load(object sender, System.EventArgs e)
        {
            CargaDatosPlantilla();
        }
        private void formEditorPlantilla_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (EstatusPendienteGuardar)
            {
                System.Windows.Forms.DialogResult drRespuesta = System.Windows.Forms.MessageBox.Show(WelviVo.Utilidades.Recursos.GestorRecursos.CadenaTexto("EditorPlantilla_MensajeDatosPendientesGuardar"), WelviVo.Utilidades.Recursos.GestorRecursos.CadenaTexto("EditorPlantilla_TituloMensajeValidacion"), System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Exclamation);
                if (drRespuesta == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!NuevaPlantilla || textboxNombrePlantilla.Text.Length > 0)
                    {
                        GuardarDatosPlantilla(false);
                        ActivaEventoFinEdicionEntidad();
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else if (drRespuesta == System.Windows.Forms.DialogResult.No)
                {
                    ActivaEventoFinEdicionEntidad();
                    e.Cancel = false;
                }
                else if (drRespuesta == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // Tras guardar y cerrar también se avisa del fin de la edición.
                ActivaEventoFinEdicionEntidad();
                e.Cancel = false;
            }
        }
        private void checkboxMostrarImagen_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkboxMostrarImagen.Checked)
            {
                MostrarImagenAsociada(string.Empty);
            }
            else
            {
                pictureboxImagenAsociada.Image = null;
            }
            splitcontainerDatosPlantilla.Panel2Collapsed = !checkboxMostrarImagen.Checked;
        }
        private void buttonGuardarCambios_Click(object sender, System.EventArgs e)
        {
            GuardarDatosPlantilla(false);
        }
        private void buttonCerrar_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        private void textboxComentario_TextChanged(object sender, System.EventArgs e)
        {
            if (!m_bolOperacionInterna)
            {
                EstatusPendienteGuardar = true;
                ValidaEstatusPlantilla();
            }
        }
        private void datagridviewPlantilla_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                // Botón de selección de la imagen asociada.
                if (e.RowIndex >= 0)
                {
                    openfiledialogArchivoAsociado.FileName = string.Empty;
                    if (datagridviewPlantilla.Rows[e.RowIndex].Cells[0].Value != null)
                    {
                        openfiledialogArchivoAsociado.Title = string.Format(WelviVo.Utilidades.Recursos.GestorRecursos.CadenaTexto("EditorPlantilla_MensajeSeleccionImagenAsociadaConMedida"), datagridviewPlantilla.Rows[e.RowIndex].Cells[0].Value.ToString());
                    }
                    else
                    {
                        openfiledialogArchivoAsociado.Title = WelviVo.Utilidades.Recursos.GestorRecursos.CadenaTexto("EditorPlantilla_MensajeSeleccionImagenAsociadaSinMedida");
                    }
                    openfiledialogArchivoAsociado.ShowDialog();
                    if (openfiledialogArchivoAsociado.FileName.Length > 0)
                    {
                        datagridviewPlantilla.Rows[e.RowIndex].Cells[3].Value = openfiledialogArchivoAsociado.FileName;
                        datagridviewPlantilla.Rows[e.RowIndex].Cells[4].Value = System.IO.Path.GetFileName(openfiledialogArchivoAsociado.FileName);
                        EstatusPendienteGuardar = true;
                        if (checkboxMostrarImagen.Checked)
                        {
                            MostrarImagenAsociada(datagridviewPlantilla.Rows[e.RowIndex].Cells[3].Value.ToString());
                        }
                    }
                }
            }
            else if (e.ColumnIndex == 4)
            {
                // Enlace al archivo de imagen asociado.
                if (e.RowIndex >= 0 && !checkboxMostrarImagen.Checked)
                {
                    checkboxMostrarImagen.Checked = true;
                    MostrarImagenAsociada(System.Convert.ToString(datagridviewPlantilla.Rows[e.RowIndex].Cells[3].Value));
                }
            }
            else if (e.ColumnIndex == 5)
            {
                // Marca de eliminación.
                EstatusPendienteGuardar = true;
            }
            ValidaEstatusPlantilla();
        }
        private void datagridviewPlantilla_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (m_bolOperacionInterna) return;
            if (e.ColumnIndex == 0 || e.ColumnIndex == 1 || e.ColumnIndex == 5)
            {
                EstatusPendienteGuardar = true;
                ValidaEstatusPlantilla();
            }
        }
        private void datagridviewPlantilla_UserAddedRow(object sender, System.Windows.Forms.DataGridViewRowEventArgs e)
        {
            EstatusPendienteGuardar = true;
            ValidaEstatusPlantilla();
        }
        private void datagridviewPlantilla_UserDeletedRow(object sender, System.Windows.Forms.DataGridViewRowEventArgs e)
        {
            EstatusPendienteGuardar = true;
            ValidaEstatusPlantilla();
        }
        private void textboxNombrePlantilla_TextChanged(object sender, System.EventArgs e)
        {
            ValidaEstatusPlantilla();
        }
        private void datagridviewPlantilla_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (m_bolOperacionInterna) return;
            InicializaSeleccionFila(e.RowIndex);
        }
        private void buttonRecargarArchivo_Click(object sender, System.EventArgs e)
        {
            if (!NuevaPlantilla)
            {
                if (!EstatusPendienteGuardar || System.Windows.Forms.MessageBox.Show(WelviVo.Utilidades.Recursos.GestorRecursos.CadenaTexto("EditorPlantilla_MensajeDatosPendientesRecargar"), WelviVo.Utilidades.Recursos.GestorRecursos.CadenaTexto("EditorPlantilla_TituloMensajeValidacion"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                {
                    CargaDatosPlantilla();
                }
            }
        }
        private void buttonGuardarComo_Click(object sender, System.EventArgs e)
        {
            GuardarDatosPlantilla(true);
        }
        private void buttonOrdenSubir_Click(object sender, System.EventArgs e)
        {
            OrdenFilaSubir();
        }
        private void buttonOrdenBajar_Click(object sender, System.EventArgs e)
        {
            OrdenFilaBajar();
        }
        private void datagridviewPlantilla_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (m_bolOperacionInterna) return;
            m_intCodigoCeldaPreseleccionada = e.ColumnIndex;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formEditorPlantilla));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitcontainerGestorPlantilla = new System.Windows.Forms.SplitContainer();
            this.splitcontainerDatosPlantilla = new System.Windows.Forms.SplitContainer();
            this.groupboxMedidas = new System.Windows.Forms.GroupBox();
            this.datagridviewPlantilla = new System.Windows.Forms.DataGridView();
            this.groupboxImagenAsociada = new System.Windows.Forms.GroupBox();
            this.pictureboxImagenAsociada = new System.Windows.Forms.PictureBox();
            this.groupboxComentario = new System.Windows.Forms.GroupBox();
            this.textboxComentario = new System.Windows.Forms.TextBox();
            this.splitcontainerNombrePlantilla = new System.Windows.Forms.SplitContainer();
            this.groupboxNombrePlantillaNueva = new System.Windows.Forms.GroupBox();
            this.textboxNombrePlantilla = new System.Windows.Forms.TextBox();
            this.groupboxNombrePlantilla = new System.Windows.Forms.GroupBox();
            this.labelNombrePlantilla = new System.Windows.Forms.Label();
            this.buttonCerrar = new System.Windows.Forms.Button();
            this.groupboxCabeceraPlantilla = new System.Windows.Forms.GroupBox();
            this.labelFechaModificacion = new System.Windows.Forms.Label();
            this.labelDescripcionFechaModificacion = new System.Windows.Forms.Label();
            this.labelDescripcionFechaCreacion = new System.Windows.Forms.Label();
            this.labelFechaCreacion = new System.Windows.Forms.Label();
            this.buttonGuardarCambios = new System.Windows.Forms.Button();
            this.checkboxMostrarImagen = new System.Windows.Forms.CheckBox();
            this.tooltipPlantilla = new System.Windows.Forms.ToolTip(this.components);
            this.buttonRecargarArchivo = new System.Windows.Forms.Button();
            this.buttonGuardarComo = new System.Windows.Forms.Button();
            this.buttonOrdenSubir = new System.Windows.Forms.Button();
            this.buttonOrdenBajar = new System.Windows.Forms.Button();
            this.openfiledialogArchivoAsociado = new System.Windows.Forms.OpenFileDialog();
            this.errorPlantilla = new System.Windows.Forms.ErrorProvider(this.components);
            this.savefiledialogPlantilla = new System.Windows.Forms.SaveFileDialog();
            this.dataColumnCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataColumnDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataColumnSeleccionarArchivoGraficoAsociado = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataColumnRutaArchivoGraficoAsociado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataColumnArchivoGraficoAsociado = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataColumnEliminar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.splitcontainerGestorPlantilla.Panel1.SuspendLayout();
            this.splitcontainerGestorPlantilla.Panel2.SuspendLayout();
            this.splitcontainerGestorPlantilla.SuspendLayout();
            this.splitcontainerDatosPlantilla.Panel1.SuspendLayout();
            this.splitcontainerDatosPlantilla.Panel2.SuspendLayout();
            this.splitcontainerDatosPlantilla.SuspendLayout();
            this.groupboxMedidas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridviewPlantilla)).BeginInit();
            this.groupboxImagenAsociada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxImagenAsociada)).BeginInit();
            this.groupboxComentario.SuspendLayout();
            this.splitcontainerNombrePlantilla.Panel1.SuspendLayout();
            this.splitcontainerNombrePlantilla.Panel2.SuspendLayout();
            this.splitcontainerNombrePlantilla.SuspendLayout();
            this.groupboxNombrePlantillaNueva.SuspendLayout();
            this.groupboxNombrePlantilla.SuspendLayout();
            this.groupboxCabeceraPlantilla.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorPlantilla)).BeginInit();
            this.SuspendLayout();
            // 
            // splitcontainerGestorPlantilla
            // 
            resources.ApplyResources(this.splitcontainerGestorPlantilla, "splitcontainerGestorPlantilla");
            this.splitcontainerGestorPlantilla.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitcontainerGestorPlantilla.Name = "splitcontainerGestorPlantilla";
            // 
            // splitcontainerGestorPlantilla.Panel1
            // 
            this.splitcontainerGestorPlantilla.Panel1.Controls.Add(this.splitcontainerDatosPlantilla);
            // 
            // splitcontainerGestorPlantilla.Panel2
            // 
            this.splitcontainerGestorPlantilla.Panel2.Controls.Add(this.groupboxComentario);
            // 
            // splitcontainerDatosPlantilla
            // 
            resources.ApplyResources(this.splitcontainerDatosPlantilla, "splitcontainerDatosPlantilla");
            this.splitcontainerDatosPlantilla.Name = "splitcontainerDatosPlantilla";
            // 
            // splitcontainerDatosPlantilla.Panel1
            // 
            this.splitcontainerDatosPlantilla.Panel1.Controls.Add(this.groupboxMedidas);
            // 
            // splitcontainerDatosPlantilla.Panel2
            // 
            this.splitcontainerDatosPlantilla.Panel2.Controls.Add(this.groupboxImagenAsociada);
            this.splitcontainerDatosPlantilla.Panel2Collapsed = true;
            // 
            // groupboxMedidas
            // 
            this.groupboxMedidas.Controls.Add(this.datagridviewPlantilla);
            resources.ApplyResources(this.groupboxMedidas, "groupboxMedidas");
            this.groupboxMedidas.Name = "groupboxMedidas";
            this.groupboxMedidas.TabStop = false;
            // 
            // datagridviewPlantilla
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.GhostWhite;
            this.datagridviewPlantilla.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.datagridviewPlantilla.BackgroundColor = System.Drawing.Color.White;
            this.datagridviewPlantilla.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.datagridviewPlantilla.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.datagridviewPlantilla.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagridviewPlantilla.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataColumnCodigo,
            this.dataColumnDescripcion,
            this.dataColumnSeleccionarArchivoGraficoAsociado,
            this.dataColumnRutaArchivoGraficoAsociado,
            this.dataColumnArchivoGraficoAsociado,
            this.dataColumnEliminar});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.MidnightBlue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.datagridviewPlantilla.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.datagridviewPlantilla, "datagridviewPlantilla");
            this.datagridviewPlantilla.GridColor = System.Drawing.Color.White;
            this.datagridviewPlantilla.MultiSelect = false;
            this.datagridviewPlantilla.Name = "datagridviewPlantilla";
            this.datagridviewPlantilla.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.datagridviewPlantilla_UserAddedRow);
            this.datagridviewPlantilla.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridviewPlantilla_RowEnter);
            this.datagridviewPlantilla.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.datagridviewPlantilla_UserDeletedRow);
            this.datagridviewPlantilla.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridviewPlantilla_CellValueChanged);
            this.datagridviewPlantilla.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridviewPlantilla_CellEnter);
            this.datagridviewPlantilla.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridviewPlantilla_CellContentClick);
            // 
            // groupboxImagenAsociada
            // 
            this.groupboxImagenAsociada.Controls.Add(this.pictureboxImagenAsociada);
            resources.ApplyResources(this.groupboxImagenAsociada, "groupboxImagenAsociada");
            this.groupboxImagenAsociada.Name = "groupboxImagenAsociada";
            this.groupboxImagenAsociada.TabStop = false;
            // 
            // pictureboxImagenAsociada
            // 
            this.pictureboxImagenAsociada.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pictureboxImagenAsociada, "pictureboxImagenAsociada");
            this.pictureboxImagenAsociada.Name = "pictureboxImagenAsociada";
            this.pictureboxImagenAsociada.TabStop = false;
            // 
            // groupboxComentario
            // 
            this.groupboxComentario.Controls.Add(this.textboxComentario);
            resources.ApplyResources(this.groupboxComentario, "groupboxComentario");
            this.groupboxComentario.Name = "groupboxComentario";
            this.groupboxComentario.TabStop = false;
            // 
            // textboxComentario
            // 
            this.textboxComentario.BackColor = System.Drawing.Color.GhostWhite;
            resources.ApplyResources(this.textboxComentario, "textboxComentario");
            this.textboxComentario.ForeColor = System.Drawing.Color.Blue;
            this.textboxComentario.Name = "textboxComentario";
            this.textboxComentario.TextChanged += new System.EventHandler(this.textboxComentario_TextChanged);
            // 
            // splitcontainerNombrePlantilla
            // 
            resources.ApplyResources(this.splitcontainerNombrePlantilla, "splitcontainerNombrePlantilla");
            this.splitcontainerNombrePlantilla.Name = "splitcontainerNombrePlantilla";
            // 
            // splitcontainerNombrePlantilla.Panel1
            // 
            this.splitcontainerNombrePlantilla.Panel1.Controls.Add(this.groupboxNombrePlantillaNueva);
            // 
            // splitcontainerNombrePlantilla.Panel2
            // 
            this.splitcontainerNombrePlantilla.Panel2.Controls.Add(this.groupboxNombrePlantilla);
            this.splitcontainerNombrePlantilla.Panel2Collapsed = true;
            // 
            // groupboxNombrePlantillaNueva
            // 
            this.groupboxNombrePlantillaNueva.Controls.Add(this.textboxNombrePlantilla);
            resources.ApplyResources(this.groupboxNombrePlantillaNueva, "groupboxNombrePlantillaNueva");
            this.groupboxNombrePlantillaNueva.Name = "groupboxNombrePlantillaNueva";
            this.groupboxNombrePlantillaNueva.TabStop = false;
            // 
            // textboxNombrePlantilla
            // 
            resources.ApplyResources(this.textboxNombrePlantilla, "textboxNombrePlantilla");
            this.textboxNombrePlantilla.Name = "textboxNombrePlantilla";
            this.textboxNombrePlantilla.TextChanged += new System.EventHandler(this.textboxNombrePlantilla_TextChanged);
            // 
            // groupboxNombrePlantilla
            // 
            this.groupboxNombrePlantilla.Controls.Add(this.labelNombrePlantilla);
            resources.ApplyResources(this.groupboxNombrePlantilla, "groupboxNombrePlantilla");
            this.groupboxNombrePlantilla.Name = "groupboxNombrePlantilla";
            this.groupboxNombrePlantilla.TabStop = false;
            // 
            // labelNombrePlantilla
            // 
            resources.ApplyResources(this.labelNombrePlantilla, "labelNombrePlantilla");
            this.labelNombrePlantilla.ForeColor = System.Drawing.Color.Crimson;
            this.labelNombrePlantilla.Name = "labelNombrePlantilla";
            // 
            // buttonCerrar
            // 
            resources.ApplyResources(this.buttonCerrar, "buttonCerrar");
            this.buttonCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCerrar.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.Click += new System.EventHandler(this.buttonCerrar_Click);
            // 
            // groupboxCabeceraPlantilla
            // 
            resources.ApplyResources(this.groupboxCabeceraPlantilla, "groupboxCabeceraPlantilla");
            this.groupboxCabeceraPlantilla.Controls.Add(this.labelFechaModificacion);
            this.groupboxCabeceraPlantilla.Controls.Add(this.splitcontainerNombrePlantilla);
            this.groupboxCabeceraPlantilla.Controls.Add(this.labelDescripcionFechaModificacion);
            this.groupboxCabeceraPlantilla.Controls.Add(this.labelDescripcionFechaCreacion);
            this.groupboxCabeceraPlantilla.Controls.Add(this.labelFechaCreacion);
            this.groupboxCabeceraPlantilla.Name = "groupboxCabeceraPlantilla";
            this.groupboxCabeceraPlantilla.TabStop = false;
            // 
            // labelFechaModificacion
            // 
            resources.ApplyResources(this.labelFechaModificacion, "labelFechaModificacion");
            this.labelFechaModificacion.ForeColor = System.Drawing.Color.Blue;
            this.labelFechaModificacion.Name = "labelFechaModificacion";
            // 
            // labelDescripcionFechaModificacion
            // 
            resources.ApplyResources(this.labelDescripcionFechaModificacion, "labelDescripcionFechaModificacion");
            this.labelDescripcionFechaModificacion.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelDescripcionFechaModificacion.Name = "labelDescripcionFechaModificacion";
            // 
            // labelDescripcionFechaCreacion
            // 
            resources.ApplyResources(this.labelDescripcionFechaCreacion, "labelDescripcionFechaCreacion");
            this.labelDescripcionFechaCreacion.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelDescripcionFechaCreacion.Name = "labelDescripcionFechaCreacion";
            // 
            // labelFechaCreacion
            // 
            resources.ApplyResources(this.labelFechaCreacion, "labelFechaCreacion");
            this.labelFechaCreacion.ForeColor = System.Drawing.Color.Blue;
            this.labelFechaCreacion.Name = "labelFechaCreacion";
            // 
            // buttonGuardarCambios
            // 
            resources.ApplyResources(this.buttonGuardarCambios, "buttonGuardarCambios");
            this.buttonGuardarCambios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonGuardarCambios.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonGuardarCambios.Name = "buttonGuardarCambios";
            this.buttonGuardarCambios.Click += new System.EventHandler(this.buttonGuardarCambios_Click);
            // 
            // checkboxMostrarImagen
            // 
            resources.ApplyResources(this.checkboxMostrarImagen, "checkboxMostrarImagen");
            this.checkboxMostrarImagen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxMostrarImagen.Name = "checkboxMostrarImagen";
            this.tooltipPlantilla.SetToolTip(this.checkboxMostrarImagen, resources.GetString("checkboxMostrarImagen.ToolTip"));
            this.checkboxMostrarImagen.CheckedChanged += new System.EventHandler(this.checkboxMostrarImagen_CheckedChanged);
            // 
            // buttonRecargarArchivo
            // 
            resources.ApplyResources(this.buttonRecargarArchivo, "buttonRecargarArchivo");
            this.buttonRecargarArchivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRecargarArchivo.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonRecargarArchivo.Name = "buttonRecargarArchivo";
            this.buttonRecargarArchivo.Click += new System.EventHandler(this.buttonRecargarArchivo_Click);
            // 
            // buttonGuardarComo
            // 
            resources.ApplyResources(this.buttonGuardarComo, "buttonGuardarComo");
            this.buttonGuardarComo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonGuardarComo.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonGuardarComo.Name = "buttonGuardarComo";
            this.buttonGuardarComo.Click += new System.EventHandler(this.buttonGuardarComo_Click);
            // 
            // buttonOrdenSubir
            // 
            resources.ApplyResources(this.buttonOrdenSubir, "buttonOrdenSubir");
            this.buttonOrdenSubir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOrdenSubir.Name = "buttonOrdenSubir";
            this.buttonOrdenSubir.Click += new System.EventHandler(this.buttonOrdenSubir_Click);
            // 
            // buttonOrdenBajar
            // 
            resources.ApplyResources(this.buttonOrdenBajar, "buttonOrdenBajar");
            this.buttonOrdenBajar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOrdenBajar.Name = "buttonOrdenBajar";
            this.buttonOrdenBajar.Click += new System.EventHandler(this.buttonOrdenBajar_Click);
            // 
            // openfiledialogArchivoAsociado
            // 
            this.openfiledialogArchivoAsociado.DefaultExt = "wmf";
            resources.ApplyResources(this.openfiledialogArchivoAsociado, "openfiledialogArchivoAsociado");
            this.openfiledialogArchivoAsociado.InitialDirectory = "..\\IMG\\";
            // 
            // errorPlantilla
            // 
            this.errorPlantilla.ContainerControl = this;
            // 
            // dataColumnCodigo
            // 
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.dataColumnCodigo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataColumnCodigo.Frozen = true;
            resources.ApplyResources(this.dataColumnCodigo, "dataColumnCodigo");
            this.dataColumnCodigo.MaxInputLength = 10;
            this.dataColumnCodigo.Name = "dataColumnCodigo";
            this.dataColumnCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataColumnDescripcion
            // 
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.dataColumnDescripcion.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataColumnDescripcion.Frozen = true;
            resources.ApplyResources(this.dataColumnDescripcion, "dataColumnDescripcion");
            this.dataColumnDescripcion.MaxInputLength = 250;
            this.dataColumnDescripcion.Name = "dataColumnDescripcion";
            this.dataColumnDescripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataColumnSeleccionarArchivoGraficoAsociado
            // 
            resources.ApplyResources(this.dataColumnSeleccionarArchivoGraficoAsociado, "dataColumnSeleccionarArchivoGraficoAsociado");
            this.dataColumnSeleccionarArchivoGraficoAsociado.Name = "dataColumnSeleccionarArchivoGraficoAsociado";
            this.dataColumnSeleccionarArchivoGraficoAsociado.ReadOnly = true;
            this.dataColumnSeleccionarArchivoGraficoAsociado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataColumnSeleccionarArchivoGraficoAsociado.Text = "Imagen";
            this.dataColumnSeleccionarArchivoGraficoAsociado.UseColumnTextForButtonValue = true;
            // 
            // dataColumnRutaArchivoGraficoAsociado
            // 
            resources.ApplyResources(this.dataColumnRutaArchivoGraficoAsociado, "dataColumnRutaArchivoGraficoAsociado");
            this.dataColumnRutaArchivoGraficoAsociado.Name = "dataColumnRutaArchivoGraficoAsociado";
            this.dataColumnRutaArchivoGraficoAsociado.ReadOnly = true;
            this.dataColumnRutaArchivoGraficoAsociado.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataColumnRutaArchivoGraficoAsociado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataColumnArchivoGraficoAsociado
            // 
            resources.ApplyResources(this.dataColumnArchivoGraficoAsociado, "dataColumnArchivoGraficoAsociado");
            this.dataColumnArchivoGraficoAsociado.Name = "dataColumnArchivoGraficoAsociado";
            this.dataColumnArchivoGraficoAsociado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataColumnArchivoGraficoAsociado.Text = "";
            // 
            // dataColumnEliminar
            // 
            resources.ApplyResources(this.dataColumnEliminar, "dataColumnEliminar");
            this.dataColumnEliminar.Name = "dataColumnEliminar";
            // 
            // formEditorPlantilla
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonOrdenBajar);
            this.Controls.Add(this.buttonGuardarComo);
            this.Controls.Add(this.buttonOrdenSubir);
            this.Controls.Add(this.buttonRecargarArchivo);
            this.Controls.Add(this.checkboxMostrarImagen);
            this.Controls.Add(this.buttonGuardarCambios);
            this.Controls.Add(this.groupboxCabeceraPlantilla);
            this.Controls.Add(this.buttonCerrar);
            this.Controls.Add(this.splitcontainerGestorPlantilla);
            this.Name = "formEditorPlantilla";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formEditorPlantilla_FormClosing);
            this.Load += new System.EventHandler(this.formEditorPlantilla_Load);
            this.splitcontainerGestorPlantilla.Panel1.ResumeLayout(false);
            this.splitcontainerGestorPlantilla.Panel2.ResumeLayout(false);
            this.splitcontainerGestorPlantilla.ResumeLayout(false);
            this.splitcontainerDatosPlantilla.Panel1.ResumeLayout(false);
            this.splitcontainerDatosPlantilla.Panel2.ResumeLayout(false);
            this.splitcontainerDatosPlantilla.ResumeLayout(false);
            this.groupboxMedidas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagridviewPlantilla)).EndInit();
            this.groupboxImagenAsociada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxImagenAsociada)).EndInit();
            this.groupboxComentario.ResumeLayout(false);
            this.groupboxComentario.PerformLayout();
            this.splitcontainerNombrePlantilla.Panel1.ResumeLayout(false);
            this.splitcontainerNombrePlantilla.Panel2.ResumeLayout(false);
            this.splitcontainerNombrePlantilla.ResumeLayout(false);
            this.groupboxNombrePlantillaNueva.ResumeLayout(false);
            this.groupboxNombrePlantillaNueva.PerformLayout();
            this.groupboxNombrePlantilla.ResumeLayout(false);
            this.groupboxCabeceraPlantilla.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorPlantilla)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
}
}
