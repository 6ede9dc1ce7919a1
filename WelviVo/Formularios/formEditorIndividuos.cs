/*
 * Edits a grid of measurements for a list of individuals. A template file defines the measure
 * columns that follow the fixed code column, and an individuals file stores the template path, a
 * comment, a tab-separated header line and one row per individual. On Load, InicializaArchivo
 * either builds a blank sheet from the template or reads the file through
 * InicializarArchivoAdjunto; saving goes through GuardarDatosArchivo and VolcarArchivoDisco, then
 * reloads from disk. Typed values pass through CellEnter (caching the old value in the cell's
 * Tag), CellParsing (normalising, optional summing, recording undo, choosing the next cell) and
 * CellValueChanged (marking the file dirty). Readings from a serial-port caliper arrive on
 * DataReceived, are marshalled to the UI thread and written into the current cell. While
 * m_bolOperacionInterna is set the handlers do nothing, and the undo list exists only once Load
 * has run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

using WelviVo.Utilidades;
using WelviVo.Utilidades.Medidas;
using Gestor = WelviVo.Utilidades.Gestor;

namespace WelviVo.Formularios
{
    public partial class formEditorIndividuos : Form
    {
        #region Miembros de la clase

        /// <summary>
        /// Set while the form itself fills the grid or sets checkboxes. The TextChanged, RowEnter,
        /// CellEnter, CellValueChanged, CellParsing and caliper checkbox handlers return at once
        /// while it is true, so loading a file neither marks it dirty nor records undo actions.
        /// </summary>
        bool m_bolOperacionInterna = false;
        /// <summary>
        /// Backing field of NuevoArchivo. Assign through the property instead, because the property
        /// also swaps the name textbox and label and enables or disables the "save as" and
        /// reassignment buttons.
        /// </summary>
        bool m_bolNuevoArchivo = false;
        /// <summary>
        /// Dirty flag for unsaved changes. ValidaEstatusArchivo turns it into the enabled state of
        /// the save button, and closing, editing the template, reassigning it or opening the file
        /// externally all ask first while it is true.
        /// </summary>
        bool m_bolEstatusPendienteGuardar = false;

        /// <summary>
        /// Template path as shown in the template label. RutaArchivo being empty is how
        /// InicializaArchivo recognises a sheet that has no file yet.
        /// </summary>
        String m_strRutaPlantilla = String.Empty;
        String m_strRutaArchivo = String.Empty;

        /// <summary>
        /// Minimum number of rows a sheet shows. New sheets get exactly this many, and loaded or
        /// renumbered sheets are padded up to it with blank numbered rows. InicializaValoresDefecto
        /// replaces it with the value from application settings.
        /// </summary>
        int m_intNumeroDefectoLineasArchivo = 500;

        /// <summary>
        /// Caliper source settings. InicializarParametrosCalibre replaces this instance with the
        /// one from GestorWelviVo, and every caliper property of the form reads and writes through
        /// whichever instance is current.
        /// </summary>
        Gestor.ParametrosOrigenCalibre m_parametrosOrigenCalibre
            = new Gestor.ParametrosOrigenCalibre();

        /// <summary>
        /// Template measures keyed by their code, which is also the header text of the measure's
        /// grid column. CellEnter looks a column up here to show its description and image.
        /// CargaDatosPlantilla rebuilds it on every template load, and because Hashtable.Add throws
        /// on a duplicate key, a template that repeats a code stops loading at that line.
        /// </summary>
        Hashtable m_htMedidas = new Hashtable();

        /// <summary>
        /// Collects serial chunks until a complete reading ending in "\r" has arrived.
        /// ProcesaLecturaPuertoCalibre sets it to null after using a reading, and
        /// LecturaPuertoCalibre creates a new one for the next chunk.
        /// </summary>
        StringBuilder m_strbMedidadPuertoCalibreEnCurso = new StringBuilder(String.Empty);

        /// <summary>
        /// Row index of the row the user last entered, recorded by RowEnter.
        /// InicializarArchivoAdjunto selects it again after each reload, so saving or an external
        /// edit keeps the user's position.
        /// </summary>
        private int m_intCodigoLineaPreseleccionada = 0;
        /// <summary>
        /// Column index the user last entered, recorded by CellEnter and restored together with the
        /// row after a reload.
        /// </summary>
        private int m_intCodigoCeldaPreseleccionada = 0;
        /// <summary>
        /// Snapshot of the selected cells taken by InicializaContenidoCopia. It holds references to
        /// the grid's cell objects, not copies of their values.
        /// </summary>
        private DataGridViewCell[] m_arrCeldasSeleccionCopia = null;
        private int m_intNumeroFilasSeleccionCopia = 0;
        private int m_intNumeroColumnasSeleccionCopia = 0;

        /// <summary>
        /// Cell that the Enter key moves to next. EvaluaCeldaObjetivo sets it after each parsed
        /// edit, and FijaCeldaObjetivo uses it and then clears it.
        /// </summary>
        private Gestor.CeldaObjetivo m_celdaObjetivo = new Gestor.CeldaObjetivo();

        #region AUTOGUARDADO

        /// <summary>
        /// Seconds counted since the last autosave. A value of -1 means autosave is off, and the
        /// timer tick then leaves it alone. It goes back to 0 after a successful save and whenever
        /// the interval changes.
        /// </summary>
        private int m_intPeriodoAutoguardado = 0;

        #endregion

        /// <summary>
        /// Undo stack of Gestor.AccionEdicion entries, newest last. It stays null until
        /// formEditorIndividuos_Load creates it, so saving, parsing an edit or undoing before Load
        /// would fail on it.
        /// </summary>
        private ArrayList m_alistAcciones = null;

        #endregion

        #region Propiedades de la clase

        public bool NuevoArchivo
        {
            set
            {
                m_bolNuevoArchivo = value;
                if (m_bolNuevoArchivo)
                {
                    // A new file shows the name textbox instead of the name label, and disables
                    // "save as" and reassignment until the file exists. Only one panel can be
                    // collapsed: the designer collapses the textbox one, so it is opened first.
                    splitcontainerNombreArchivo.Panel1Collapsed = false;
                    splitcontainerNombreArchivo.Panel2Collapsed = true;
                    buttonGuardarComo.Enabled = false;
                    buttonReasignarPlantilla.Enabled = false;
                }
                else
                {
                    // For an existing file the label panel is opened before the textbox panel is
                    // collapsed, for the same reason as the branch above.
                    splitcontainerNombreArchivo.Panel2Collapsed = false;
                    splitcontainerNombreArchivo.Panel1Collapsed = true;
                    buttonGuardarComo.Enabled = true;
                    buttonReasignarPlantilla.Enabled = true;
                }
            }
            get { return m_bolNuevoArchivo; }
        }

        /// <summary>
        /// A plain flag. Setting it does not refresh the save button, so callers follow it with
        /// ValidaEstatusArchivo.
        /// </summary>
        public bool EstatusPendienteGuardar
        {
            set { m_bolEstatusPendienteGuardar = value; }
            get { return m_bolEstatusPendienteGuardar; }
        }

        public String RutaPlantilla
        {
            set
            {
                // Tabs are removed from the path before it is stored and shown, so a path read as
                // a raw file line such as "plantilla.ipl\t" is kept as "plantilla.ipl".
                m_strRutaPlantilla = value;
                m_strRutaPlantilla = m_strRutaPlantilla.Replace("\t", String.Empty);
                labelNombrePlantilla.Text = m_strRutaPlantilla;
            }
            get { return m_strRutaPlantilla; }
        }

        public String RutaArchivo
        {
            set { m_strRutaArchivo = value; }
            get { return m_strRutaArchivo; }
        }

        public int NumeroDefectoLineasArchivo
        {
            set { m_intNumeroDefectoLineasArchivo = value; }
            get { return m_intNumeroDefectoLineasArchivo; }
        }

        #region Parámetros del Calibre

        /// <summary>
        /// Replacing this object changes what HabilitarCalibre, OrigenCalibre, NombreOrigenCalibre
        /// and the serial port properties below return, because each of them reads the current
        /// instance.
        /// </summary>
        public Gestor.ParametrosOrigenCalibre ParametrosOrigenCalibre
        {
            set { m_parametrosOrigenCalibre = value; }
            get { return m_parametrosOrigenCalibre; }
        }

        public bool HabilitarCalibre
        {
            set { ParametrosOrigenCalibre.HabilitarCalibre = value; }
            get { return ParametrosOrigenCalibre.HabilitarCalibre; }
        }

        public Gestor.TipoOrigenCalibre OrigenCalibre
        {
            set { ParametrosOrigenCalibre.OrigenCalibre = value; }
            get { return ParametrosOrigenCalibre.OrigenCalibre; }
        }

        public String NombreOrigenCalibre
        {
            set { ParametrosOrigenCalibre.NombreOrigenCalibre = value; }
            get { return ParametrosOrigenCalibre.NombreOrigenCalibre; }
        }

        /// <summary>
        /// Unlike the other caliper properties, this one is stored in the checkbox itself, and
        /// setting it raises the checkbox's CheckedChanged, which updates its icon.
        /// </summary>
        public bool ActivarSonidoEntrada
        {
            set { checkboxActivarSonidoEntrada.Checked = value; }
            get { return checkboxActivarSonidoEntrada.Checked; }
        }

        public int PuertoSerieBaudios
        {
            set { ParametrosOrigenCalibre.PuertoSerieBaudios = value; }
            get { return ParametrosOrigenCalibre.PuertoSerieBaudios; }
        }

        public int PuertoSerieBitsDatos
        {
            set { ParametrosOrigenCalibre.PuertoSerieBitsDatos = value; }
            get { return ParametrosOrigenCalibre.PuertoSerieBitsDatos; }
        }

        public Gestor.TipoParidadPuertoSerie PuertoSerieParidad
        {
            set { ParametrosOrigenCalibre.PuertoSerieParidad = value; }
            get { return ParametrosOrigenCalibre.PuertoSerieParidad; }
        }

        public Gestor.TipoBitsParadaPuertoSerie PuertoSerieBitsParada
        {
            set { ParametrosOrigenCalibre.PuertoSerieBitsParada = value; }
            get { return ParametrosOrigenCalibre.PuertoSerieBitsParada; }
        }

        #endregion

        #endregion

        #region Constructor e Inicialización

        /// <summary>
        /// Constructor for a sheet without a file. RutaArchivo stays empty, so on Load
        /// InicializaArchivo builds a blank sheet from RutaPlantilla, which has to be set before
        /// the form is shown.
        /// </summary>
        public formEditorIndividuos()
        {
            InitializeComponent();

            InicializaValoresDefecto();
        }

        /// <summary>
        /// Constructor for an existing individuals file. NuevoArchivo is set to false so the name
        /// label and the "save as" and reassignment buttons show. The file itself is read only on
        /// Load.
        /// </summary>
        public formEditorIndividuos(String strRutaArchivo)
        {
            InitializeComponent();

            this.InicializaValoresDefecto();

            NuevoArchivo = false;
            RutaArchivo = strRutaArchivo;
        }

        /// <summary>
        /// Reads the default row count from settings. Any failure reading the setting falls back to
        /// 500, the same value as the field initialiser.
        /// </summary>
        private void InicializaValoresDefecto()
        {
            try
            {
                NumeroDefectoLineasArchivo
                = Properties.Settings.Default.NumeroIndividuosDefecto;
            }
            catch
            {
                NumeroDefectoLineasArchivo = 500;
            }
        }

        /// <summary>
        /// Rebuilds the grid columns from RutaPlantilla. It always resets to the single code column
        /// and clears the remark tooltip, so a missing template leaves a code-only grid with an
        /// error icon on the template label instead of the previous template's columns.
        /// </summary>
        private void InicializaPlantilla()
        {

            tooltipIndividuos.SetToolTip(labelNombrePlantilla, String.Empty);
            datagridviewIndividuos.Columns.Clear();
            // Columns.Clear also removes the designer's code column, so it is added back first.
            // The rest of the form relies on the code column being at index 0.
            datagridviewIndividuos.Columns.Add(columnCodigo);

            if ((RutaPlantilla == null) || (RutaPlantilla.Length == 0))
            {
                errorArchivo.SetError(labelNombrePlantilla,
                    Utilidades.Recursos.GestorRecursos.CadenaTexto(
                        "EditorIndividuos_PlantillaNoDefinida"));
            }
            else
            {
                if (!File.Exists(RutaPlantilla))
                {
                    errorArchivo.SetError(labelNombrePlantilla,
                        Utilidades.Recursos.GestorRecursos.CadenaTexto(
                            "EditorIndividuos_PlantillaNoExiste"));
                }
                else
                {
                    // Clears any earlier error before the columns are loaded.
                    errorArchivo.SetError(labelNombrePlantilla, String.Empty);

                    CargaDatosPlantilla();
                }
            }
        }

        /// <summary>
        /// Reads the template as UTF-16 lines. A line starting "REMS:" followed by a tab becomes
        /// the template label's tooltip. A line starting "DATA:" followed by a tab adds one measure
        /// to m_htMedidas and one 80-pixel text column headed by the measure code. Any other line
        /// is ignored.
        /// </summary>
        private void CargaDatosPlantilla()
        {
            // A new table each time, so measures from a previously loaded template do not linger.
            m_htMedidas = new Hashtable();

            using (StreamReader srPlantilla
                = new StreamReader(RutaPlantilla, Encoding.Unicode))
            {
                String strDatos = null;
                while ((strDatos = srPlantilla.ReadLine()) != null)
                {
                    if (strDatos.StartsWith("REMS:\t"))
                    {
                        // Substring(6) skips the five-character tag and its tab, leaving the
                        // remark text.
                        tooltipIndividuos.SetToolTip(labelNombrePlantilla, strDatos.Substring(6));
                    }
                    else
                    {
                        if (strDatos.StartsWith("DATA:\t"))
                        {
                            // Splits the fields after the tag. For example, "DATA:" + tab + "A1" +
                            // tab + "Altura" + tab + "a1.png" gives code "A1", description
                            // "Altura" and image "a1.png". A DATA line needs at least three
                            // fields, or the indexing below throws.
                            String[] arrDatos = strDatos.Substring(6).Split(new String[] { "\t" }, StringSplitOptions.None);
                            // An empty image field is passed through as it is. A non-empty one is
                            // resolved by RutaRelativaCarpetaImagenesIdentificacion.
                            Gestor.MedidaPlantilla medidaPlantilla = new Gestor.MedidaPlantilla(
                                arrDatos[0], arrDatos[1],
                                (arrDatos[2].Length > 0) ? Gestor.GestorWelviVo.RutaRelativaCarpetaImagenesIdentificacion(arrDatos[2]) : arrDatos[2]);
                            m_htMedidas.Add(medidaPlantilla.Codigo, medidaPlantilla);

                            DataGridViewColumn dgvc = new DataGridViewColumn();
                            dgvc.CellTemplate = new DataGridViewTextBoxCell();
                            dgvc.HeaderText = medidaPlantilla.Codigo;
                            // The new column shares the grid's default cell style object, so the
                            // numeric format that Load sets on that style also applies to measure
                            // columns.
                            dgvc.DefaultCellStyle = this.datagridviewIndividuos.DefaultCellStyle;
                            dgvc.Width = 80;

                            datagridviewIndividuos.Columns.Add(dgvc);
                        }
                    }
                }

                srPlantilla.Close();
            }
        }

        /// <summary>
        /// Chooses between a blank sheet (no file path) and reading the file, then sets the save
        /// button for the result. InicializarArchivoAdjunto loads the template on its own, from the
        /// file's first line.
        /// </summary>
        private void InicializaArchivo()
        {
            if (RutaArchivo.Length == 0)
            {
                this.InicializaPlantilla();

                this.InicializaNuevoArchivo();
            }
            else
            {
                this.InicializarArchivoAdjunto(String.Empty);
            }
            this.ValidaEstatusArchivo();
        }

        /// <summary>
        /// Hides the creation and modification dates, which a file without a disk copy does not
        /// have, and fills the grid with NumeroDefectoLineasArchivo empty rows. Each row's header
        /// shows its number, so the default of 500 gives rows "1" to "500".
        /// </summary>
        private void InicializaNuevoArchivo()
        {
            labelDescripcionFechaCreacion.Visible = false;
            labelFechaCreacion.Visible = false;
            labelFechaCreacion.Text = String.Empty;
            labelDescripcionFechaModificacion.Visible = false;
            labelFechaModificacion.Visible = false;
            labelFechaModificacion.Text = String.Empty;

            datagridviewIndividuos.Rows.Clear();
            for (int i = 1; i <= NumeroDefectoLineasArchivo; i++)
            {
                datagridviewIndividuos.Rows[datagridviewIndividuos.Rows.Add()].HeaderCell.Value
                    = i.ToString();
            }
        }

        /// <summary>
        /// Reads an individuals file. Its first line is the template path, the second the comment,
        /// the third the tab-separated column headers, and every further line one individual. A
        /// non-empty strRutaPlantillaForzada replaces the template path found in the file. Each
        /// value is put in the grid column whose header matches the file's header at that position,
        /// so a file saved with the columns in another order still loads into the right columns.
        /// </summary>
        private void InicializarArchivoAdjunto(String strRutaPlantillaForzada)
        {
            // Suppresses the edit handlers for the clears and fills below, so loading does not
            // mark the file dirty or add undo actions.
            this.m_bolOperacionInterna = true;

            labelFechaCreacion.Text = String.Empty;
            labelFechaModificacion.Text = String.Empty;

            datagridviewIndividuos.Rows.Clear();
            textboxComentario.Text = String.Empty;

            // Loading starts clean. Only a column order that differs from the template marks the
            // file dirty again below.
            this.EstatusPendienteGuardar = false;

            int intNumeroLineas = 0;

            // A new file, or a path that no longer exists, skips reading, and the grid gets only
            // the blank padding rows further down.
            if ((NuevoArchivo == false) && File.Exists(RutaArchivo))
            {
                labelNombreArchivo.Text
                    = Path.GetFileName(RutaArchivo);
                labelFechaCreacion.Text
                    = File.GetCreationTime(RutaArchivo).ToString();
                labelFechaModificacion.Text
                    = File.GetLastWriteTime(RutaArchivo).ToString();

                using (StreamReader srArchivoIndividuos
                    = new StreamReader(RutaArchivo, Encoding.Unicode))
                {
                    String strDatos
                        = srArchivoIndividuos.ReadLine();

                    // The first line of the file names the template, unless a forced template was
                    // passed in.
                    if (strRutaPlantillaForzada.Length == 0)
                    {
                        RutaPlantilla = strDatos;
                    }
                    else
                    {
                        RutaPlantilla = strRutaPlantillaForzada;
                    }
                    // Builds the columns before the header line is compared against them.
                    this.InicializaPlantilla();

                    // If the template does not exist, InicializaPlantilla has left only the code
                    // column and set an error, and the rest of the file is not read.
                    if (File.Exists(RutaPlantilla))
                    {
                        Hashtable htCabeceras = new Hashtable();
                        strDatos = srArchivoIndividuos.ReadLine();
                        if (strDatos != null)
                        {
                            // Tabs are removed from the comment line before it is shown.
                            strDatos = strDatos.Replace("\t", String.Empty);
                            textboxComentario.Text = strDatos;
                        }
                        strDatos = srArchivoIndividuos.ReadLine();
                        if (strDatos != null)
                        {

                            // Maps each header to its zero-based field position, taken from the
                            // table's count before the add. For example, "Codigo", "A1", "B2"
                            // gives Codigo 0, A1 1, B2 2. A repeated header makes Hashtable.Add
                            // throw.
                            String[] arrDatos =
                                strDatos.Split(new String[] {"\t"}, StringSplitOptions.None);

                            for (int i = 0; i < arrDatos.Length; i++)
                            {
                                if (arrDatos[i] != "\t")
                                {
                                    htCabeceras.Add(arrDatos[i],
                                        htCabeceras.Count);
                                }
                            }

                            // Both counts include the code column, so like is compared with like.
                            // A count mismatch only warns, and the rows are still read below.
                            if (datagridviewIndividuos.Columns.Count < htCabeceras.Count)
                            {
                                MessageBox.Show(
                                    Utilidades.Recursos.GestorRecursos.CadenaTexto(
                                        "EditorIndividuos_TituloMensajeArchivoMasColumnasPlantilla"),
                                    Utilidades.Recursos.GestorRecursos.CadenaTexto(
                                        "EditorIndividuos_TituloMensajes"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                if (datagridviewIndividuos.Columns.Count > htCabeceras.Count)
                                {
                                    MessageBox.Show(
                                        Utilidades.Recursos.GestorRecursos.CadenaTexto(
                                            "EditorIndividuos_TituloMensajeArchivoMenosColumnasPlantilla"),
                                        Utilidades.Recursos.GestorRecursos.CadenaTexto(
                                            "EditorIndividuos_TituloMensajes"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    // The template column at grid index k is expected at file
                                    // position k, starting from 1 because position 0 is the code.
                                    // For example, a template ordered A1, B2 and a file header
                                    // Codigo, B2, A1 give A1 position 2, not 1, so the order is
                                    // flagged as changed.
                                    int intColumna = 1;
                                    bool bolOrdenModificado = false;
                                    foreach (DataGridViewColumn dgvc
                                        in datagridviewIndividuos.Columns)
                                    {
                                        if (dgvc.Index > 0)
                                        {
                                            if (htCabeceras.Contains(dgvc.HeaderText))
                                            {
                                                if (int.Parse(htCabeceras[dgvc.HeaderText].ToString())
                                                    !=
                                                    intColumna)
                                                {
                                                    bolOrdenModificado = true;
                                                }
                                                intColumna++;
                                            }
                                            else
                                            {
                                                // A template measure missing from the file gets one
                                                // warning each. The expected position is not
                                                // advanced for it.
                                                MessageBox.Show(
                                                    String.Format(
                                                        Utilidades.Recursos.GestorRecursos.CadenaTexto(
                                                            "EditorIndividuos_TituloMensajeArchivoFaltaMedidaPlantilla"),
                                                        dgvc.HeaderText),
                                                    Utilidades.Recursos.GestorRecursos.CadenaTexto(
                                                        "EditorIndividuos_TituloMensajes"),
                                                        MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                                            }
                                        }
                                    }
                                    if (bolOrdenModificado)
                                    {
                                        MessageBox.Show(
                                            Utilidades.Recursos.GestorRecursos.CadenaTexto(
                                                "EditorIndividuos_TituloMensajeArchivoOrdenMedidasPlantillaModificado"),
                                            Utilidades.Recursos.GestorRecursos.CadenaTexto(
                                                "EditorIndividuos_TituloMensajes"),
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        // Marked dirty so that saving rewrites the file in the
                                        // template's column order, since VolcarArchivoDisco writes
                                        // the grid's columns in order.
                                        this.EstatusPendienteGuardar = true;
                                    }
                                }
                            }
                        }
                        // Every line after the header counts, empty ones included, so each row
                        // header matches the individual's line position in the file.
                        while ((strDatos = srArchivoIndividuos.ReadLine()) != null)
                        {
                            intNumeroLineas++;
                            if (strDatos.Length > 0)
                            {

                                String[] arrDatos =
                                    strDatos.Split(new String[] { "\t" }, StringSplitOptions.None);

                                ArrayList alistMedidas = new ArrayList();
                                for (int i = 0; i < arrDatos.Length; i++)
                                {
                                    if (arrDatos[i] != "\t")
                                    {
                                        alistMedidas.Add(arrDatos[i]);
                                    }
                                }

                                // Sized to the grid's columns, so columns the file lacks stay null
                                // and show as empty cells.
                                String[] arrMedidas
                                    = new String[datagridviewIndividuos.Columns.Count];

                                foreach (DataGridViewColumn dgvc
                                    in datagridviewIndividuos.Columns)
                                {
                                    if (dgvc.Index == 0)
                                    {
                                        // The code column always takes the row's first field,
                                        // whatever header the file has at position 0.
                                        arrMedidas[0] = alistMedidas[0].ToString();
                                    }
                                    else
                                    {
                                        if (htCabeceras.Contains(dgvc.HeaderText))
                                        {
                                            // The stored header position indexes straight into the
                                            // row's fields. A field missing from a row with fewer
                                            // fields than the header line is left empty.
                                            if ((int.Parse(htCabeceras[dgvc.HeaderText].ToString()) < alistMedidas.Count)
                                                &&
                                                (alistMedidas[int.Parse(htCabeceras[dgvc.HeaderText].ToString())]
                                                != null)
                                                &&
                                                (alistMedidas[int.Parse(htCabeceras[dgvc.HeaderText].ToString())]
                                                    .ToString().Length > 0))
                                            {
                                                // Numbers are re-parsed with the current culture and
                                                // written with the ##0.00 pattern, which gives at
                                                // least one integer digit and exactly two decimals.
                                                // Text that does not parse is kept as it is.
                                                double dblValorLocal;
                                                if (double.TryParse(alistMedidas[int.Parse(htCabeceras[dgvc.HeaderText].ToString())]
                                                    .ToString(), out dblValorLocal))
                                                {
                                                    arrMedidas[dgvc.Index]
                                                        = String.Format(
                                                            "{0:##0.00}",
                                                            MedidaValor.FromString(dblValorLocal.ToString(), "Local"));
                                                }
                                                else
                                                    arrMedidas[dgvc.Index]
                                                    = alistMedidas[int.Parse(htCabeceras[dgvc.HeaderText].ToString())]
                                                        .ToString();
                                            }
                                            else
                                                arrMedidas[dgvc.Index] = string.Empty;
                                        }
                                    }
                                }

                                // Adds the row with its values and numbers its header with the
                                // file line count.
                                datagridviewIndividuos.Rows[datagridviewIndividuos.Rows.Add(arrMedidas)].HeaderCell.Value
                                    = intNumeroLineas.ToString();
                            }
                            else
                            {
                                // An empty line in the file still takes a row, keeping the
                                // numbering in step with the file.
                                datagridviewIndividuos.Rows[datagridviewIndividuos.Rows.Add()].HeaderCell.Value
                                    = intNumeroLineas.ToString();
                            }
                        }
                    }
                    srArchivoIndividuos.Close();
                }
            }

            // Pads up to the default size. For example, a file with 120 data lines and a default
            // of 500 gets blank rows "121" to "500". A file with more lines than the default gets
            // no padding.
            if (intNumeroLineas < NumeroDefectoLineasArchivo)
            {
                for (int i = intNumeroLineas + 1; i <= NumeroDefectoLineasArchivo; i++)
                {
                    datagridviewIndividuos.Rows[datagridviewIndividuos.Rows.Add()].HeaderCell.Value
                        = i.ToString();
                }
            }

            // Restores the position recorded by RowEnter and CellEnter before the reload. The
            // bounds checks cover a reloaded grid with fewer rows or columns than before.
            if (m_intCodigoLineaPreseleccionada >= 0 && (datagridviewIndividuos.Rows.Count > m_intCodigoLineaPreseleccionada))
            {
                datagridviewIndividuos.Rows[m_intCodigoLineaPreseleccionada].Selected = true;
                if ((m_intCodigoCeldaPreseleccionada >= 0)
                    && (datagridviewIndividuos.Rows[m_intCodigoLineaPreseleccionada].Cells.Count > m_intCodigoCeldaPreseleccionada))
                {
                    // MultiSelect is off in the designer, so the first selected cell is cleared
                    // before the stored cell is selected.
                    if (this.datagridviewIndividuos.SelectedCells.Count > 0)
                    {
                        this.datagridviewIndividuos.SelectedCells[0].Selected = false;
                    }
                    datagridviewIndividuos.Rows[m_intCodigoLineaPreseleccionada].Cells[m_intCodigoCeldaPreseleccionada].Selected = true;
                }
            }

            // Con EditOnEnter la primera celda puede quedar en edición con el valor anterior a la carga
            // (Mono); se descarta esa edición tras cada carga para que no deje la celda en blanco.
            datagridviewIndividuos.CancelEdit();

            // Handlers are live again only after the reload and reselection are complete.
            m_bolOperacionInterna = false;

            this.ValidaEstatusArchivo();
        }

        /// <summary>
        /// Works out where to write and then writes. A new file gets a folder from the folder
        /// dialog plus the typed name and ".ipf", so folder "datos" and name "grupo1" give
        /// datos\grupo1.ipf. "Save as" uses the save dialog, and a plain save reuses RutaArchivo.
        /// If no path results, nothing is written and the dirty flag is left as it is.
        /// </summary>
        private void GuardarDatosArchivo(Boolean bolGuardarComo)
        {
            String strRutaNuevoArchivo = String.Empty;

            if (NuevoArchivo)
            {
                fbdRutaArchivo.Description
                    = Utilidades.Recursos.GestorRecursos.CadenaTexto(
                        "EditorIndividuos_TituloMensajeCarpetaGuardarArchivo");

                fbdRutaArchivo.ShowDialog();
                if (fbdRutaArchivo.SelectedPath.Length > 0)
                {
                    strRutaNuevoArchivo = fbdRutaArchivo.SelectedPath + "\\" +
                        textboxNombreArchivo.Text + ".ipf";
                }
            }
            else
            {
                if (bolGuardarComo)
                {
                    sfdArchivo.Title
                        = Utilidades.Recursos.GestorRecursos.CadenaTexto(
                            "EditorIndividuos_TituloMensajeGuardarComoArchivo");
                    sfdArchivo.OverwritePrompt = true;
                    sfdArchivo.InitialDirectory
                        = Path.GetDirectoryName(RutaArchivo);
                    sfdArchivo.FileName
                        = Path.GetFileName(RutaArchivo);
                    sfdArchivo.DefaultExt = "ipf";
                    sfdArchivo.Filter
                        = Utilidades.Recursos.GestorRecursos.CadenaTexto(
                            "EditorIndividuos_FiltroGuardarComoArchivo");

                    // The name is pre-filled with the current one, so only the dialog result
                    // tells a cancel apart.
                    if (DialogResult.OK == sfdArchivo.ShowDialog()
                        && sfdArchivo.FileName.Length > 0)
                    {
                        strRutaNuevoArchivo = sfdArchivo.FileName;
                    }
                }
                else
                {
                    strRutaNuevoArchivo = RutaArchivo;
                }
            }
            if (strRutaNuevoArchivo.Length > 0)
            {
                // The file always records the current template path as its first line.
                VolcarArchivoDisco(strRutaNuevoArchivo, RutaPlantilla);

                if (NuevoArchivo)
                {
                    // Clearing the flag shows the name label instead of the textbox and enables
                    // "save as" and reassignment.
                    NuevoArchivo = false;
                }

                RutaArchivo = strRutaNuevoArchivo;
                // Reloads the file just written, so the grid shows the saved formatting, the dates
                // are refreshed and the dirty flag is cleared.
                InicializarArchivoAdjunto(String.Empty);
                // A successful save of any kind restarts the autosave count.
                m_intPeriodoAutoguardado = 0;
            }
        }

        /// <summary>
        /// Overwrites the file in UTF-16 (Encoding.Unicode), the encoding the reader expects. It
        /// writes the template path, the comment, the tab-joined headers of all columns including
        /// the code column, and then one line per row.
        /// </summary>
        private void VolcarArchivoDisco(String strRutaArchivo, String strPlantilla)
        {
            if (strRutaArchivo.Length > 0)
            {
                using (StreamWriter swArchivo
                    = new StreamWriter(strRutaArchivo, false, Encoding.Unicode))
                {
                    swArchivo.WriteLine(strPlantilla);
                    swArchivo.WriteLine(this.textboxComentario.Text);

                    StringBuilder strbCabeceras = new StringBuilder(String.Empty);
                    // Tabs go only between headers, so N columns give N-1 tabs.
                    for (int i = 0; i < datagridviewIndividuos.Columns.Count; i++)
                    {
                        if (strbCabeceras.Length > 0)
                        {
                            strbCabeceras.Append("\t");
                        }
                        strbCabeceras.Append(datagridviewIndividuos.Columns[i].HeaderText);
                    }
                    swArchivo.WriteLine(strbCabeceras.ToString());

                    foreach (DataGridViewRow dgvr in datagridviewIndividuos.Rows)
                    {
                        // The new-row placeholder is no individual, so it is not written.
                        if (dgvr.IsNewRow)
                        {
                            continue;
                        }
                        StringBuilder strbLinea = new StringBuilder(String.Empty);
                        Boolean bolEscribir = false;
                        // Every row gets one field per column, empty for a null cell. For example,
                        // a code "7", a null second cell and "x" in a third give 7, tab, tab, x. A
                        // null code with "x" in the next column gives tab, x.
                        for (int i = 0; i < datagridviewIndividuos.Columns.Count; i++)
                        {
                            if (dgvr.Cells[i].Value != null)
                            {
                                bolEscribir = true;
                                if (i > 0)
                                {
                                    strbLinea.Append("\t");
                                }
                                // FormattedValue writes the value as the grid shows it, with the
                                // column's format applied, not the raw stored object.
                                strbLinea.Append(dgvr.Cells[i].FormattedValue.ToString());
                            }
                            else
                            {
                                if (i > 0)
                                {
                                    strbLinea.Append("\t");
                                }
                            }
                        }
                        if (bolEscribir)
                        {
                            swArchivo.WriteLine(strbLinea.ToString());
                        }
                        else
                        {
                            // A row with no values becomes an empty line, so the positions of
                            // later rows are kept in the file.
                            swArchivo.WriteLine(String.Empty);
                        }
                    }
                    swArchivo.Flush();
                    swArchivo.Close();

                    // Each write empties the undo stack, so edits made before a save cannot be
                    // undone afterwards.
                    m_alistAcciones.Clear();
                    this.InicializaEstadisticaAcciones();
                }
            }
        }

        /// <summary>
        /// Numbers the real rows from 1 in grid order, skipping the new-row placeholder, and then
        /// pads the grid back towards NumeroDefectoLineasArchivo after deletions.
        /// </summary>
        private void RenumeracionListaindividuos()
        {
            int intContador = 0;
            foreach(DataGridViewRow dgvr in this.datagridviewIndividuos.Rows)
            {
                if (!dgvr.IsNewRow)
                {
                    intContador++;
                    dgvr.HeaderCell.Value = intContador.ToString();
                }
            }

            // Adds one row for each i from the current Rows.Count up to the default, headed with
            // i. For example, Rows.Count 498 and a default of 500 add rows headed "498", "499" and
            // "500".
            if (datagridviewIndividuos.Rows.Count <= NumeroDefectoLineasArchivo)
            {
                for (int i = datagridviewIndividuos.Rows.Count;
                    i <= NumeroDefectoLineasArchivo; i++)
                {
                    datagridviewIndividuos.Rows[datagridviewIndividuos.Rows.Add()].HeaderCell.Value
                        = i.ToString();
                }
            }
        }


        /// <summary>
        /// Opens the template editor for the current template. It runs only when a template is
        /// shown and the sheet is either an existing file or a new one with a name. After the modal
        /// editor closes, the file is reloaded so that changes to the template's measures take
        /// effect in the grid.
        /// </summary>
        private void EdicionPlantillaAsociada()
        {
            if (labelNombrePlantilla.Text.Length > 0
                && (!NuevoArchivo
                    || (NuevoArchivo && (textboxNombreArchivo.Text.Length > 0))))
            {
                formEditorPlantilla formEPlantilla = null;
                if (EstatusPendienteGuardar)
                {
                    // Yes saves first and then opens the editor. No and Cancel both leave
                    // formEPlantilla null, so the editor does not open.
                    if (DialogResult.Yes
                        == MessageBox.Show(
                            Utilidades.Recursos.GestorRecursos.CadenaTexto(
                                "EditorIndividuos_MensajeAdvertenciaCambiosPendientes"),
                            Utilidades.Recursos.GestorRecursos.CadenaTexto(
                                "EditorIndividuos_TituloMensajeAdvertencia"),
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning))
                    {
                        this.GuardarDatosArchivo(false);
                        formEPlantilla = new formEditorPlantilla(
                            labelNombrePlantilla.Text, false);
                    }
                }
                else
                {
                    formEPlantilla = new formEditorPlantilla(
                        labelNombrePlantilla.Text, false);
                }
                if (formEPlantilla != null)
                {
                    formEPlantilla.ShowDialog();
                    this.InicializarArchivoAdjunto(String.Empty);
                    formEPlantilla.Dispose();
                }
            }
        }

        /// <summary>
        /// Removes every row whose cells are all null or empty, counting the code column, so a row
        /// holding only a code is kept. The rows are gathered in a list first and removed
        /// afterwards, so the Rows collection is not changed while it is being enumerated.
        /// Renumbering and padding then run.
        /// </summary>
        private void AnularLineasVacias()
        {
            ArrayList alistRegistrosVacios = new ArrayList();
            foreach (DataGridViewRow dgvr in datagridviewIndividuos.Rows)
            {
                if (!dgvr.IsNewRow)
                {
                    Boolean bolTieneDatos = true;
                    // The flag starts true and ends true only if a non-empty cell breaks the loop.
                    // A row with no cells at all also counts as having data.
                    foreach (DataGridViewCell dgvc in dgvr.Cells)
                    {
                        if ((dgvc.Value == null) || (dgvc.Value.ToString().Length == 0))
                        {
                            bolTieneDatos = false;
                        }
                        else
                        {
                            bolTieneDatos = true;
                            break;
                        }
                    }
                    if (!bolTieneDatos)
                    {
                        alistRegistrosVacios.Add(dgvr);
                    }
                }
            }
            if (alistRegistrosVacios.Count > 0)
            {
                for (int i = 0; i < alistRegistrosVacios.Count; i++)
                {
                    datagridviewIndividuos.Rows.Remove((DataGridViewRow)alistRegistrosVacios[i]);
                }
            }
            RenumeracionListaindividuos();
        }

        /// <summary>
        /// Opens the saved file in Notepad or Excel and waits for that program to exit.
        /// Application.DoEvents keeps the form painting during the wait, while this method does not
        /// return. Afterwards the file is read again so changes made outside appear in the grid,
        /// and the sheet is marked dirty.
        /// </summary>
        private void AbrirArchivoIndividuos(Gestor.TipoAperturaArchivoIndividuos tipoApertura)
        {
            if (RutaArchivo.Length > 0 && File.Exists(RutaArchivo))
            {
                // Unsaved grid changes are offered for saving first, because the external program
                // sees only what is on disk.
                if (EstatusPendienteGuardar)
                {
                    if (DialogResult.Yes
                        == MessageBox.Show(
                            Utilidades.Recursos.GestorRecursos.CadenaTexto(
                                "EditorIndividuos_MensajeAdvertenciaCambiosPendientes"),
                            Utilidades.Recursos.GestorRecursos.CadenaTexto(
                                "EditorIndividuos_TituloMensajeAdvertencia"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        this.GuardarDatosArchivo(false);
                    }
                }
                Process processApertura = new Process();
                switch (tipoApertura)
                {
                    case Gestor.TipoAperturaArchivoIndividuos.Texto:
                        processApertura.StartInfo.FileName = "Notepad.exe";
                        break;

                    case Gestor.TipoAperturaArchivoIndividuos.Excel:
                        processApertura.StartInfo.FileName = "Excel.exe";
                        break;

                    default:
                        break;
                }
                // The path is quoted so that a path with spaces reaches the program as a single
                // argument.
                processApertura.StartInfo.Arguments = "\"" + RutaArchivo + "\"";
                processApertura.Start();
                while (!processApertura.HasExited)
                {
                    Application.DoEvents();
                }
                processApertura.Close();
                processApertura.Dispose();
                processApertura = null;
                this.InicializarArchivoAdjunto(String.Empty);
                this.EstatusPendienteGuardar = true;
                this.ValidaEstatusArchivo();
            }
        }

        /// <summary>
        /// Lets the user pick another template for an existing file. The columns are rebuilt from
        /// the new template and the data is read against it, then a save dialog writes the result.
        /// If that dialog is cancelled, the file is reloaded from its unchanged path, and its first
        /// line brings back the old template.
        /// </summary>
        private void ReasignarPlantilla()
        {
            if (NuevoArchivo)
            {
                return;
            }

            if (EstatusPendienteGuardar)
            {
                if (DialogResult.Yes
                    == MessageBox.Show(
                        Utilidades.Recursos.GestorRecursos.CadenaTexto(
                            "EditorIndividuos_MensajeAdvertenciaCambiosPendientes"),
                        Utilidades.Recursos.GestorRecursos.CadenaTexto(
                            "EditorIndividuos_TituloMensajeAdvertencia"),
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning))
                {
                    this.GuardarDatosArchivo(false);
                }
            }

            // The dialog starts in the current template's folder, and an empty FileName afterwards
            // means no file was chosen.
            OpenFileDialog ofdReasignarPlantilla
                = new OpenFileDialog();

            ofdReasignarPlantilla.InitialDirectory
                = Path.GetDirectoryName(RutaPlantilla);
            ofdReasignarPlantilla.DefaultExt = "ipl";
            ofdReasignarPlantilla.Title
                = Utilidades.Recursos.GestorRecursos.CadenaTexto(
                    "EditorIndividuos_TituloMensajeReasignacionPlantilla");
            ofdReasignarPlantilla.Filter
                = Utilidades.Recursos.GestorRecursos.CadenaTexto(
                    "EditorIndividuos_FiltroPlantillas");

            ofdReasignarPlantilla.ShowDialog();

            if (ofdReasignarPlantilla.FileName.Length > 0)
            {
                RutaPlantilla = ofdReasignarPlantilla.FileName;
                this.InicializaPlantilla();
                // The forced path makes the reader ignore the template named inside the file, so
                // the old data is matched by header against the new columns.
                this.InicializarArchivoAdjunto(RutaPlantilla);

                sfdArchivo.Title
                    = Utilidades.Recursos.GestorRecursos.CadenaTexto(
                        "EditorIndividuos_TituloMensajeReasignacionPlantillaGuardarComoArchivo");
                sfdArchivo.OverwritePrompt = true;
                sfdArchivo.InitialDirectory
                    = Path.GetDirectoryName(RutaArchivo);
                sfdArchivo.FileName
                    = Path.GetFileName(RutaArchivo);
                sfdArchivo.DefaultExt = "ipf";
                sfdArchivo.Filter
                    = Utilidades.Recursos.GestorRecursos.CadenaTexto(
                        "EditorIndividuos_FiltroArchivoIndividuos");

                String strRutaArchivoOriginal = RutaArchivo;
                if (DialogResult.OK == sfdArchivo.ShowDialog())
                {
                    if (sfdArchivo.FileName.Length > 0)
                    {
                        // The file is written with the new template path as its first line, so
                        // opening it later uses the new template.
                        VolcarArchivoDisco(sfdArchivo.FileName,
                            ofdReasignarPlantilla.FileName);

                        if (NuevoArchivo)
                        {
                            NuevoArchivo = false;
                        }

                        RutaArchivo = sfdArchivo.FileName;
                        InicializarArchivoAdjunto(String.Empty);
                    }
                }
                else
                {
                    // Restores the path and rereads the untouched file, which discards the trial
                    // load against the new template.
                    RutaArchivo = strRutaArchivoOriginal;
                    InicializarArchivoAdjunto(String.Empty);
                }
            }
        }

        /// <summary>
        /// Deletes the current row, renumbers and pads the grid, and marks the file dirty.
        /// </summary>
        private void EliminarFilaActual()
        {
            datagridviewIndividuos.Rows.Remove(datagridviewIndividuos.CurrentRow);
            RenumeracionListaindividuos();

            this.EstatusPendienteGuardar = true;
            this.ValidaEstatusArchivo();
        }

        /// <summary>
        /// Loads the stored caliper settings and mirrors the enabled flag in the checkbox. The
        /// internal flag keeps the checkbox handler from running HabilitacionCalibre at this point,
        /// because Load calls it next.
        /// </summary>
        private void InicializarParametrosCalibre()
        {
            ParametrosOrigenCalibre
                = Gestor.GestorWelviVo.ParametrosOrigenCalibre();

            this.m_bolOperacionInterna = true;
            checkboxCalibre.Checked
                = HabilitarCalibre;
            this.m_bolOperacionInterna = false;
        }

        /// <summary>
        /// Applies the caliper state and is called again after every settings dialog.
        /// SondeoHabilitacionCalibre is set while enabling is being attempted, and
        /// CancelarHabilitacionCalibre is set when the user cancelled that dialog. A failed or
        /// unnamed serial port opens the dialog, and its close calls this method again, so the loop
        /// ends either with the port open or with the user cancelling, which unchecks the box and
        /// disables the caliper.
        /// </summary>
        private void HabilitacionCalibre()
        {
            if (ParametrosOrigenCalibre.SondeoHabilitacionCalibre &&
                ParametrosOrigenCalibre.CancelarHabilitacionCalibre)
            {
                // Unchecking under the internal flag keeps the checkbox handler from starting
                // another round.
                this.m_bolOperacionInterna = true;
                checkboxCalibre.Checked = false;
                this.m_bolOperacionInterna = false;
                InhabilitacionCalibre();
            }
            else
            {
                if (checkboxCalibre.Checked)
                {
                    buttonEditarPropiedadesOrigen.Visible = true;

                    HabilitarCalibre = true;
                    if (OrigenCalibre == Gestor.TipoOrigenCalibre.PuertoSerie)
                    {
                        labelDescripcionOrigenCalibre.Visible = true;
                        labelOrigenCalibre.Visible = true;
                        labelNombreOrigenCalibre.Visible = true;

                        labelOrigenCalibre.Text
                            = Utilidades.Recursos.GestorRecursos.CadenaTexto(
                                "EditorIndividuos_OrigenCalibre");

                        if (NombreOrigenCalibre.Length > 0)
                        {
                            labelNombreOrigenCalibre.Text = NombreOrigenCalibre;

                            try
                            {
                                // SerialPort does not allow PortName to change while the port is
                                // open, so it is closed before being reconfigured.
                                if (serialportRegistro.IsOpen == true)
                                {
                                    serialportRegistro.Close();
                                }
                                serialportRegistro.BaudRate = this.PuertoSerieBaudios;
                                serialportRegistro.DataBits = this.PuertoSerieBitsDatos;

                                // Values not handled by these switches leave the port's previous
                                // setting, which starts with the designer's values.
                                switch (PuertoSerieParidad)
                                {
                                    case Gestor.TipoParidadPuertoSerie.Par:
                                        serialportRegistro.Parity = Parity.Even;
                                        break;

                                    case Gestor.TipoParidadPuertoSerie.Impar:
                                        serialportRegistro.Parity = Parity.Odd;
                                        break;

                                    case Gestor.TipoParidadPuertoSerie.Ninguna:
                                        serialportRegistro.Parity = Parity.None;
                                        break;
                                }

                                switch (this.PuertoSerieBitsParada)
                                {
                                    case Gestor.TipoBitsParadaPuertoSerie.Dos:
                                        serialportRegistro.StopBits = StopBits.Two;
                                        break;

                                    case Gestor.TipoBitsParadaPuertoSerie.UnoMedio:
                                        serialportRegistro.StopBits = StopBits.OnePointFive;
                                        break;

                                    case Gestor.TipoBitsParadaPuertoSerie.Uno:
                                        serialportRegistro.StopBits = StopBits.One;
                                        break;

                                    case Gestor.TipoBitsParadaPuertoSerie.Ninguno:
                                        serialportRegistro.StopBits = StopBits.None;
                                        break;
                                }

                                serialportRegistro.PortName
                                    = NombreOrigenCalibre;
                                // Once the port is open, DataReceived starts delivering readings.
                                serialportRegistro.Open();
                            }
                            catch
                            {
                                // Any exception while configuring or opening the port, such as a
                                // missing or busy port or a rejected setting, switches to probing
                                // and asks the user for other settings.
                                ParametrosOrigenCalibre.SondeoHabilitacionCalibre = true;
                                ParametrosOrigenCalibre.CancelarHabilitacionCalibre = false;

                                EditarPropiedadesPuertoSerie();
                            }
                        }
                        else
                        {
                            // With no port name, a question mark is shown and the settings dialog
                            // is opened.
                            labelNombreOrigenCalibre.Text = "?";
                            ParametrosOrigenCalibre.SondeoHabilitacionCalibre = true;
                            ParametrosOrigenCalibre.CancelarHabilitacionCalibre = false;

                            EditarPropiedadesPuertoSerie();
                        }
                    }
                    else
                    {
                    }
                }
                else
                {
                    InhabilitacionCalibre();
                }
            }
        }

        /// <summary>
        /// Turns the caliper off: it hides its labels and button, clears its texts and error,
        /// closes the port, and clears both probing flags so that the next attempt to enable starts
        /// fresh.
        /// </summary>
        private void InhabilitacionCalibre()
        {
            HabilitarCalibre = false;
            labelDescripcionOrigenCalibre.Visible = false;
            labelOrigenCalibre.Visible = false;
            labelNombreOrigenCalibre.Visible = false;
            buttonEditarPropiedadesOrigen.Visible = false;
            labelOrigenCalibre.Text = String.Empty;
            labelNombreOrigenCalibre.Text = String.Empty;
            buttonEditarPropiedadesOrigen.ImageIndex = 0;
            errorArchivo.SetError(labelNombreOrigenCalibre, String.Empty);

            ParametrosOrigenCalibre.CancelarHabilitacionCalibre = false;
            ParametrosOrigenCalibre.SondeoHabilitacionCalibre = false;

            if (serialportRegistro.IsOpen == true)
            {
                serialportRegistro.Close();
            }
        }

        /// <summary>
        /// SerialPort raises DataReceived on a worker thread. Invoke re-enters this method on the
        /// UI thread and waits for it there, so the read, the buffer and the grid are handled only
        /// on the UI thread.
        /// </summary>
        private void LecturaPuertoCalibre()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(
                    new Gestor.DelegadoGestorInvocacionAsincrona(LecturaPuertoCalibre),
                    new object[] { });
            }
            else
            {
                if (m_strbMedidadPuertoCalibreEnCurso == null)
                {
                    m_strbMedidadPuertoCalibreEnCurso = new StringBuilder(String.Empty);
                }
                // ReadExisting takes whatever bytes have arrived, which can be part of a reading.
                // The buffer keeps them until the closing "\r" arrives.
                m_strbMedidadPuertoCalibreEnCurso.Append(serialportRegistro.ReadExisting());
                ProcesaLecturaPuertoCalibre();
            }
        }

        /// <summary>
        /// Writes a complete caliper reading into the current cell. Nothing happens until the
        /// buffer ends in "\r". With summing on, the new reading is added to the cell's numeric
        /// value and the cursor stays put. With summing off, the value replaces the cell's content
        /// and the cursor moves right or down according to the radio buttons.
        /// </summary>
        private void ProcesaLecturaPuertoCalibre()
        {
            if (datagridviewIndividuos.CurrentCell != null
                && m_strbMedidadPuertoCalibreEnCurso != null
                && m_strbMedidadPuertoCalibreEnCurso.Length > 0
                && m_strbMedidadPuertoCalibreEnCurso.ToString().EndsWith("\r"))
            {
                double dblValorAnterior = 0;
                if (checkboxSumarValoresPuerto.Checked
                    && datagridviewIndividuos.CurrentCell.Value != null)
                {
                    try
                    {
                        // A cell value that does not parse counts as 0, so the reading is written
                        // on its own.
                        dblValorAnterior = double.Parse(datagridviewIndividuos.CurrentCell.Value.ToString());
                    }
                    catch
                    {
                        dblValorAnterior = 0;
                    }
                }
                String strCalibre = m_strbMedidadPuertoCalibreEnCurso.ToString();
                // The trailing "\r" is dropped and only the last six characters are kept. For
                // example, "xx012.34\r" becomes "012.34", and the replace below turns its point into
                // the current culture's decimal separator ("012,34" in Spanish). A reading shorter
                // than six characters makes Substring throw.
                strCalibre = strCalibre.Remove(strCalibre.Length - 1);
                strCalibre = strCalibre.Substring(strCalibre.Length - 6);
                strCalibre = strCalibre.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                
                // double.Parse uses the current culture, which is why the point was replaced
                // above. The ##0.0# pattern keeps one to two decimals: a previous 1.5 plus a
                // reading of 12.34 is written as 13.84, and 7 alone as 7.0.
                datagridviewIndividuos.CurrentCell.Value = string.Format("{0:##0.0#}", dblValorAnterior + double.Parse(strCalibre));
                // RefreshEdit makes an open editing control show the new value instead of its old
                // text.
                datagridviewIndividuos.RefreshEdit();
                
                if (!checkboxSumarValoresPuerto.Checked)
                {

                    if (radiobuttonAutoFocusDerecha.Checked)
                    {
                        // Moving right from the last column wraps to the code column of the next
                        // row. On the last row the cursor stays where it is.
                        if (datagridviewIndividuos.CurrentCell.ColumnIndex == datagridviewIndividuos.Columns.Count - 1)
                        {
                            if (datagridviewIndividuos.CurrentRow.Index < datagridviewIndividuos.Rows.Count - 1)
                            {
                                datagridviewIndividuos.CurrentCell
                                    = datagridviewIndividuos.Rows[datagridviewIndividuos.CurrentRow.Index + 1].Cells[0];
                            }
                        }
                        else
                        {
                            datagridviewIndividuos.CurrentCell
                                = datagridviewIndividuos.CurrentRow.Cells[datagridviewIndividuos.CurrentCell.ColumnIndex + 1];
                        }
                    }
                    else
                    {
                        if (radiobuttonAutoFocusAbajo.Checked)
                        {
                            if (datagridviewIndividuos.CurrentRow.Index < datagridviewIndividuos.Rows.Count - 1)
                            {
                                datagridviewIndividuos.CurrentCell
                                    = datagridviewIndividuos.Rows[datagridviewIndividuos.CurrentRow.Index + 1].Cells[
                                        datagridviewIndividuos.CurrentCell.ColumnIndex];
                            }
                        }
                    }
                }

                // The buffer is dropped after use, so the next reading starts empty.
                m_strbMedidadPuertoCalibreEnCurso = null;
            }
        }

        /// <summary>
        /// Shows the caliper settings dialog, passing it the current parameters object. A Cancel
        /// result is recorded as cancelling the caliper only while enabling is being attempted.
        /// When opened from the settings button, the result is ignored and the new settings are
        /// applied. Either way HabilitacionCalibre runs again to apply them.
        /// </summary>
        private void EditarPropiedadesPuertoSerie()
        {
            formParametrosCalibre formPropiedadesPuerto =
                new formParametrosCalibre(ParametrosOrigenCalibre);

            DialogResult dlgResultado = formPropiedadesPuerto.ShowDialog();
            if (ParametrosOrigenCalibre.SondeoHabilitacionCalibre)
            {
                ParametrosOrigenCalibre.CancelarHabilitacionCalibre
                    = (dlgResultado == DialogResult.Cancel);
            }
            formPropiedadesPuerto.Dispose();
            formPropiedadesPuerto = null;
            HabilitacionCalibre();
        }

        /// <summary>
        /// Switches the sound checkbox's icon in the image list to match its state.
        /// </summary>
        private void InicializaActivacionSonidoCalibre()
        {
            if (checkboxActivarSonidoEntrada.Checked)
            {
                checkboxActivarSonidoEntrada.ImageIndex = 8;
            }
            else
            {
                checkboxActivarSonidoEntrada.ImageIndex = 9;
            }
        }

        /// <summary>
        /// Called when Enter is released. It moves to the target cell chosen by the last parsed
        /// edit, opens it for editing, and clears the target so that a second Enter does not jump
        /// again.
        /// </summary>
        private void FijaCeldaObjetivo()
        {
            if (m_celdaObjetivo.CeldaObjetivoFijada)
            {
                this.datagridviewIndividuos.CurrentCell =
                    this.datagridviewIndividuos.Rows[m_celdaObjetivo.FilaCeldaObjetivo].Cells[m_celdaObjetivo.ColumnaCeldaObjetivo];
                this.datagridviewIndividuos.BeginEdit(true);
                m_celdaObjetivo.InicializaCeldaObjetivo();
            }
        }

        /// <summary>
        /// Chooses the Enter target after a parsed edit, following the same rules as caliper
        /// readings. Moving right from the last column goes to column 0 of the next row, so with
        /// four measure columns, row 3 column 4 gives row 4 column 0. Moving down keeps the column.
        /// At the last row no target is set. With summing on, the target is the same cell, so the
        /// next value is added to it.
        /// </summary>
        private void EvaluaCeldaObjetivo()
        {
            if (!checkboxSumarValoresPuerto.Checked)
            {
                if (radiobuttonAutoFocusDerecha.Checked)
                {
                    if (this.datagridviewIndividuos.CurrentCell.ColumnIndex
                        == this.datagridviewIndividuos.Columns.Count - 1)
                    {
                        if (this.datagridviewIndividuos.CurrentRow.Index
                            < this.datagridviewIndividuos.Rows.Count - 1)
                        {
                            m_celdaObjetivo.FilaCeldaObjetivo
                                = this.datagridviewIndividuos.CurrentCell.RowIndex + 1;
                            m_celdaObjetivo.ColumnaCeldaObjetivo
                                = 0;
                        }
                        else
                        {
                            m_celdaObjetivo.InicializaCeldaObjetivo();
                        }
                    }
                    else
                    {
                        m_celdaObjetivo.FilaCeldaObjetivo
                            = this.datagridviewIndividuos.CurrentCell.RowIndex;
                        m_celdaObjetivo.ColumnaCeldaObjetivo
                            = this.datagridviewIndividuos.CurrentCell.ColumnIndex + 1;
                    }
                }
                else
                {
                    if (radiobuttonAutoFocusAbajo.Checked)
                    {
                        if (this.datagridviewIndividuos.CurrentRow.Index
                            < this.datagridviewIndividuos.Rows.Count - 1)
                        {
                            m_celdaObjetivo.FilaCeldaObjetivo
                                = this.datagridviewIndividuos.CurrentCell.RowIndex + 1;
                            m_celdaObjetivo.ColumnaCeldaObjetivo
                                = this.datagridviewIndividuos.CurrentCell.ColumnIndex;
                        }
                        else
                        {
                            m_celdaObjetivo.InicializaCeldaObjetivo();
                        }
                    }
                }
            }
            else
            {
                m_celdaObjetivo.FilaCeldaObjetivo
                    = this.datagridviewIndividuos.CurrentCell.RowIndex;
                m_celdaObjetivo.ColumnaCeldaObjetivo
                    = this.datagridviewIndividuos.CurrentCell.ColumnIndex;
            }
        }

        /// <summary>
        /// The save button is enabled only when there are unsaved changes and, for a new file, a
        /// name has been typed. An empty name also puts an error icon on the textbox.
        /// </summary>
        private void ValidaEstatusArchivo()
        {
            Boolean bolEstatusValido = this.EstatusPendienteGuardar;

            if (NuevoArchivo)
            {
                if (textboxNombreArchivo.Text.Length == 0)
                {
                    errorArchivo.SetError(textboxNombreArchivo,
                        "Defina un nombre adecuado para este archivo");
                    bolEstatusValido = false;
                }
                else
                {
                    errorArchivo.SetError(textboxNombreArchivo, String.Empty);
                }
            }
            else
            {
            }

            this.buttonGuardarCambios.Enabled
                = bolEstatusValido;
        }
        
        /// <summary>
        /// Takes a snapshot of the current selection. The row and column counts count only whole
        /// selected rows or columns, so selecting a single cell stores 1 cell and 0 for both
        /// counts.
        /// </summary>
        private void InicializaContenidoCopia()
        {
            if (this.datagridviewIndividuos.SelectedCells.Count > 0)
            {
                m_arrCeldasSeleccionCopia
                    = new DataGridViewCell[this.datagridviewIndividuos.SelectedCells.Count];
                
                this.datagridviewIndividuos.SelectedCells.CopyTo(m_arrCeldasSeleccionCopia, 0);
                
                m_intNumeroFilasSeleccionCopia = datagridviewIndividuos.SelectedRows.Count;
                
                m_intNumeroColumnasSeleccionCopia = datagridviewIndividuos.SelectedColumns.Count;

                toolstripmenuitemPegar.Enabled = true;
            }
        }

        /// <summary>
        /// Adds an undo entry with the row, the column, and the before and after values as strings,
        /// null becoming empty, and then refreshes the undo buttons.
        /// </summary>
        private void NuevaAccion(int intFila, int intColumna, Object objValorPrevio, Object objValorFinal)
        {
            String strValorPrevio = String.Empty;
            String strValorFinal = String.Empty;

            if (objValorPrevio != null)
            {
                strValorPrevio = objValorPrevio.ToString();
            }
            if (objValorFinal != null)
            {
                strValorFinal = objValorFinal.ToString();
            }

            m_alistAcciones.Add(new Gestor.AccionEdicion(intFila, intColumna, strValorPrevio, strValorFinal));
            this.InicializaEstadisticaAcciones();
        }

        /// <summary>
        /// Undoes the most recent entry. It moves to that cell, opens it for editing and writes
        /// back the previous value, then removes the entry.
        /// </summary>
        private void DeshacerUltimaAccion()
        {
            if (m_alistAcciones.Count > 0)
            {
                Gestor.AccionEdicion accionUltima
                    = (Gestor.AccionEdicion)m_alistAcciones[m_alistAcciones.Count - 1];

                datagridviewIndividuos.CurrentCell
                    = datagridviewIndividuos.Rows[accionUltima.Fila].Cells[accionUltima.Columna];
                datagridviewIndividuos.BeginEdit(true);

                // A non-empty previous value in a measure column is turned back into a number
                // through MedidaValor. Code-column values and empty values are written back as
                // strings.
                if (accionUltima.Columna > 0 && accionUltima.ValorPrevio.Length > 0)
                {
                    datagridviewIndividuos.CurrentCell.Value
                        = MedidaValor.FromString(accionUltima.ValorPrevio, "Local");
                }
                else
                {
                    datagridviewIndividuos.CurrentCell.Value = accionUltima.ValorPrevio;
                }

                datagridviewIndividuos.EndEdit();
                datagridviewIndividuos.RefreshEdit();

                m_alistAcciones.RemoveAt(m_alistAcciones.Count - 1);
                this.InicializaEstadisticaAcciones();
            }
        }

        /// <summary>
        /// Enables both undo buttons only while the stack has entries, and their tooltips show the
        /// entry count through the resource format strings.
        /// </summary>
        private void InicializaEstadisticaAcciones()
        {
            if (m_alistAcciones.Count > 0)
            {
                buttonDeshacerUltimaAccion.Enabled = true;
                buttonEditarAcciones.Enabled = true;
                tooltipIndividuos.SetToolTip(buttonDeshacerUltimaAccion,
                    String.Format(
                        Utilidades.Recursos.GestorRecursos.CadenaTexto(
                            "EditorIndividuos_EstadisticaAccionesDeshacerUltima"),
                        m_alistAcciones.Count));
                tooltipIndividuos.SetToolTip(buttonEditarAcciones,
                    String.Format(
                        Utilidades.Recursos.GestorRecursos.CadenaTexto(
                            "EditorIndividuos_EstadisticaAccionesEditor"),
                        m_alistAcciones.Count));
            }
            else
            {
                buttonDeshacerUltimaAccion.Enabled = false;
                buttonEditarAcciones.Enabled = false;
                tooltipIndividuos.SetToolTip(buttonDeshacerUltimaAccion, String.Empty);
                tooltipIndividuos.SetToolTip(buttonEditarAcciones, String.Empty);
            }
        }

        #endregion

        #region Eventos de la aplicación

        #region Eventos de interface

        #region Eventos de formulario

        /// <summary>
        /// Load sets things up in order. The cursor direction and numeric cell format come first,
        /// then the grid is filled, then the caliper is prepared, then autosave starts, and the
        /// undo stack is created last. Nothing may save or record an action before that final step.
        /// </summary>
        private void formEditorIndividuos_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;

            // Setting Checked raises the radio's CheckedChanged, which sets its icon.
            radiobuttonAutoFocusDerecha.Checked = true;
            this.datagridviewIndividuos.DefaultCellStyle.Format =
                MedidaValor.PatronFormatoNumerico(false);

            InicializaArchivo();
            // Hoja nueva: como tras cargar un archivo, se descarta la edición de la primera celda.
            datagridviewIndividuos.CancelEdit();
            InicializarParametrosCalibre();
            HabilitacionCalibre();
            // The timer interval is 1000 ms, so each tick counts one second of autosave time.
            this.timerAutoguardado.Enabled = checkboxAutoguardadoActivo.Checked;
            this.m_alistAcciones = new ArrayList();
        }

        /// <summary>
        /// Offers to save unsaved changes when the form closes. Yes saves and closes, unless the
        /// file is still new. No closes without saving, and Cancel keeps the form open. A new file
        /// without a name cannot be saved here, so Yes keeps the form open for it. The autosave
        /// timer is stopped only when the close goes ahead.
        /// </summary>
        private void formEditorIndividuos_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (EstatusPendienteGuardar)
            {
                DialogResult intRespuesta =
                    MessageBox.Show(
                        Utilidades.Recursos.GestorRecursos.CadenaTexto(
                            "EditorIndividuos_MensajeAdvertenciaCambiosPendientes"),
                        Utilidades.Recursos.GestorRecursos.CadenaTexto(
                            "EditorIndividuos_TituloMensajeAdvertencia"),
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (intRespuesta == DialogResult.Yes)
                {
                    if (!NuevoArchivo || (textboxNombreArchivo.Text.Length > 0))
                    {
                        GuardarDatosArchivo(false);
                        // If the folder dialog was cancelled the new file is still unsaved, and
                        // the form stays open with its data.
                        e.Cancel = NuevoArchivo;
                        if (!e.Cancel && (serialportRegistro.IsOpen == true))
                        {
                            serialportRegistro.Close();
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    if (intRespuesta == DialogResult.No)
                    {
                        if (serialportRegistro.IsOpen == true)
                        {
                            serialportRegistro.Close();
                        }
                        e.Cancel = false;
                    }
                    else
                    {
                        if (intRespuesta == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
            else
            {
                e.Cancel = false;
            }
            if (!e.Cancel)
            {
                this.timerAutoguardado.Enabled = false;
            }
        }

        /// <summary>
        /// KeyPreview lets the form see Enter even while the grid has focus. On key up, after the
        /// grid has handled the key, the cursor is moved to the cell chosen by EvaluaCeldaObjetivo.
        /// </summary>
        private void formEditorIndividuos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.FijaCeldaObjetivo();
            }
        }
        #endregion

        #region Eventos de edición

        #region Arriba

        /// <summary>
        /// Typing a name marks the sheet dirty. Validation runs in every case, so clearing the name
        /// turns the save button off and shows the error.
        /// </summary>
        private void textboxNombreArchivo_TextChanged(object sender, EventArgs e)
        {
            if (this.m_bolOperacionInterna)
            {
                return;
            }
            
            if (textboxNombreArchivo.Text.Length > 0)
            {
                EstatusPendienteGuardar = true;
            }
            this.ValidaEstatusArchivo();
        }

        /// <summary>
        /// Any change to the comment counts as an unsaved change, because the comment is written to
        /// the file.
        /// </summary>
        private void textboxComentario_TextChanged(object sender, EventArgs e)
        {
            if (this.m_bolOperacionInterna)
            {
                return;
            }

            EstatusPendienteGuardar = true;
            this.ValidaEstatusArchivo();
        }

        /// <summary>
        /// Double-clicking the template name opens the template editor.
        /// </summary>
        private void labelNombrePlantilla_DoubleClick(object sender, EventArgs e)
        {
            this.EdicionPlantillaAsociada();
        }

        #endregion

        #region Calibre

        /// <summary>
        /// Runs on the serial port's worker thread. LecturaPuertoCalibre moves the work to the UI
        /// thread.
        /// </summary>
        private void serialportRegistro_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            LecturaPuertoCalibre();
        }

        /// <summary>
        /// Only a change made by the user runs HabilitacionCalibre. Changes made by code under the
        /// internal flag are ignored.
        /// </summary>
        private void checkboxCalibre_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bolOperacionInterna)
            {
                return;
            }

            HabilitacionCalibre();
        }

        /// <summary>
        /// Opens the settings dialog without probing, so its Cancel result is not taken as turning
        /// the caliper off.
        /// </summary>
        private void buttonEditarPropiedadesOrigen_Click(object sender, EventArgs e)
        {
            EditarPropiedadesPuertoSerie();
        }

        /// <summary>
        /// Both radios raise this event on each switch, one unchecking and one checking. Each sets
        /// its own icon. The selected cell is then reopened for editing, so the user can keep
        /// typing after clicking a radio.
        /// </summary>
        private void radiobuttonAutoFocusDerecha_CheckedChanged(object sender, EventArgs e)
        {
            if (radiobuttonAutoFocusDerecha.Checked)
            {
                radiobuttonAutoFocusDerecha.ImageIndex = 3;
            }
            else
            {
                radiobuttonAutoFocusDerecha.ImageIndex = 2;
            }

            if (this.datagridviewIndividuos.SelectedCells.Count > 0)
            {
                datagridviewIndividuos.CurrentCell = datagridviewIndividuos.SelectedCells[0];
                datagridviewIndividuos.BeginEdit(true);
            }
        }

        private void radiobuttonAutoFocusAbajo_CheckedChanged(object sender, EventArgs e)
        {
            if (radiobuttonAutoFocusAbajo.Checked)
            {
                radiobuttonAutoFocusAbajo.ImageIndex = 5;
            }
            else
            {
                radiobuttonAutoFocusAbajo.ImageIndex = 4;
            }
            if (this.datagridviewIndividuos.SelectedCells.Count > 0)
            {
                datagridviewIndividuos.CurrentCell = datagridviewIndividuos.SelectedCells[0];
                datagridviewIndividuos.BeginEdit(true);
            }
        }

        /// <summary>
        /// Besides setting its icon and reopening the selected cell, the checkbox recomputes the
        /// Enter target, so the cursor stays on the cell when summing and moves on otherwise.
        /// </summary>
        private void checkboxSumarValoresPuerto_CheckedChanged(object sender, EventArgs e)
        {
            if (checkboxSumarValoresPuerto.Checked)
            {
                checkboxSumarValoresPuerto.ImageIndex = 7;
            }
            else
            {
                checkboxSumarValoresPuerto.ImageIndex = 6;
            }
            if (this.datagridviewIndividuos.SelectedCells.Count > 0)
            {
                datagridviewIndividuos.CurrentCell = datagridviewIndividuos.SelectedCells[0];
                datagridviewIndividuos.BeginEdit(true);
            }
            EvaluaCeldaObjetivo();
        }

        #endregion

        #region Medidas

        private void datagridviewIndividuos_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
        }

        /// <summary>
        /// The grid has already removed the row. The file is marked dirty, renumbered and padded,
        /// and the save button is updated.
        /// </summary>
        private void datagridviewIndividuos_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            this.EstatusPendienteGuardar = true;
            this.RenumeracionListaindividuos();
            this.ValidaEstatusArchivo();
        }

        /// <summary>
        /// Keeps the last row the user entered, which InicializarArchivoAdjunto restores after a
        /// reload.
        /// </summary>
        private void datagridviewIndividuos_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.m_bolOperacionInterna)
            {
                return;
            }
            if (e.RowIndex >= 0)
            {
                m_intCodigoLineaPreseleccionada = e.RowIndex;
            }
        }

        /// <summary>
        /// Prepares a cell for editing. For measure columns it stores the cell's current number in
        /// Tag, or null if the cell is empty or not numeric, and CellParsing uses that as the undo
        /// value and the base for summing. It also shows the measure's description and image. For
        /// the code column the panel is cleared and Tag holds the raw value.
        /// </summary>
        private void datagridviewIndividuos_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.m_bolOperacionInterna)
            {
                return;
            }
            m_intCodigoCeldaPreseleccionada = e.ColumnIndex;

            if (e.ColumnIndex > 0)
            {
                if (this.datagridviewIndividuos.CurrentCell.Value != null
                    && this.datagridviewIndividuos.CurrentCell.Value.ToString().Length>0)
                {
                    double dblValorCelda;
                    if (double.TryParse(this.datagridviewIndividuos.CurrentCell.Value.ToString(),
                        out dblValorCelda))
                    {
                        this.datagridviewIndividuos.CurrentCell.Tag = dblValorCelda;
                    }
                    else
                    {
                        this.datagridviewIndividuos.CurrentCell.Tag = null;
                    }
                }
                else
                {
                    this.datagridviewIndividuos.CurrentCell.Tag = null;
                }

                // The Hashtable indexer returns null for an unknown key, which leads to the "no
                // data" branch below.
                Gestor.MedidaPlantilla medidaPlantilla
                    = (Gestor.MedidaPlantilla)m_htMedidas[
                        datagridviewIndividuos.Columns[e.ColumnIndex].HeaderText];

                if (medidaPlantilla != null)
                {
                    labelDescripcionImagen.Text = medidaPlantilla.Descripcion;

                    // An existing file is loaded into the picture box. Otherwise the error says
                    // whether a path was given but not found, or no image was defined at all.
                    if (File.Exists(medidaPlantilla.RutaImagenAsociada))
                    {
                        errorArchivo.SetError(labelDescripcionImagen, String.Empty);
                        pictureboxImagen.ImageLocation = medidaPlantilla.RutaImagenAsociada;
                    }
                    else
                    {
                        if (medidaPlantilla.RutaImagenAsociada.Length > 0)
                        {
                            errorArchivo.SetError(labelDescripcionImagen,
                                Utilidades.Recursos.GestorRecursos.CadenaTexto(
                                    "EditorIndividuos_MensajeDescripcionImagenError"));
                        }
                        else
                        {
                            errorArchivo.SetError(labelDescripcionImagen,
                                Utilidades.Recursos.GestorRecursos.CadenaTexto(
                                    "EditorIndividuos_MensajeDescripcionImagenNoDefinida"));
                        }
                        pictureboxImagen.ImageLocation = String.Empty;
                    }
                }
                else
                {
                    errorArchivo.SetError(labelDescripcionImagen, String.Empty);
                    labelDescripcionImagen.Text
                        = Utilidades.Recursos.GestorRecursos.CadenaTexto(
                            "EditorIndividuos_MensajeDescripcionImagenSinDatos");
                    pictureboxImagen.Image = null;
                }
            }
            else
            {
                errorArchivo.SetError(labelDescripcionImagen, String.Empty);
                labelDescripcionImagen.Text = String.Empty;
                pictureboxImagen.Image = null;
                datagridviewIndividuos.CurrentCell.Tag = datagridviewIndividuos.CurrentCell.Value;
            }
        }

        /// <summary>
        /// Marks the file dirty after the user changes a cell. A row without a header number, such
        /// as one just created from the new-row placeholder, is numbered Rows.Count - 1, so a grid
        /// holding 502 rows labels it "501".
        /// </summary>
        private void datagridviewIndividuos_CellValueChanged(
            object sender, DataGridViewCellEventArgs e)
        {
            if (this.m_bolOperacionInterna)
            {
                return;
            }

            EstatusPendienteGuardar = true;
            if (e.RowIndex >= 0)
            {
                if (datagridviewIndividuos.Rows[e.RowIndex].HeaderCell.Value == null)
                {
                    datagridviewIndividuos.Rows[e.RowIndex].HeaderCell.Value
                        = String.Format("{0}", datagridviewIndividuos.Rows.Count - 1);
                }
            }
            ValidaEstatusArchivo();
        }

        /// <summary>
        /// Converts typed text before the grid stores it. In measure columns the group separator is
        /// replaced by the decimal separator, so if the group separator is "." and the decimal
        /// separator ",", typing 12.5 is read as 12,5. With summing on, the cached Tag is added, so
        /// a Tag of 10 and typed 2.5 give 12.5. Each commit also beeps if enabled, records an undo
        /// entry and chooses the next Enter target.
        /// </summary>
        private void datagridviewIndividuos_CellParsing(
            object sender, DataGridViewCellParsingEventArgs e)
        {
            if (this.m_bolOperacionInterna)
            {
                return;
            }

            // The old value is taken from Tag before Tag is replaced below, so the undo entry
            // holds the value from before this edit.
            Object objValorPrevio = datagridviewIndividuos.CurrentCell.Tag;

            if (e.ColumnIndex > 0 && e.Value.ToString().Length > 0)
            {
                double dblValue;
                if (double.TryParse(
                    e.Value.ToString().Replace(
                        MedidaValor.FormatoLocal.NumberGroupSeparator,
                        MedidaValor.FormatoLocal.NumberDecimalSeparator),
                    NumberStyles.Number,
                    MedidaValor.FormatoLocal, out dblValue))
                {
                    if (checkboxSumarValoresPuerto.Checked)
                    {
                        if (datagridviewIndividuos.CurrentCell.Tag != null)
                        {
                            dblValue
                                += (double)datagridviewIndividuos.CurrentCell.Tag;
                        }
                        e.Value = MedidaValor.FromString(dblValue.ToString(), "Local");
                    }
                    else
                    {
                        e.Value = MedidaValor.FromString(e.Value.ToString(), "Local");
                    }
                    // The new value becomes the cell's Tag, so a second commit in the same cell
                    // while summing adds to the new total. The unboxing cast needs
                    // MedidaValor.FromString's result to be a boxed double.
                    datagridviewIndividuos.CurrentCell.Tag = (double)e.Value;
                    // ParsingApplied tells the grid to keep e.Value as is. Text that did not parse
                    // leaves it false, and the grid then uses its own conversion.
                    e.ParsingApplied = true;
                }
            }

            if (this.checkboxActivarSonidoEntrada.Checked==true)
            {
                System.Console.Beep();
            }

            // An undo entry is recorded for every commit made by the user, whether or not it
            // parsed as a number.
            this.NuevaAccion(e.RowIndex, e.ColumnIndex, objValorPrevio, e.Value);
            EvaluaCeldaObjetivo();
        }

        #endregion

        #endregion

        #region Eventos de comando de los botones

        #region Arriba

        /// <summary>
        /// A plain save: it writes to the current path, or asks for a folder if the file is new.
        /// </summary>
        private void buttonGuardarCambios_Click(object sender, EventArgs e)
        {
            this.GuardarDatosArchivo(false);
        }

        private void buttonCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Abajo

        /// <summary>
        /// Asks for a new path through the save dialog. The button is disabled while the file is
        /// new.
        /// </summary>
        private void buttonGuardarComo_Click(object sender, EventArgs e)
        {
            this.GuardarDatosArchivo(true);
        }


        private void buttonReasignarPlantilla_Click(object sender, EventArgs e)
        {
            this.ReasignarPlantilla();
        }

        #endregion

        #endregion

        #region Eventos de menu contextual

        /// <summary>
        /// Context-menu entry that removes all empty rows.
        /// </summary>
        private void toolstripmenuitemAnularLíneasVacías_Click(object sender, EventArgs e)
        {
            this.AnularLineasVacias();
        }

        private void toolstripmenuitemAbrirConEditorDeTexto_Click(object sender, EventArgs e)
        {
            AbrirArchivoIndividuos(Gestor.TipoAperturaArchivoIndividuos.Texto);
        }

        private void toolstripmenuitemAbrirConExcel_Click(object sender, EventArgs e)
        {
            AbrirArchivoIndividuos(Gestor.TipoAperturaArchivoIndividuos.Excel);
        }

        /// <summary>
        /// Takes the copy snapshot and enables the paste entry.
        /// </summary>
        private void toolstripmenuitemCopiar_Click(object sender, EventArgs e)
        {
            this.InicializaContenidoCopia();
        }

        private void toolstripmenuitemEliminarFila_Click(object sender, EventArgs e)
        {
            this.EliminarFilaActual();
        }
        #endregion

        #region Eventos de autoguardado

        /// <summary>
        /// Counts seconds while autosave is on. The label shows the count, and once it reaches the
        /// spinner's minutes times 60 the sheet is saved. The spinner ranges from 1 to 20, so the
        /// period is 60 to 1200 seconds, and the default of 5 saves on the 300th tick. The timer is
        /// paused during the save so that a modal dialog opened by the save cannot let ticks run in
        /// again.
        /// </summary>
        private void timerAutoguardado_Tick(object sender, EventArgs e)
        {
            if (m_intPeriodoAutoguardado >= 0)
            {
                m_intPeriodoAutoguardado++;
                this.labelEstadisticaAutoguardado.Text
                    = String.Format(
                        Utilidades.Recursos.GestorRecursos.CadenaTexto(
                            "EditorIndividuos_EstadisticaAutoguardado"),
                            m_intPeriodoAutoguardado);
                if (m_intPeriodoAutoguardado >=
                    int.Parse(this.updownAutoguardado.Value.ToString())*60)
                {
                    this.timerAutoguardado.Enabled = false;
                    this.GuardarDatosArchivo(false);
                    this.timerAutoguardado.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Turning autosave off stops the timer and sets the counter to -1, which the tick ignores.
        /// Turning it on restarts counting from 0.
        /// </summary>
        private void checkboxAutoguardadoActivo_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkboxAutoguardadoActivo.Checked)
            {
                this.timerAutoguardado.Stop();
                this.m_intPeriodoAutoguardado = -1;
                this.labelEstadisticaAutoguardado.Visible = false;
            }
            else
            {
                this.m_intPeriodoAutoguardado = 0;
                this.timerAutoguardado.Start();
                this.labelEstadisticaAutoguardado.Visible = true;
            }
        }

        /// <summary>
        /// Changing the interval restarts the count, so the new period is measured from now.
        /// </summary>
        private void updownAutoguardado_ValueChanged(object sender, EventArgs e)
        {
            m_intPeriodoAutoguardado = 0;
        }
        #endregion

        #region Eventos de la pila de acciones

        /// <summary>
        /// The action editor gets the grid and the same undo list object, so changes it makes to
        /// the list take effect here. The undo buttons are refreshed after it closes.
        /// </summary>
        private void buttonEditarAcciones_Click(object sender, EventArgs e)
        {
            if (this.m_alistAcciones.Count > 0)
            {
                WelviVo.Formularios.formEditorAcciones formEditorAcciones =
                    new WelviVo.Formularios.formEditorAcciones(this.datagridviewIndividuos, this.m_alistAcciones);
                formEditorAcciones.ShowDialog();
                formEditorAcciones.Dispose();
                this.InicializaEstadisticaAcciones(); 
            }
        }

        /// <summary>
        /// Undoes the most recent recorded edit.
        /// </summary>
        private void buttonDeshacerUltimaAccion_Click(object sender, EventArgs e)
        {
            this.DeshacerUltimaAccion();
        }

        #endregion

        /// <summary>
        /// Updates the sound checkbox's icon to match its new state.
        /// </summary>
        private void checkboxActivarSonidoEntrada_CheckedChanged(object sender, EventArgs e)
        {
            this.InicializaActivacionSonidoCalibre();
        }


        #endregion

        #endregion
    }
}
