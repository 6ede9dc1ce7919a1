/*
 * Configuration dialog that edits one group of application settings at a time: the interface
 * language and the multi-query languages, the serial port parameters, or the remote support and
 * automatic update options. Setting Configuracion, either directly or through the second
 * constructor, leaves only the matching tab page in the tab control and fills its controls from
 * Properties.Settings.Default; the language rows come from the table that GestorSQL.Idiomas
 * returns. While the user edits, the two language list handlers keep m_strIdiomaLocal and
 * m_strMultiIdiomaLocal up to date. The apply button copies the controls of the shown group into
 * the settings' PropertyValues and then closes the form, and closing it any other way writes
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports ;

namespace WelviVo.Formularios
{
    public class formConfiguracionAplicacion : Form
    {
        #region Atributos...
        /// <summary>
        /// Trimmed language codes parsed from the IdiomasMulticonsulta setting. It is rebuilt on
        /// each language load and used only to decide which rows of the multi-language list start
        /// checked.
        /// </summary>
        private ArrayList m_alistaIdiomasMultiseleccion;

        /// <summary>
        /// After InicializacionConfiguracion runs, this holds only one of the three tab pages. The
        /// other pages stay referenced by their fields, so a later change of Configuracion can add
        /// them back.
        /// </summary>
        private TabControl tabPropiedades;
        private TabPage tabpageIdioma;
        private TabPage tabpagePuertoSerie;
        private ImageList imlConfiguracion;
        private SplitContainer splitcontainerPuertoSerie;
        private GroupBox groupboxPuertoSerie;
        private ListBox listboxPuerto;
        private GroupBox groupboxPropiedadesConexion;
        private Panel panelBitsParada;
        private RadioButton radiobuttonBitsParadaCero;
        private RadioButton radiobuttonBitsParadaDos;
        private RadioButton radiobuttonBitsParadaUnoConCinco;
        private RadioButton radiobuttonBitsParadaUno;
        private Label label3;
        private Panel panelParidad;
        private RadioButton radiobuttonParidadNo;
        private RadioButton radiobuttonParidadImpar;
        private RadioButton radiobuttonParidadPar;
        private Label label2;
        private NumericUpDown numericupdownBitsDatos;
        private Label label1;
        private TextBox textboxBaudios;
        private Label labelDescripcionBnaudios;
        private TabPage tabpageSoporteRemoto;
        private Label labelServidor;
        private TextBox textboxServidorWelviVo;
        private CheckBox checkboxActivarActualizacionAutomatica;
        private GroupBox groupboxActualizacionAutomatica;
        private Label label4;
        private TextBox textboxNumeroArchivosDescargaAutomatica;
        private Button buttonAplicar;
        private GroupBox groupboxIdiomaAplicacion;
        private ListView listviewIdiomaAplicacion;
        private ColumnHeader columnheaderIdioma;
        private ColumnHeader columnheaderNombre;
        private SplitContainer splitcontainerIdioma;
        private Label labelIdiomaAplicacion;
        private GroupBox groupboxMultiidioma;
        private Label labelMultiidioma;
        private ListView listviewMultiidioma;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        /// <summary>
        /// This box is neither loaded from nor saved to the settings. Its state reaches the caller
        /// only through EjecutarAhoraActualizacionAutomatica.
        /// </summary>
        private CheckBox checkboxActualizacionAutomaticaAhora;
        private CheckBox checkboxActualizacionIndependienteFallo;
        private CheckBox checkboxActulizacionIndependiente;

        /// <summary>
        /// Uso: Enumeración del tipo de configuración que se muestra
        /// </summary>
        private Utilidades.Gestor.TipoConfiguracion m_tConfiguracion = Utilidades.Gestor.TipoConfiguracion.Idioma;

        /// <summary>
        /// Uso: String que guarda el idioma local
        /// </summary>
        private string m_strIdiomaLocal = string.Empty;

        /// <summary>
        /// Uso: String que guarda los idiomas multiseleccionables
        /// </summary>
        private string m_strMultiIdiomaLocal = string.Empty;

        /// <summary>
        /// Uso: Bandera que controla el control interno
        /// </summary>
        private bool m_bolConfiguracionInterna = false;

        /// <summary>
        /// Designer container that owns the ImageList, so Dispose releases it together with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructores
        /// <summary>
        /// No configuration is chosen here, so all three designer tab pages stay visible and none
        /// of them is filled from the settings until Configuracion is assigned.
        /// </summary>
        public formConfiguracionAplicacion()
        {
            InitializeComponent();
        }

        public formConfiguracionAplicacion(Utilidades.Gestor.TipoConfiguracion tcConfiguracion)
        {
            InitializeComponent();

            // The assignment goes through the property setter, which both stores the type and
            // loads its tab. Assigning the field directly would skip the load.
            Configuracion = tcConfiguracion;
        }
        #endregion

        #region Métodos públicos
        /// <summary>
        /// Uso: Interface de acceso a la configuración que se mostrará
        /// </summary>
        public Utilidades.Gestor.TipoConfiguracion Configuracion
        {
            get { return m_tConfiguracion; }
            // Each assignment reloads the form, so the setter must only run after
            // InitializeComponent has created the controls.
            set
            {
                m_tConfiguracion = value;
                InicializacionConfiguracion();
            }
        }

        /// <summary>
        /// Uso: Interface de acceso a la actualización automática manual
        /// </summary>
        public bool EjecutarAhoraActualizacionAutomatica
        {
            // The caller reads this after the dialog closes to learn whether the user asked for an
            // update now. It reflects the checkbox whether or not Aplicar was pressed.
            get { return checkboxActualizacionAutomaticaAhora.Checked ; }
        }
        #endregion

        #region Métodos privados
        /// <summary>
        /// Uso: Método que lee los parámetros de entrada y realiza una inicialización parametrizada
        /// </summary>
        private void InicializacionConfiguracion()
        {
            // The pages are removed first so that only the requested page is added back. An enum
            // value not listed in the switch leaves the tab control empty.
            tabPropiedades.TabPages.Clear();
            switch (m_tConfiguracion)
            {
                case Utilidades.Gestor.TipoConfiguracion.Idioma:
                    tabPropiedades.TabPages.Add(tabpageIdioma);
                    InicializaConfiguracionIdioma();

                    break;
                case Utilidades.Gestor.TipoConfiguracion.PuertoSerie:
                    tabPropiedades.TabPages.Add(tabpagePuertoSerie);
                    InicializaConfiguracionPuertoSerie();

                    break;
                case Utilidades.Gestor.TipoConfiguracion.SoporteRemoto:
                    tabPropiedades.TabPages.Add(tabpageSoporteRemoto);
                    InicializaConfiguracionSoporteRemto();

                    break;
            }
        }

        /// <summary>
        /// Uso: Inicialización de la confirutación del idioma
        /// </summary>
        private void InicializaConfiguracionIdioma()
        {
            //Obtenemos el idioma local y la multiconsulta de los idiomas locales
            m_strIdiomaLocal = WelviVo.Properties.Settings.Default.IdiomaDefecto;

            // A fresh list is created so that codes from an earlier load do not decide the checked
            // state.
            m_alistaIdiomasMultiseleccion = new ArrayList();

            //Creamos el recorrido de la construcción de las multiconsulta
            string[] strIdiomasConstruccion = WelviVo.Properties.Settings.Default.IdiomasMulticonsulta.Split(new string[] { "," },
                StringSplitOptions.RemoveEmptyEntries);

            foreach (string strIdiomaC in strIdiomasConstruccion)
            {
                // The stored format separates codes with ", ", which the list handler also writes.
                // Splitting "es, en" on "," gives "es" and " en", and trimming makes the second
                // one "en" so it matches the table values.
                m_alistaIdiomasMultiseleccion.Add(strIdiomaC.Trim());
            }

            //obtenemos la tabla de idiomas de la base de datos
            DataTable tabl = WelviVo.Utilidades.SQLDB.GestorSQL.Idiomas();
            
            //Inicializamos la carga de Idioma para la cargar normal
            m_bolConfiguracionInterna = true;
            
            // The label stays empty if no table row equals the stored default language.
            labelIdiomaAplicacion.Text = string.Empty;
            // Each row becomes a two-column item, code and name, with image 3. The flag set just
            // above stops the list handlers from reacting while the items are added.
            foreach (DataRow dtrIdioma in tabl.Rows)
            {
                ListViewItem lvi = new ListViewItem(new string[] { dtrIdioma["Idioma"].ToString(), dtrIdioma["Nombre"].ToString() }, 3);

                // The comparison is exact and case-sensitive. The matching row gets image 4 and
                // its "code name" text in the label, but it is not selected in the list.
                if (dtrIdioma["Idioma"].ToString () == m_strIdiomaLocal)
                {
                    lvi.ImageIndex = 4;
                    labelIdiomaAplicacion.Text = ( dtrIdioma["Idioma"] ).ToString () + " " + dtrIdioma["Nombre"].ToString();
                }

                listviewIdiomaAplicacion.Items.Add(lvi);
            }

            //Inicializamos la carga de Idiomas Multiconsulta
            m_bolConfiguracionInterna = true;

            labelMultiidioma.Text = string.Empty;
            // The same table is walked a second time to build the checkbox list, so both lists
            // share the table's row order.
            foreach (DataRow dtrIdioma in tabl.Rows)
            {
                ListViewItem lvi = new ListViewItem(new string[] { dtrIdioma["Idioma"].ToString(), dtrIdioma["Nombre"].ToString() }, 3);

                // ArrayList.Contains compares by string equality, so "ES" in the setting does not
                // check the row "es".
                if (m_alistaIdiomasMultiseleccion.Contains(dtrIdioma["Idioma"].ToString()))
                {
                    lvi.ImageIndex = 4;
                    lvi.Checked = true;

                    // Codes are joined in table row order, not setting order. With rows es, fr, en
                    // and the setting "en, es", the result is "es, en".
                    if (m_strMultiIdiomaLocal.Length > 0)
                    {
                        m_strMultiIdiomaLocal = m_strMultiIdiomaLocal + ", " + dtrIdioma["Idioma"].ToString();
                    }
                    else
                    {
                        m_strMultiIdiomaLocal = dtrIdioma["Idioma"].ToString();
                    }
                }

                listviewMultiidioma.Items.Add(lvi);
            }
            // The flag is cleared only after every item is added, so the ItemChecked events raised
            // by items already marked Checked are ignored and do not rebuild the string.
            m_bolConfiguracionInterna = false;
            // The label shows the joined string; if no stored code matched any row, it is empty.
            labelMultiidioma.Text = m_strMultiIdiomaLocal;


            m_bolConfiguracionInterna = false;
        }
        
        /// <summary>
        /// Uso: Inicialización de la configuración del Puerto Serie
        /// </summary>
        private void InicializaConfiguracionPuertoSerie()
        {
            //gestion de puertos del sistema
            foreach (string strPuerto in System.IO.Ports.SerialPort.GetPortNames ())
            {
                // Only ports that the system reports right now are listed, so a saved port that is
                // absent cannot be selected.
                listboxPuerto.Items.Add(strPuerto);
            }

            // The first item equal to the saved name is selected; if there is no match or the name
            // is empty, the list has no selection.
            if ( WelviVo.Properties.Settings.Default.NombreOrigenCalibre.Length > 0 )
            {
                for (int intItem = 0; intItem < listboxPuerto.Items.Count; intItem++)
                {
                    if (WelviVo.Properties.Settings.Default.NombreOrigenCalibre == listboxPuerto.Items[intItem].ToString())
                    {
                        listboxPuerto.SelectedIndex = intItem;
                        break;
                    }
                }
            }
            // The saved numeric value is shown as text; it is parsed again, with a fallback, when
            // the settings are applied.
            textboxBaudios.Text = WelviVo.Properties.Settings.Default.OrigenPSBaudios.ToString();

            #region Gestión de la paridad
            //-Paridad-
            numericupdownBitsDatos.Value = (decimal)WelviVo.Properties.Settings.Default.OrigenPSBitsDatos;

            // ToUpper makes the match case-insensitive. Spanish and English words and their
            // initials are accepted, so "even", "Par" and "p" all select even parity.
            if (WelviVo.Properties.Settings.Default.OrigenPSParidad.ToUpper() == "PAR" || WelviVo.Properties.Settings.Default.OrigenPSParidad.ToUpper() == "P" || WelviVo.Properties.Settings.Default.OrigenPSParidad.ToUpper() == "EVEN" || WelviVo.Properties.Settings.Default.OrigenPSParidad.ToUpper() == "E")
            {
                radiobuttonParidadPar.Checked = true;
            }
            else if (WelviVo.Properties.Settings.Default.OrigenPSParidad.ToUpper() == "IMPAR" || WelviVo.Properties.Settings.Default.OrigenPSParidad.ToUpper() == "I" || WelviVo.Properties.Settings.Default.OrigenPSParidad.ToUpper() == "ODD" || WelviVo.Properties.Settings.Default.OrigenPSParidad.ToUpper() == "O")
            {
                radiobuttonParidadImpar.Checked = true;
            }
            else if (WelviVo.Properties.Settings.Default.OrigenPSParidad.ToUpper() == "NINGUNA" || WelviVo.Properties.Settings.Default.OrigenPSParidad.ToUpper() == "N" || WelviVo.Properties.Settings.Default.OrigenPSParidad.ToUpper() == "NONE")
            {
                radiobuttonParidadNo.Checked = true;
            }
            else
            {
                // Any unrecognised parity text falls back to no parity, the same result as
                // "NINGUNA".
                radiobuttonParidadNo.Checked = true;
            }
            #endregion

            #region Gestión de los bits de parada
            // The stop bits are matched as exact strings, so "1.5" matches but "1,5" does not.
            if (WelviVo.Properties.Settings.Default.OrigenPSBitsParada == "2")
            {
                radiobuttonBitsParadaDos.Checked = true;
            }
            else if (WelviVo.Properties.Settings.Default.OrigenPSBitsParada == "1.5")
            {
                radiobuttonBitsParadaUnoConCinco.Checked = true;
            }
            else if (WelviVo.Properties.Settings.Default.OrigenPSBitsParada == "1")
            {
                radiobuttonBitsParadaUno.Checked = true;
            }
            else if (WelviVo.Properties.Settings.Default.OrigenPSBitsParada == "0")
            {
                radiobuttonBitsParadaCero.Checked = true;
            }
            else
            {
                // Any other stop bits value selects 2, which replaces the designer default of 1.
                radiobuttonBitsParadaDos.Checked = true;
            }
            #endregion
        }

        /// <summary>
        /// Uso: Inicialización de la configuración del servicio remoto
        /// </summary>
        private void InicializaConfiguracionSoporteRemto()
        {
            string strServidor = WelviVo.Properties.Settings.Default.ServidorWelviVoWS;
            // Only the text before the first colon is shown. For example "servidor:8080" becomes
            // "servidor", and a value with no colon is shown unchanged.
            if (strServidor.IndexOf(":") >= 0)
                strServidor = strServidor.Remove(strServidor.IndexOf(":"));

            // This text box is only filled here; ActualizaConfiguracion does not write its text
            // back.
            textboxServidorWelviVo.Text = strServidor;
            checkboxActivarActualizacionAutomatica.Checked = WelviVo.Properties.Settings.Default.ActivarActualizacionAutomatica;
            textboxNumeroArchivosDescargaAutomatica.Text = WelviVo.Properties.Settings.Default.NumeroArchivosDescargaAutomatica.ToString();
            
            // Both background update options are loaded straight from boolean settings.
            checkboxActulizacionIndependiente.Checked = WelviVo.Properties.Settings.Default.ActualizacionAutomaticaIndependiente;
            checkboxActualizacionIndependienteFallo.Checked = WelviVo.Properties.Settings.Default.ActualizacionIndependienteFalloSegundoPlano;
        }

        /// <summary>
        /// Uso: Actualiza la configuración desde la ventana
        /// </summary>
        private void ActualizaConfiguracion()
        {
            // This is shared by both TryParse calls; each branch reads it only after its own
            // successful parse.
            int intValor;

            // Only the group that is currently shown is written. Values go into PropertyValues
            // directly, and this method does not call Save.
            switch (m_tConfiguracion)
            {
                case Utilidades.Gestor.TipoConfiguracion.Idioma:
                    // Each language setting is written only when it differs from the value chosen
                    // in the dialog.
                    if ( WelviVo.Properties.Settings.Default.IdiomaDefecto != m_strIdiomaLocal )
                    {
                        WelviVo.Properties.Settings.Default.PropertyValues["IdiomaDefecto"].PropertyValue = m_strIdiomaLocal;
                    }

                    if (WelviVo.Properties.Settings.Default.IdiomasMulticonsulta != m_strMultiIdiomaLocal)
                    {
                        WelviVo.Properties.Settings.Default.PropertyValues["IdiomasMulticonsulta"].PropertyValue = m_strMultiIdiomaLocal;
                    }
                    break;
                case Utilidades.Gestor.TipoConfiguracion.PuertoSerie:
                    // The port name is taken from the ListBox text as it stands when Aplicar is
                    // pressed.
                    WelviVo.Properties.Settings.Default.PropertyValues["NombreOrigenCalibre"].PropertyValue = listboxPuerto.Text;

                    // Empty or non-integer text stores 4800. For example "9600" stores 9600 and
                    // "96OO" stores 4800; any value int.TryParse accepts, including a negative
                    // one, is stored as it is.
                    if (textboxBaudios.Text.Length > 0 && int.TryParse(textboxBaudios.Text, out intValor))
                    {
                        WelviVo.Properties.Settings.Default.PropertyValues["OrigenPSBaudios"].PropertyValue = intValor;
                    }
                    else
                    {
                        WelviVo.Properties.Settings.Default.PropertyValues["OrigenPSBaudios"].PropertyValue = 4800;
                    }

                    // The NumericUpDown limits the value to 1..8 with no decimals, so its string
                    // form, such as "7", parses as an int.
                    WelviVo.Properties.Settings.Default.PropertyValues["OrigenPSBitsDatos"].PropertyValue = int.Parse(numericupdownBitsDatos.Value.ToString());

                    // The words written here, Impar, Par and Ninguna, are among those that
                    // InicializaConfiguracionPuertoSerie recognises, so a saved value loads back
                    // to the same button.
                    if (radiobuttonParidadImpar.Checked)
                    {
                        WelviVo.Properties.Settings.Default.PropertyValues["OrigenPSParidad"].PropertyValue = "Impar";
                    }
                    else if (radiobuttonParidadPar.Checked)
                    {
                        WelviVo.Properties.Settings.Default.PropertyValues["OrigenPSParidad"].PropertyValue = "Par";
                    }
                    else if (radiobuttonParidadNo.Checked)
                    {
                        WelviVo.Properties.Settings.Default.PropertyValues["OrigenPSParidad"].PropertyValue = "Ninguna";
                    }

                    // The strings written here match the exact strings that the loader compares
                    // against.
                    if (radiobuttonBitsParadaCero.Checked)
                    {
                        WelviVo.Properties.Settings.Default.PropertyValues["OrigenPSBitsParada"].PropertyValue = "0";
                    }
                    else if (radiobuttonBitsParadaUno.Checked)
                    {
                        WelviVo.Properties.Settings.Default.PropertyValues["OrigenPSBitsParada"].PropertyValue = "1";
                    }
                    else if (radiobuttonBitsParadaUnoConCinco.Checked)
                    {
                        WelviVo.Properties.Settings.Default.PropertyValues["OrigenPSBitsParada"].PropertyValue = "1.5";
                    }
                    else if (radiobuttonBitsParadaDos.Checked)
                    {
                        WelviVo.Properties.Settings.Default.PropertyValues["OrigenPSBitsParada"].PropertyValue = "2";
                    }

                    break;
                case Utilidades.Gestor.TipoConfiguracion.SoporteRemoto:
                    WelviVo.Properties.Settings.Default.PropertyValues["ActivarActualizacionAutomatica"].PropertyValue = checkboxActivarActualizacionAutomatica.Checked;

                    // An empty or non-integer file count stores 10; for example "25" stores 25 and
                    // "" stores 10.
                    if (textboxNumeroArchivosDescargaAutomatica.Text.Length > 0 && int.TryParse(textboxNumeroArchivosDescargaAutomatica.Text, out intValor))
                    {
                        WelviVo.Properties.Settings.Default.PropertyValues["NumeroArchivosDescargaAutomatica"].PropertyValue = intValor;
                    }
                    else
                    {
                        WelviVo.Properties.Settings.Default.PropertyValues["NumeroArchivosDescargaAutomatica"].PropertyValue = 10;
                    }

                    // Both background update options are written straight from their checkboxes.
                    WelviVo.Properties.Settings.Default.PropertyValues["ActualizacionAutomaticaIndependiente"].PropertyValue = checkboxActulizacionIndependiente.Checked;
                    WelviVo.Properties.Settings.Default.PropertyValues["ActualizacionIndependienteFalloSegundoPlano"].PropertyValue = checkboxActualizacionIndependienteFallo.Checked;

                    break;
            }
        }

        /// <summary>
        /// Uso: Aplica los cambios en la configuración
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAplicar_Click(object sender, EventArgs e)
        {
            // The settings are updated before Close, because closing ends the dialog and nothing
            // else in the form writes them.
            ActualizaConfiguracion();

            Close();
        }
        
        /// <summary>
        /// Uso: Elige el idioma local
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listviewIdiomaAplicacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This ignores selection changes raised while the lists are being filled.
            if (m_bolConfiguracionInterna)
                return;

            // SelectedIndexChanged also fires when the selection is cleared. The count check keeps
            // the previous language in that case, so a click on empty space does not reset it to
            // nothing.
            if (listviewIdiomaAplicacion.SelectedItems.Count > 0)
            {
                // Column 0 holds the language code that is stored in IdiomaDefecto, and column 1
                // only adds the name for the label.
                m_strIdiomaLocal = listviewIdiomaAplicacion.SelectedItems[0].SubItems[0].Text;
                labelIdiomaAplicacion.Text = listviewIdiomaAplicacion.SelectedItems[0].SubItems[0].Text + " " + listviewIdiomaAplicacion.SelectedItems[0].SubItems[1].Text;
            }
        }

        /// <summary>
        /// Uso: Elige los idiomas multiconsulta
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listviewMultiidioma_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // This skips the ItemChecked events raised while the list is filled, which would
            // otherwise rebuild the string from a half-built list.
            if (m_bolConfiguracionInterna)
                return;

            // Images 3 and 4 are the same indices used during loading, so a checked row looks the
            // same as one that started checked.
            if (e.Item.Checked)
            {
                e.Item.ImageIndex = 4;
            }
            else
            {
                e.Item.ImageIndex = 3;
            }

            // The string is rebuilt from all checked items instead of adding or removing one code,
            // which keeps it in list order with no duplicates.
            m_strMultiIdiomaLocal = string.Empty;

            // With no rows checked, the string stays empty and the cleared setting is written on
            // apply.
            if (listviewMultiidioma.CheckedItems.Count > 0)
            {
                foreach (ListViewItem lviIdioma in listviewMultiidioma.CheckedItems)
                {
                    if (m_strMultiIdiomaLocal.Length > 0)
                    {
                        m_strMultiIdiomaLocal = m_strMultiIdiomaLocal + ", " + lviIdioma.SubItems[0].Text;
                    }
                    else
                    {
                        m_strMultiIdiomaLocal = lviIdioma.SubItems[0].Text;
                    }
                }
            }
            // The label is refreshed after every check change, so it always shows what Aplicar
            // would save.
            labelMultiidioma.Text = m_strMultiIdiomaLocal;
        }
        #endregion

        #region Métodos y eventos obtenidos de las propiedades de Visual Studio
        /// <summary>
        /// Disposing the container releases the ImageList it owns; base.Dispose releases the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and lays them out from localized resources. It also loads the
        /// ImageList in index order, which fixes the images 3 and 4 used by the language lists, and
        /// wires the two list handlers and the apply button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formConfiguracionAplicacion));
            this.splitcontainerPuertoSerie = new System.Windows.Forms.SplitContainer();
            this.groupboxPuertoSerie = new System.Windows.Forms.GroupBox();
            this.listboxPuerto = new System.Windows.Forms.ListBox();
            this.groupboxPropiedadesConexion = new System.Windows.Forms.GroupBox();
            this.panelBitsParada = new System.Windows.Forms.Panel();
            this.radiobuttonBitsParadaCero = new System.Windows.Forms.RadioButton();
            this.radiobuttonBitsParadaDos = new System.Windows.Forms.RadioButton();
            this.radiobuttonBitsParadaUnoConCinco = new System.Windows.Forms.RadioButton();
            this.radiobuttonBitsParadaUno = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.panelParidad = new System.Windows.Forms.Panel();
            this.radiobuttonParidadNo = new System.Windows.Forms.RadioButton();
            this.radiobuttonParidadImpar = new System.Windows.Forms.RadioButton();
            this.radiobuttonParidadPar = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.numericupdownBitsDatos = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.textboxBaudios = new System.Windows.Forms.TextBox();
            this.labelDescripcionBnaudios = new System.Windows.Forms.Label();
            this.splitcontainerIdioma = new System.Windows.Forms.SplitContainer();
            this.groupboxIdiomaAplicacion = new System.Windows.Forms.GroupBox();
            this.labelIdiomaAplicacion = new System.Windows.Forms.Label();
            this.listviewIdiomaAplicacion = new System.Windows.Forms.ListView();
            this.columnheaderIdioma = new System.Windows.Forms.ColumnHeader();
            this.columnheaderNombre = new System.Windows.Forms.ColumnHeader();
            this.imlConfiguracion = new System.Windows.Forms.ImageList(this.components);
            this.groupboxMultiidioma = new System.Windows.Forms.GroupBox();
            this.labelMultiidioma = new System.Windows.Forms.Label();
            this.listviewMultiidioma = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tabPropiedades = new System.Windows.Forms.TabControl();
            this.tabpageIdioma = new System.Windows.Forms.TabPage();
            this.tabpagePuertoSerie = new System.Windows.Forms.TabPage();
            this.tabpageSoporteRemoto = new System.Windows.Forms.TabPage();
            this.groupboxActualizacionAutomatica = new System.Windows.Forms.GroupBox();
            this.checkboxActualizacionIndependienteFallo = new System.Windows.Forms.CheckBox();
            this.checkboxActulizacionIndependiente = new System.Windows.Forms.CheckBox();
            this.checkboxActualizacionAutomaticaAhora = new System.Windows.Forms.CheckBox();
            this.checkboxActivarActualizacionAutomatica = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textboxNumeroArchivosDescargaAutomatica = new System.Windows.Forms.TextBox();
            this.labelServidor = new System.Windows.Forms.Label();
            this.textboxServidorWelviVo = new System.Windows.Forms.TextBox();
            this.buttonAplicar = new System.Windows.Forms.Button();
            this.splitcontainerPuertoSerie.Panel1.SuspendLayout();
            this.splitcontainerPuertoSerie.Panel2.SuspendLayout();
            this.splitcontainerPuertoSerie.SuspendLayout();
            this.groupboxPuertoSerie.SuspendLayout();
            this.groupboxPropiedadesConexion.SuspendLayout();
            this.panelBitsParada.SuspendLayout();
            this.panelParidad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericupdownBitsDatos)).BeginInit();
            this.splitcontainerIdioma.Panel1.SuspendLayout();
            this.splitcontainerIdioma.Panel2.SuspendLayout();
            this.splitcontainerIdioma.SuspendLayout();
            this.groupboxIdiomaAplicacion.SuspendLayout();
            this.groupboxMultiidioma.SuspendLayout();
            this.tabPropiedades.SuspendLayout();
            this.tabpageIdioma.SuspendLayout();
            this.tabpagePuertoSerie.SuspendLayout();
            this.tabpageSoporteRemoto.SuspendLayout();
            this.groupboxActualizacionAutomatica.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitcontainerPuertoSerie
            // 
            resources.ApplyResources(this.splitcontainerPuertoSerie, "splitcontainerPuertoSerie");
            this.splitcontainerPuertoSerie.Name = "splitcontainerPuertoSerie";
            // 
            // splitcontainerPuertoSerie.Panel1
            // 
            this.splitcontainerPuertoSerie.Panel1.Controls.Add(this.groupboxPuertoSerie);
            // 
            // splitcontainerPuertoSerie.Panel2
            // 
            this.splitcontainerPuertoSerie.Panel2.Controls.Add(this.groupboxPropiedadesConexion);
            // 
            // groupboxPuertoSerie
            // 
            this.groupboxPuertoSerie.Controls.Add(this.listboxPuerto);
            resources.ApplyResources(this.groupboxPuertoSerie, "groupboxPuertoSerie");
            this.groupboxPuertoSerie.Name = "groupboxPuertoSerie";
            this.groupboxPuertoSerie.TabStop = false;
            // 
            // listboxPuerto
            // 
            this.listboxPuerto.BackColor = System.Drawing.Color.GhostWhite;
            resources.ApplyResources(this.listboxPuerto, "listboxPuerto");
            this.listboxPuerto.ForeColor = System.Drawing.Color.MidnightBlue;
            this.listboxPuerto.FormattingEnabled = true;
            this.listboxPuerto.Name = "listboxPuerto";
            // 
            // groupboxPropiedadesConexion
            // 
            this.groupboxPropiedadesConexion.Controls.Add(this.panelBitsParada);
            this.groupboxPropiedadesConexion.Controls.Add(this.label3);
            this.groupboxPropiedadesConexion.Controls.Add(this.panelParidad);
            this.groupboxPropiedadesConexion.Controls.Add(this.label2);
            this.groupboxPropiedadesConexion.Controls.Add(this.numericupdownBitsDatos);
            this.groupboxPropiedadesConexion.Controls.Add(this.label1);
            this.groupboxPropiedadesConexion.Controls.Add(this.textboxBaudios);
            this.groupboxPropiedadesConexion.Controls.Add(this.labelDescripcionBnaudios);
            resources.ApplyResources(this.groupboxPropiedadesConexion, "groupboxPropiedadesConexion");
            this.groupboxPropiedadesConexion.Name = "groupboxPropiedadesConexion";
            this.groupboxPropiedadesConexion.TabStop = false;
            // 
            // panelBitsParada
            // 
            this.panelBitsParada.Controls.Add(this.radiobuttonBitsParadaCero);
            this.panelBitsParada.Controls.Add(this.radiobuttonBitsParadaDos);
            this.panelBitsParada.Controls.Add(this.radiobuttonBitsParadaUnoConCinco);
            this.panelBitsParada.Controls.Add(this.radiobuttonBitsParadaUno);
            resources.ApplyResources(this.panelBitsParada, "panelBitsParada");
            this.panelBitsParada.Name = "panelBitsParada";
            // 
            // radiobuttonBitsParadaCero
            // 
            resources.ApplyResources(this.radiobuttonBitsParadaCero, "radiobuttonBitsParadaCero");
            this.radiobuttonBitsParadaCero.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonBitsParadaCero.ForeColor = System.Drawing.Color.MidnightBlue;
            this.radiobuttonBitsParadaCero.Name = "radiobuttonBitsParadaCero";
            this.radiobuttonBitsParadaCero.UseVisualStyleBackColor = true;
            // 
            // radiobuttonBitsParadaDos
            // 
            resources.ApplyResources(this.radiobuttonBitsParadaDos, "radiobuttonBitsParadaDos");
            this.radiobuttonBitsParadaDos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonBitsParadaDos.ForeColor = System.Drawing.Color.MidnightBlue;
            this.radiobuttonBitsParadaDos.Name = "radiobuttonBitsParadaDos";
            this.radiobuttonBitsParadaDos.UseVisualStyleBackColor = true;
            // 
            // radiobuttonBitsParadaUnoConCinco
            // 
            resources.ApplyResources(this.radiobuttonBitsParadaUnoConCinco, "radiobuttonBitsParadaUnoConCinco");
            this.radiobuttonBitsParadaUnoConCinco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonBitsParadaUnoConCinco.ForeColor = System.Drawing.Color.MidnightBlue;
            this.radiobuttonBitsParadaUnoConCinco.Name = "radiobuttonBitsParadaUnoConCinco";
            this.radiobuttonBitsParadaUnoConCinco.UseVisualStyleBackColor = true;
            // 
            // radiobuttonBitsParadaUno
            // 
            resources.ApplyResources(this.radiobuttonBitsParadaUno, "radiobuttonBitsParadaUno");
            this.radiobuttonBitsParadaUno.Checked = true;
            this.radiobuttonBitsParadaUno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonBitsParadaUno.ForeColor = System.Drawing.Color.MidnightBlue;
            this.radiobuttonBitsParadaUno.Name = "radiobuttonBitsParadaUno";
            this.radiobuttonBitsParadaUno.TabStop = true;
            this.radiobuttonBitsParadaUno.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panelParidad
            // 
            this.panelParidad.Controls.Add(this.radiobuttonParidadNo);
            this.panelParidad.Controls.Add(this.radiobuttonParidadImpar);
            this.panelParidad.Controls.Add(this.radiobuttonParidadPar);
            resources.ApplyResources(this.panelParidad, "panelParidad");
            this.panelParidad.Name = "panelParidad";
            // 
            // radiobuttonParidadNo
            // 
            resources.ApplyResources(this.radiobuttonParidadNo, "radiobuttonParidadNo");
            this.radiobuttonParidadNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonParidadNo.ForeColor = System.Drawing.Color.MidnightBlue;
            this.radiobuttonParidadNo.Name = "radiobuttonParidadNo";
            this.radiobuttonParidadNo.UseVisualStyleBackColor = true;
            // 
            // radiobuttonParidadImpar
            // 
            resources.ApplyResources(this.radiobuttonParidadImpar, "radiobuttonParidadImpar");
            this.radiobuttonParidadImpar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonParidadImpar.ForeColor = System.Drawing.Color.MidnightBlue;
            this.radiobuttonParidadImpar.Name = "radiobuttonParidadImpar";
            this.radiobuttonParidadImpar.UseVisualStyleBackColor = true;
            // 
            // radiobuttonParidadPar
            // 
            resources.ApplyResources(this.radiobuttonParidadPar, "radiobuttonParidadPar");
            this.radiobuttonParidadPar.Checked = true;
            this.radiobuttonParidadPar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonParidadPar.ForeColor = System.Drawing.Color.MidnightBlue;
            this.radiobuttonParidadPar.Name = "radiobuttonParidadPar";
            this.radiobuttonParidadPar.TabStop = true;
            this.radiobuttonParidadPar.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // numericupdownBitsDatos
            // 
            this.numericupdownBitsDatos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numericupdownBitsDatos.ForeColor = System.Drawing.Color.Crimson;
            resources.ApplyResources(this.numericupdownBitsDatos, "numericupdownBitsDatos");
            this.numericupdownBitsDatos.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericupdownBitsDatos.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericupdownBitsDatos.Name = "numericupdownBitsDatos";
            this.numericupdownBitsDatos.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textboxBaudios
            // 
            this.textboxBaudios.ForeColor = System.Drawing.Color.Crimson;
            resources.ApplyResources(this.textboxBaudios, "textboxBaudios");
            this.textboxBaudios.Name = "textboxBaudios";
            // 
            // labelDescripcionBnaudios
            // 
            this.labelDescripcionBnaudios.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.labelDescripcionBnaudios, "labelDescripcionBnaudios");
            this.labelDescripcionBnaudios.Name = "labelDescripcionBnaudios";
            // 
            // splitcontainerIdioma
            // 
            resources.ApplyResources(this.splitcontainerIdioma, "splitcontainerIdioma");
            this.splitcontainerIdioma.Name = "splitcontainerIdioma";
            // 
            // splitcontainerIdioma.Panel1
            // 
            this.splitcontainerIdioma.Panel1.Controls.Add(this.groupboxIdiomaAplicacion);
            // 
            // splitcontainerIdioma.Panel2
            // 
            this.splitcontainerIdioma.Panel2.Controls.Add(this.groupboxMultiidioma);
            // 
            // groupboxIdiomaAplicacion
            // 
            this.groupboxIdiomaAplicacion.Controls.Add(this.labelIdiomaAplicacion);
            this.groupboxIdiomaAplicacion.Controls.Add(this.listviewIdiomaAplicacion);
            resources.ApplyResources(this.groupboxIdiomaAplicacion, "groupboxIdiomaAplicacion");
            this.groupboxIdiomaAplicacion.Name = "groupboxIdiomaAplicacion";
            this.groupboxIdiomaAplicacion.TabStop = false;
            // 
            // labelIdiomaAplicacion
            // 
            resources.ApplyResources(this.labelIdiomaAplicacion, "labelIdiomaAplicacion");
            this.labelIdiomaAplicacion.ForeColor = System.Drawing.Color.Crimson;
            this.labelIdiomaAplicacion.Name = "labelIdiomaAplicacion";
            // 
            // listviewIdiomaAplicacion
            // 
            resources.ApplyResources(this.listviewIdiomaAplicacion, "listviewIdiomaAplicacion");
            this.listviewIdiomaAplicacion.BackColor = System.Drawing.Color.GhostWhite;
            this.listviewIdiomaAplicacion.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnheaderIdioma,
            this.columnheaderNombre});
            this.listviewIdiomaAplicacion.ForeColor = System.Drawing.Color.MidnightBlue;
            this.listviewIdiomaAplicacion.FullRowSelect = true;
            this.listviewIdiomaAplicacion.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewIdiomaAplicacion.HideSelection = false;
            this.listviewIdiomaAplicacion.MultiSelect = false;
            this.listviewIdiomaAplicacion.Name = "listviewIdiomaAplicacion";
            this.listviewIdiomaAplicacion.SmallImageList = this.imlConfiguracion;
            this.listviewIdiomaAplicacion.UseCompatibleStateImageBehavior = false;
            this.listviewIdiomaAplicacion.View = System.Windows.Forms.View.Details;
            this.listviewIdiomaAplicacion.SelectedIndexChanged += new System.EventHandler(this.listviewIdiomaAplicacion_SelectedIndexChanged);
            // 
            // columnheaderIdioma
            // 
            resources.ApplyResources(this.columnheaderIdioma, "columnheaderIdioma");
            // 
            // columnheaderNombre
            // 
            resources.ApplyResources(this.columnheaderNombre, "columnheaderNombre");
            // 
            // imlConfiguracion
            // 
            this.imlConfiguracion.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlConfiguracion.ImageStream")));
            this.imlConfiguracion.TransparentColor = System.Drawing.Color.Transparent;
            this.imlConfiguracion.Images.SetKeyName(0, "Mundo001.ico");
            this.imlConfiguracion.Images.SetKeyName(1, "Dispositivo034.ico");
            this.imlConfiguracion.Images.SetKeyName(2, "Comunicación027.ico");
            this.imlConfiguracion.Images.SetKeyName(3, "Estado025.ico");
            this.imlConfiguracion.Images.SetKeyName(4, "Estado002.ico");
            // 
            // groupboxMultiidioma
            // 
            this.groupboxMultiidioma.Controls.Add(this.labelMultiidioma);
            this.groupboxMultiidioma.Controls.Add(this.listviewMultiidioma);
            resources.ApplyResources(this.groupboxMultiidioma, "groupboxMultiidioma");
            this.groupboxMultiidioma.Name = "groupboxMultiidioma";
            this.groupboxMultiidioma.TabStop = false;
            // 
            // labelMultiidioma
            // 
            resources.ApplyResources(this.labelMultiidioma, "labelMultiidioma");
            this.labelMultiidioma.ForeColor = System.Drawing.Color.Crimson;
            this.labelMultiidioma.Name = "labelMultiidioma";
            // 
            // listviewMultiidioma
            // 
            resources.ApplyResources(this.listviewMultiidioma, "listviewMultiidioma");
            this.listviewMultiidioma.BackColor = System.Drawing.Color.GhostWhite;
            this.listviewMultiidioma.CheckBoxes = true;
            this.listviewMultiidioma.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listviewMultiidioma.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listviewMultiidioma.ForeColor = System.Drawing.Color.MidnightBlue;
            this.listviewMultiidioma.FullRowSelect = true;
            this.listviewMultiidioma.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewMultiidioma.HideSelection = false;
            this.listviewMultiidioma.Name = "listviewMultiidioma";
            this.listviewMultiidioma.SmallImageList = this.imlConfiguracion;
            this.listviewMultiidioma.UseCompatibleStateImageBehavior = false;
            this.listviewMultiidioma.View = System.Windows.Forms.View.Details;
            this.listviewMultiidioma.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listviewMultiidioma_ItemChecked);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // tabPropiedades
            // 
            resources.ApplyResources(this.tabPropiedades, "tabPropiedades");
            this.tabPropiedades.Controls.Add(this.tabpageIdioma);
            this.tabPropiedades.Controls.Add(this.tabpagePuertoSerie);
            this.tabPropiedades.Controls.Add(this.tabpageSoporteRemoto);
            this.tabPropiedades.ImageList = this.imlConfiguracion;
            this.tabPropiedades.Name = "tabPropiedades";
            this.tabPropiedades.SelectedIndex = 0;
            // 
            // tabpageIdioma
            // 
            this.tabpageIdioma.Controls.Add(this.splitcontainerIdioma);
            resources.ApplyResources(this.tabpageIdioma, "tabpageIdioma");
            this.tabpageIdioma.Name = "tabpageIdioma";
            this.tabpageIdioma.UseVisualStyleBackColor = true;
            // 
            // tabpagePuertoSerie
            // 
            this.tabpagePuertoSerie.Controls.Add(this.splitcontainerPuertoSerie);
            resources.ApplyResources(this.tabpagePuertoSerie, "tabpagePuertoSerie");
            this.tabpagePuertoSerie.Name = "tabpagePuertoSerie";
            this.tabpagePuertoSerie.UseVisualStyleBackColor = true;
            // 
            // tabpageSoporteRemoto
            // 
            this.tabpageSoporteRemoto.Controls.Add(this.groupboxActualizacionAutomatica);
            this.tabpageSoporteRemoto.Controls.Add(this.labelServidor);
            this.tabpageSoporteRemoto.Controls.Add(this.textboxServidorWelviVo);
            resources.ApplyResources(this.tabpageSoporteRemoto, "tabpageSoporteRemoto");
            this.tabpageSoporteRemoto.Name = "tabpageSoporteRemoto";
            this.tabpageSoporteRemoto.UseVisualStyleBackColor = true;
            // 
            // groupboxActualizacionAutomatica
            // 
            resources.ApplyResources(this.groupboxActualizacionAutomatica, "groupboxActualizacionAutomatica");
            this.groupboxActualizacionAutomatica.Controls.Add(this.checkboxActualizacionIndependienteFallo);
            this.groupboxActualizacionAutomatica.Controls.Add(this.checkboxActulizacionIndependiente);
            this.groupboxActualizacionAutomatica.Controls.Add(this.checkboxActualizacionAutomaticaAhora);
            this.groupboxActualizacionAutomatica.Controls.Add(this.checkboxActivarActualizacionAutomatica);
            this.groupboxActualizacionAutomatica.Controls.Add(this.label4);
            this.groupboxActualizacionAutomatica.Controls.Add(this.textboxNumeroArchivosDescargaAutomatica);
            this.groupboxActualizacionAutomatica.Name = "groupboxActualizacionAutomatica";
            this.groupboxActualizacionAutomatica.TabStop = false;
            // 
            // checkboxActualizacionIndependienteFallo
            // 
            this.checkboxActualizacionIndependienteFallo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxActualizacionIndependienteFallo.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.checkboxActualizacionIndependienteFallo, "checkboxActualizacionIndependienteFallo");
            this.checkboxActualizacionIndependienteFallo.Name = "checkboxActualizacionIndependienteFallo";
            this.checkboxActualizacionIndependienteFallo.UseVisualStyleBackColor = true;
            // 
            // checkboxActulizacionIndependiente
            // 
            this.checkboxActulizacionIndependiente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxActulizacionIndependiente.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.checkboxActulizacionIndependiente, "checkboxActulizacionIndependiente");
            this.checkboxActulizacionIndependiente.Name = "checkboxActulizacionIndependiente";
            this.checkboxActulizacionIndependiente.UseVisualStyleBackColor = true;
            // 
            // checkboxActualizacionAutomaticaAhora
            // 
            resources.ApplyResources(this.checkboxActualizacionAutomaticaAhora, "checkboxActualizacionAutomaticaAhora");
            this.checkboxActualizacionAutomaticaAhora.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxActualizacionAutomaticaAhora.ForeColor = System.Drawing.Color.Crimson;
            this.checkboxActualizacionAutomaticaAhora.Name = "checkboxActualizacionAutomaticaAhora";
            this.checkboxActualizacionAutomaticaAhora.UseVisualStyleBackColor = true;
            // 
            // checkboxActivarActualizacionAutomatica
            // 
            this.checkboxActivarActualizacionAutomatica.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxActivarActualizacionAutomatica.ForeColor = System.Drawing.Color.Crimson;
            resources.ApplyResources(this.checkboxActivarActualizacionAutomatica, "checkboxActivarActualizacionAutomatica");
            this.checkboxActivarActualizacionAutomatica.Name = "checkboxActivarActualizacionAutomatica";
            this.checkboxActivarActualizacionAutomatica.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Name = "label4";
            // 
            // textboxNumeroArchivosDescargaAutomatica
            // 
            resources.ApplyResources(this.textboxNumeroArchivosDescargaAutomatica, "textboxNumeroArchivosDescargaAutomatica");
            this.textboxNumeroArchivosDescargaAutomatica.ForeColor = System.Drawing.Color.Crimson;
            this.textboxNumeroArchivosDescargaAutomatica.Name = "textboxNumeroArchivosDescargaAutomatica";
            // 
            // labelServidor
            // 
            this.labelServidor.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.labelServidor, "labelServidor");
            this.labelServidor.Name = "labelServidor";
            // 
            // textboxServidorWelviVo
            // 
            resources.ApplyResources(this.textboxServidorWelviVo, "textboxServidorWelviVo");
            this.textboxServidorWelviVo.BackColor = System.Drawing.Color.Lavender;
            this.textboxServidorWelviVo.ForeColor = System.Drawing.Color.Crimson;
            this.textboxServidorWelviVo.Name = "textboxServidorWelviVo";
            // 
            // buttonAplicar
            // 
            resources.ApplyResources(this.buttonAplicar, "buttonAplicar");
            this.buttonAplicar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAplicar.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonAplicar.Name = "buttonAplicar";
            this.buttonAplicar.UseVisualStyleBackColor = true;
            this.buttonAplicar.Click += new System.EventHandler(this.buttonAplicar_Click);
            // 
            // formConfiguracionAplicacion
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonAplicar);
            this.Controls.Add(this.tabPropiedades);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "formConfiguracionAplicacion";
            this.ShowInTaskbar = false;
            this.splitcontainerPuertoSerie.Panel1.ResumeLayout(false);
            this.splitcontainerPuertoSerie.Panel2.ResumeLayout(false);
            this.splitcontainerPuertoSerie.ResumeLayout(false);
            this.groupboxPuertoSerie.ResumeLayout(false);
            this.groupboxPropiedadesConexion.ResumeLayout(false);
            this.groupboxPropiedadesConexion.PerformLayout();
            this.panelBitsParada.ResumeLayout(false);
            this.panelBitsParada.PerformLayout();
            this.panelParidad.ResumeLayout(false);
            this.panelParidad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericupdownBitsDatos)).EndInit();
            this.splitcontainerIdioma.Panel1.ResumeLayout(false);
            this.splitcontainerIdioma.Panel2.ResumeLayout(false);
            this.splitcontainerIdioma.ResumeLayout(false);
            this.groupboxIdiomaAplicacion.ResumeLayout(false);
            this.groupboxMultiidioma.ResumeLayout(false);
            this.tabPropiedades.ResumeLayout(false);
            this.tabpageIdioma.ResumeLayout(false);
            this.tabpagePuertoSerie.ResumeLayout(false);
            this.tabpageSoporteRemoto.ResumeLayout(false);
            this.tabpageSoporteRemoto.PerformLayout();
            this.groupboxActualizacionAutomatica.ResumeLayout(false);
            this.groupboxActualizacionAutomatica.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
