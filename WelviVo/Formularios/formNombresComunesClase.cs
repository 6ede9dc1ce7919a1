/*
 * A Windows Forms window that lists the common names of one class, loaded by class code through
 * GestorSQL.NombresComunesClase into a cached DataTable and drawn into a details ListView. A
 * search starts from the Load handler when CodigoClase is positive, or from NombresComunesClase on
 * an existing form. The search clears the old table, fetches the new one and hands it to
 * PresentaResultadoBusquedaNombreComun. That method picks a flat sorted list or a grouped view
 * from the checkbox, and the sort or group column from the three radio buttons. Changing those
 * controls redraws from the cached table without querying again, but only while the list already
 * holds items.
 */
using System;
using System.Windows.Forms;
using System.Data;
using WelviVo.Utilidades.SQLDB;
using WelviVo.Utilidades.Recursos;

namespace WelviVo.Formularios
{
	/// <summary>
	/// Definitzen da <c>formNombresComunesClase</c> klasea, klase baten izen arrunten
	/// multzoak azaltzen dituen leihoaren oinarrizko ezaugarriak
	/// adierazteko propietateak, metodoak eta gertakariak zehaztuz.
	/// </summary>
	public class formNombresComunesClase : Form
	{
        // Atributuak

		private int m_intCodigoClase = 0;
		/// <summary>
		/// Last query result; kept between redraws so re-sorting or regrouping never queries again,
		/// and disposed before each new search replaces it.
		/// </summary>
		private DataTable m_dttResultadosBuscadorNombreComun = null;

        // Propietateak

        /// <summary>
        /// En esta propiedad se almacena la clase cuyos nombres comunes se están mostrando.
        /// </summary>
        public int CodigoClase
		{
            // No validation here; a value of zero or less simply makes the Load handler skip the
            // search.
            get { return m_intCodigoClase; }
            set { m_intCodigoClase = value; }
        }
        /// <summary>
        /// En esta propiedad se coloca el texto (el nombre de la clase) que aparece en la etiqueta identificativa de la clase cuyos nombres comunes se están mostrando.
        /// </summary>
        public string NombreClase
        {
            get
            {
                // The class name has no backing field: the label's text is the stored value, so
                // reading returns whatever the label shows.
                return labelEspecie.Text;
            }
            set
            {
                labelEspecie.Text = value;
            }
        }
        /// <summary>
        /// En esta propiedad se coloca la jerarquía de la clase cuyos nombres comunes se están mostrando.
        /// </summary>
        public string JerarquiaClase
        {
            set
            {
                // Write-only: the hierarchy text lives only as the label's tooltip and cannot be
                // read back through this property.
                this.tooltipNombreComun.SetToolTip(this.labelEspecie, value);
            }
        }
		#region Inizializazioa

        /// <summary>
        /// This is the designer supported constructor.
        /// </summary>
        public formNombresComunesClase()
            : base()
		{
            // CodigoClase stays 0 here, so Load does not search until NombresComunesClase is
            // called.
            InitializeComponent();
		}
        /// <summary>
        /// This is the constructor used to initialize the class.
        /// </summary>
        public formNombresComunesClase(int intCodigoClase, string strNombreClase,
            string strJerarquiaClase)
            : base()
		{
			// 
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
            InitializeComponent();

            // These assignments must follow InitializeComponent, because NombreClase and
            // JerarquiaClase write to labelEspecie and the tooltip, which are null before it runs.
            CodigoClase = intCodigoClase;
            NombreClase = strNombreClase;
            JerarquiaClase = strJerarquiaClase;
		}
        /// <summary>
        /// Reloads an already created form for another class; unlike the constructor it searches at
        /// once, whatever the code value, instead of waiting for Load.
        /// </summary>
        public void NombresComunesClase(int intCodigoClase, string strNombreClase,
            string strJerarquiaClase)
        {
            CodigoClase = intCodigoClase;
            NombreClase = strNombreClase;
            JerarquiaClase = strJerarquiaClase;
            BuscarElementosNombreComun();
        }
        /// <summary>
        /// Bilatu beharreko elementuak bilatzen dituen prozesua kudeatzen du.
        /// </summary>
        private void BuscarElementosNombreComun()
        {
            // Passing true disposes the previous table before the new one is fetched, so the field
            // never holds two live tables.
            InicializaPresentacionResultadoBusquedaNombreComun(true);

            // The result may be null or empty; both display paths check for that before reading
            // rows.
            m_dttResultadosBuscadorNombreComun =
                GestorSQL.NombresComunesClase(this.CodigoClase);

            // Clears the view again and draws in the currently selected format.
            PresentaResultadoBusquedaNombreComun();
        }
        /// <summary>
        /// <c>listviewResultadoBusquedaComun</c> zerrendatu-ebista hasieratzen du,
        /// eta nahi bada, emaitzen taula ere bai.
        /// </summary>
        /// <param name="bolInicializarDatos">Taularen erlazioko datuak hasieratu behar diren ala ez zehazten duen aldagaia.</param>
        private void InicializaPresentacionResultadoBusquedaNombreComun(bool bolInicializarDatos)
        {
            // >> Kendu zerrendatu-ebistako datuak
            listviewResultadoBusquedaComun.Groups.Clear();
            // Groups and items are both emptied so neither format leaves entries from the previous
            // draw behind.
            listviewResultadoBusquedaComun.Items.Clear();
            // << Kendu zerrendatu-ebistako datuak

            listviewResultadoBusquedaComun.HeaderStyle = ColumnHeaderStyle.None;

            // Cleared here and refilled with the count after drawing, so a failed draw leaves it
            // blank rather than stale.
            labelResumenResultadosComun.Text = string.Empty;

            // Redraws pass false to keep the cached table; only a new search passes true.
            if (bolInicializarDatos)
            {
                // >> Taula erlazionatuaren objektua suntsitu eta hasieratu
                if (m_dttResultadosBuscadorNombreComun != null)
                    m_dttResultadosBuscadorNombreComun.Dispose();

                // Set to null after disposing so later null checks see that no table is loaded.
                m_dttResultadosBuscadorNombreComun = null;
                // << Taula erlazionatuaren objektua suntsitu eta hasieratu
            }
        }
        /// <summary>
        /// Bilatzearen prozesuak aurkitu dituen elementuak erakusteko prozesuak kudeatzen ditu.
        /// </summary>
        private void PresentaResultadoBusquedaNombreComun()
        {
            // >> Erakusteko aurretrabak kendu
            InicializaPresentacionResultadoBusquedaNombreComun(false);
            // << Erakusteko aurretrabak kendu

            // >> Erakusteko prozesua
            if (this.checkboxAgruparClasesComun.Checked)
                PresentaResultadoBusquedaNombreComunFormatoAgrupado();
            else
                PresentaResultadoBusquedaNombreComunFormatoLista();

            // << Erakusteko prozesua

            labelResumenResultadosComun.Text = string.Format(GestorRecursos.CadenaTexto("NombresComunesClase_ElementosEncontrados"), listviewResultadoBusquedaComun.Items.Count.ToString());
        }
        /// <summary>
        /// Bilatzearen prozesuaren taula erlazionatuko elementuak erakusteko prozesua kudeatzen du,
        /// beren balioen arabera antolatutako taularen formatu sekuentziala dagoelarik.
        /// </summary>
        private void PresentaResultadoBusquedaNombreComunFormatoLista()
        {
            // Headers are shown but not clickable; ordering comes only from the radio buttons.
            listviewResultadoBusquedaComun.HeaderStyle = ColumnHeaderStyle.Nonclickable;

            // The column set is rebuilt because the grouped format leaves only two of the three
            // headers in the list.
            listviewResultadoBusquedaComun.Columns.Clear();

            // >> Zutabeak prestatu
            listviewResultadoBusquedaComun.Columns.Add(this.columnheaderNombreComun);
            listviewResultadoBusquedaComun.Columns.Add(this.columnheaderUsadoEn);
            listviewResultadoBusquedaComun.Columns.Add(this.columnheaderLengua);
            // << Zutabeak prestatu

            string strOrdenarPor = string.Empty;

            // If no radio button is checked the sort string stays empty, so Select orders by no
            // column.
            if (this.radioButtonOrganizarNombreComun.Checked)
                strOrdenarPor = "NombreComun";
            else
                if (this.radioButtonOrganizarUsadoEn.Checked)
                    strOrdenarPor = "UsadoEn";
                else
                    if (this.radioButtonOrganizarLengua.Checked)
                        strOrdenarPor = "Lengua";

            // A null or empty table leaves the list empty and the summary shows zero.
            if ((m_dttResultadosBuscadorNombreComun != null) &&
                (m_dttResultadosBuscadorNombreComun.Rows.Count > 0))
            {
                // An empty filter selects every row; the second argument is a DataTable sort
                // expression naming one column.
                DataRow[] dtrWorkRows = m_dttResultadosBuscadorNombreComun.Select("", strOrdenarPor);

                for (int intRows = 0; intRows < dtrWorkRows.Length; intRows++)
                {

                    // Erregistroa irakurri
                    DataRow dtrWorkRow = dtrWorkRows[intRows];

                    // Zerrendatu-ebistaren erregistro elementua prestatu
                    ListViewItem itemElementoLista =
                        new ListViewItem(new string[] {
                            dtrWorkRow["NombreComun"].ToString(),
                            dtrWorkRow["UsadoEn"].ToString(),
                            dtrWorkRow["Lengua"].ToString() });

                    // The row's Nodo value travels with the list item through its Tag.
                    itemElementoLista.Tag = dtrWorkRow["Nodo"];
                    // Index 0 is the only icon key set on imlNombreComun, the list's small image
                    // list.
                    itemElementoLista.ImageIndex = 0;

                    // Zerrendatu-ebistako erregistroaren elementua gehitu
                    listviewResultadoBusquedaComun.Items.Add(itemElementoLista);
                }
            }
        }
        /// <summary>
        /// Bilatzearen prozesuaren taula erlazionatuko elementuak erakusteko prozesua kudeatzen du.
        /// Adierazpen prozesu honek elementuak aukeratutako eremuaren balio berdina duten
        /// taldeetan antolatzen ditu.
        /// </summary>
        private void PresentaResultadoBusquedaNombreComunFormatoAgrupado()
        {
            // Grouped mode hides headers; group titles carry the grouping value instead.
            listviewResultadoBusquedaComun.HeaderStyle = ColumnHeaderStyle.None;

            listviewResultadoBusquedaComun.Columns.Clear();

            if ((m_dttResultadosBuscadorNombreComun != null) &&
                (m_dttResultadosBuscadorNombreComun.Rows.Count > 0))
            {
                // The grouping column is left out of the columns because its value becomes the
                // group title. Example: rows (Perro, Spain, es), (Perro, Chile, es) and (Can,
                // Spain, gl) give the groups "Can" and "Perro", holding one and two items with
                // UsadoEn and Lengua columns.
                if (this.radioButtonOrganizarNombreComun.Checked)
                {
                    listviewResultadoBusquedaComun.Columns.Add(this.columnheaderUsadoEn);
                    listviewResultadoBusquedaComun.Columns.Add(this.columnheaderLengua);

                    // Maps each group title to its ListViewGroup; the SortedList keeps keys
                    // ordered by the default comparer, and that order becomes the display order of
                    // the groups.
                    System.Collections.SortedList sordenNodos = new System.Collections.SortedList();
                    // The second sort key orders items inside each group, because the items are
                    // appended in this row order.
                    DataRow[] dtrWorkRows = m_dttResultadosBuscadorNombreComun.Select("", "NombreComun, UsadoEn");

                    for (int intRows = 0; intRows < dtrWorkRows.Length; intRows++)
                    {

                        // Erregistroa irakurri
                        DataRow dtrWorkRow = dtrWorkRows[intRows];

                        // Zerrendatu-ebistaren erregistro elementua prestatu
                        ListViewItem itemElementoLista =
                            new ListViewItem(new string[] {
                                dtrWorkRow["UsadoEn"].ToString(),
                                dtrWorkRow["Lengua"].ToString() });

                        itemElementoLista.Tag = dtrWorkRow["Nodo"];
                        itemElementoLista.ImageIndex = 0;

                        // Zerrendatu-ebistako erregistroaren elementua taldean gehitu
                        if (sordenNodos.Contains(dtrWorkRow["NombreComun"].ToString()))
                            ((ListViewGroup)(sordenNodos[dtrWorkRow["NombreComun"].ToString()])).Items.Add(itemElementoLista);
                        else
                        {
                            // Grupo taldearen formatua prestatu
                            ListViewGroup grupoElementoLista =
                                new ListViewGroup(dtrWorkRow["NombreComun"].ToString(),
                                    HorizontalAlignment.Left);
                            // A new group starts with the row that created it; later rows with the
                            // same title join it through the lookup above.
                            grupoElementoLista.Items.Add(itemElementoLista);

                            sordenNodos.Add(dtrWorkRow["NombreComun"].ToString(), grupoElementoLista);
                        }

                        // Every item also goes into Items, so Items.Count counts all rows and
                        // feeds the summary label.
                        listviewResultadoBusquedaComun.Items.Add(itemElementoLista);
                    }


                    // Groups are attached only after the loop, in the SortedList key order rather
                    // than in the order the rows were read.
                    foreach (System.Collections.DictionaryEntry entryNodoElemento in sordenNodos)
                        if (((ListViewGroup)entryNodoElemento.Value).Items.Count > 0)
                            listviewResultadoBusquedaComun.Groups.Add(((ListViewGroup)entryNodoElemento.Value));

                    // Clearing drops only the map; the groups stay owned by the ListView.
                    sordenNodos.Clear();
                }
                else
                    if (this.radioButtonOrganizarUsadoEn.Checked)
                    {
                        listviewResultadoBusquedaComun.Columns.Add(this.columnheaderNombreComun);
                        listviewResultadoBusquedaComun.Columns.Add(this.columnheaderLengua);

                        System.Collections.SortedList sordenNodos = new System.Collections.SortedList();
                        DataRow[] dtrWorkRows = m_dttResultadosBuscadorNombreComun.Select("", "UsadoEn, NombreComun");

                        for (int intRows = 0; intRows < dtrWorkRows.Length; intRows++)
                        {

                            // Erregistroa irakurri
                            DataRow dtrWorkRow = dtrWorkRows[intRows];

                            // Zerrendatu-ebistaren erregistro elementua prestatu
                            ListViewItem itemElementoLista =
                                new ListViewItem(new string[] {
                                    dtrWorkRow["NombreComun"].ToString(),
                                    dtrWorkRow["Lengua"].ToString() });

                            itemElementoLista.Tag = dtrWorkRow["Nodo"];
                            itemElementoLista.ImageIndex = 0;

                            // Zerrendatu-ebistako erregistroaren elementua taldean gehitu
                            if (sordenNodos.Contains(dtrWorkRow["UsadoEn"].ToString()))
                                ((ListViewGroup)(sordenNodos[dtrWorkRow["UsadoEn"].ToString()])).Items.Add(itemElementoLista);
                            else
                            {
                                // Grupo taldearen formatua prestatu
                                ListViewGroup grupoElementoLista =
                                    new ListViewGroup(dtrWorkRow["UsadoEn"].ToString(),
                                        HorizontalAlignment.Left);
                                grupoElementoLista.Items.Add(itemElementoLista);

                                sordenNodos.Add(dtrWorkRow["UsadoEn"].ToString(), grupoElementoLista);
                            }

                            listviewResultadoBusquedaComun.Items.Add(itemElementoLista);
                        }


                        foreach (System.Collections.DictionaryEntry entryNodoElemento in sordenNodos)
                            if (((ListViewGroup)entryNodoElemento.Value).Items.Count > 0)
                                listviewResultadoBusquedaComun.Groups.Add(((ListViewGroup)entryNodoElemento.Value));

                        sordenNodos.Clear();
                    }
                    else
                        if (this.radioButtonOrganizarLengua.Checked)
                        {
                            listviewResultadoBusquedaComun.Columns.Add(this.columnheaderNombreComun);
                            listviewResultadoBusquedaComun.Columns.Add(this.columnheaderUsadoEn);

                            System.Collections.SortedList sordenNodos = new System.Collections.SortedList();
                            DataRow[] dtrWorkRows = m_dttResultadosBuscadorNombreComun.Select("", "Lengua, NombreComun");

                            for (int intRows = 0; intRows < dtrWorkRows.Length; intRows++)
                            {

                                // Erregistroa irakurri
                                DataRow dtrWorkRow = dtrWorkRows[intRows];

                                // Zerrendatu-ebistaren erregistro elementua prestatu
                                ListViewItem itemElementoLista =
                                    new ListViewItem(new string[] {
                                        dtrWorkRow["NombreComun"].ToString(),
                                        dtrWorkRow["UsadoEn"].ToString() });

                                itemElementoLista.Tag = dtrWorkRow["Nodo"];
                                itemElementoLista.ImageIndex = 0;

                                // Zerrendatu-ebistako erregistroaren elementua taldean gehitu
                                if (sordenNodos.Contains(dtrWorkRow["Lengua"].ToString()))
                                    ((ListViewGroup)(sordenNodos[dtrWorkRow["Lengua"].ToString()])).Items.Add(itemElementoLista);
                                else
                                {
                                    // Grupo taldearen formatua prestatu
                                    ListViewGroup grupoElementoLista =
                                        new ListViewGroup(dtrWorkRow["Lengua"].ToString(),
                                            HorizontalAlignment.Left);
                                    grupoElementoLista.Items.Add(itemElementoLista);

                                    sordenNodos.Add(dtrWorkRow["Lengua"].ToString(), grupoElementoLista);
                                }

                                listviewResultadoBusquedaComun.Items.Add(itemElementoLista);
                            }


                            foreach (System.Collections.DictionaryEntry entryNodoElemento in sordenNodos)
                                if (((ListViewGroup)entryNodoElemento.Value).Items.Count > 0)
                                    listviewResultadoBusquedaComun.Groups.Add(((ListViewGroup)entryNodoElemento.Value));

                            sordenNodos.Clear();
                        }
            }
        }
		#endregion
		#region Gertakizunak

        /// <summary>
        /// A form made with the parameterless constructor keeps CodigoClase 0 and shows nothing on
        /// load.
        /// </summary>
        private void formNombresComunesClase_Load(object sender, EventArgs e)
        {
            if (CodigoClase > 0)
                BuscarElementosNombreComun();
        }

        /// <summary>
        /// CheckedChanged fires both for the button that gets unchecked and for the one that gets
        /// checked, so one switch redraws twice from the same table. The item-count guard skips
        /// redrawing when nothing was found.
        /// </summary>
        private void radioButtonOrganizarNombreComun_CheckedChanged(object sender, EventArgs e)
        {
            if (listviewResultadoBusquedaComun.Items.Count > 0)
                PresentaResultadoBusquedaNombreComun();
        }

        private void radioButtonOrganizarUsadoEn_CheckedChanged(object sender, EventArgs e)
        {
            if (listviewResultadoBusquedaComun.Items.Count > 0)
                PresentaResultadoBusquedaNombreComun();
        }

        private void radioButtonOrganizarLengua_CheckedChanged(object sender, EventArgs e)
        {
            if (listviewResultadoBusquedaComun.Items.Count > 0)
                PresentaResultadoBusquedaNombreComun();
        }

        /// <summary>
        /// Switches between the flat list and the grouped view, reusing the cached table.
        /// </summary>
        private void checkboxAgruparClasesComun_CheckedChanged(object sender, EventArgs e)
        {
            if (listviewResultadoBusquedaComun.Items.Count > 0)
                PresentaResultadoBusquedaNombreComun();
        }
		#endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the image list and the tooltip created in InitializeComponent.
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.SplitContainer splitcontainerNombresComunes;
        private System.Windows.Forms.GroupBox groupboxEspecie;
        private System.Windows.Forms.Label labelEspecie;
        private System.Windows.Forms.GroupBox groupboxNombresComunes;
        /// <summary>
        /// Populated only by the display methods; its item count is the guard used by every redraw
        /// handler.
        /// </summary>
        private System.Windows.Forms.ListView listviewResultadoBusquedaComun;
        private System.Windows.Forms.ColumnHeader columnheaderNombreComun;
        private System.Windows.Forms.ColumnHeader columnheaderUsadoEn;
        private System.Windows.Forms.ColumnHeader columnheaderLengua;
        private System.Windows.Forms.Panel panelOrganizacion;
        private System.Windows.Forms.RadioButton radioButtonOrganizarLengua;
        private System.Windows.Forms.RadioButton radioButtonOrganizarUsadoEn;
        private System.Windows.Forms.RadioButton radioButtonOrganizarNombreComun;
        private System.Windows.Forms.Label labelDescripcionOrganizarBusquedaComun;
        private System.Windows.Forms.Label labelResumenResultadosComun;
        private System.Windows.Forms.ToolTip tooltipNombreComun;
        /// <summary>
        /// Starts checked in InitializeComponent, so the grouped format is the default, grouped by
        /// NombreComun, whose radio button also starts checked.
        /// </summary>
        private System.Windows.Forms.CheckBox checkboxAgruparClasesComun;
        /// <summary>
        /// Holds the single icon drawn beside each list item.
        /// </summary>
        private System.Windows.Forms.ImageList imlNombreComun;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formNombresComunesClase));
            this.splitcontainerNombresComunes = new System.Windows.Forms.SplitContainer();
            this.groupboxEspecie = new System.Windows.Forms.GroupBox();
            this.labelEspecie = new System.Windows.Forms.Label();
            this.groupboxNombresComunes = new System.Windows.Forms.GroupBox();
            this.labelResumenResultadosComun = new System.Windows.Forms.Label();
            this.checkboxAgruparClasesComun = new System.Windows.Forms.CheckBox();
            this.listviewResultadoBusquedaComun = new System.Windows.Forms.ListView();
            this.columnheaderNombreComun = new System.Windows.Forms.ColumnHeader();
            this.columnheaderUsadoEn = new System.Windows.Forms.ColumnHeader();
            this.columnheaderLengua = new System.Windows.Forms.ColumnHeader();
            this.imlNombreComun = new System.Windows.Forms.ImageList(this.components);
            this.panelOrganizacion = new System.Windows.Forms.Panel();
            this.radioButtonOrganizarLengua = new System.Windows.Forms.RadioButton();
            this.radioButtonOrganizarUsadoEn = new System.Windows.Forms.RadioButton();
            this.radioButtonOrganizarNombreComun = new System.Windows.Forms.RadioButton();
            this.labelDescripcionOrganizarBusquedaComun = new System.Windows.Forms.Label();
            this.tooltipNombreComun = new System.Windows.Forms.ToolTip(this.components);
            this.splitcontainerNombresComunes.Panel1.SuspendLayout();
            this.splitcontainerNombresComunes.Panel2.SuspendLayout();
            this.splitcontainerNombresComunes.SuspendLayout();
            this.groupboxEspecie.SuspendLayout();
            this.groupboxNombresComunes.SuspendLayout();
            this.panelOrganizacion.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitcontainerNombresComunes
            // 
            resources.ApplyResources(this.splitcontainerNombresComunes, "splitcontainerNombresComunes");
            this.splitcontainerNombresComunes.Name = "splitcontainerNombresComunes";
            // 
            // splitcontainerNombresComunes.Panel1
            // 
            this.splitcontainerNombresComunes.Panel1.Controls.Add(this.groupboxEspecie);
            // 
            // splitcontainerNombresComunes.Panel2
            // 
            this.splitcontainerNombresComunes.Panel2.Controls.Add(this.groupboxNombresComunes);
            this.splitcontainerNombresComunes.TabStop = false;
            // 
            // groupboxEspecie
            // 
            this.groupboxEspecie.Controls.Add(this.labelEspecie);
            resources.ApplyResources(this.groupboxEspecie, "groupboxEspecie");
            this.groupboxEspecie.Name = "groupboxEspecie";
            this.groupboxEspecie.TabStop = false;
            // 
            // labelEspecie
            // 
            resources.ApplyResources(this.labelEspecie, "labelEspecie");
            this.labelEspecie.ForeColor = System.Drawing.Color.Crimson;
            this.labelEspecie.Name = "labelEspecie";
            // 
            // groupboxNombresComunes
            // 
            this.groupboxNombresComunes.Controls.Add(this.labelResumenResultadosComun);
            this.groupboxNombresComunes.Controls.Add(this.checkboxAgruparClasesComun);
            this.groupboxNombresComunes.Controls.Add(this.listviewResultadoBusquedaComun);
            this.groupboxNombresComunes.Controls.Add(this.panelOrganizacion);
            resources.ApplyResources(this.groupboxNombresComunes, "groupboxNombresComunes");
            this.groupboxNombresComunes.Name = "groupboxNombresComunes";
            this.groupboxNombresComunes.TabStop = false;
            // 
            // labelResumenResultadosComun
            // 
            resources.ApplyResources(this.labelResumenResultadosComun, "labelResumenResultadosComun");
            this.labelResumenResultadosComun.ForeColor = System.Drawing.Color.Crimson;
            this.labelResumenResultadosComun.Name = "labelResumenResultadosComun";
            // 
            // checkboxAgruparClasesComun
            // 
            resources.ApplyResources(this.checkboxAgruparClasesComun, "checkboxAgruparClasesComun");
            this.checkboxAgruparClasesComun.Checked = true;
            this.checkboxAgruparClasesComun.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkboxAgruparClasesComun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxAgruparClasesComun.Name = "checkboxAgruparClasesComun";
            this.checkboxAgruparClasesComun.UseVisualStyleBackColor = true;
            this.checkboxAgruparClasesComun.CheckedChanged += new System.EventHandler(this.checkboxAgruparClasesComun_CheckedChanged);
            // 
            // listviewResultadoBusquedaComun
            // 
            resources.ApplyResources(this.listviewResultadoBusquedaComun, "listviewResultadoBusquedaComun");
            this.listviewResultadoBusquedaComun.BackColor = System.Drawing.Color.GhostWhite;
            this.listviewResultadoBusquedaComun.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnheaderNombreComun,
            this.columnheaderUsadoEn,
            this.columnheaderLengua});
            this.listviewResultadoBusquedaComun.ForeColor = System.Drawing.Color.MidnightBlue;
            this.listviewResultadoBusquedaComun.FullRowSelect = true;
            this.listviewResultadoBusquedaComun.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listviewResultadoBusquedaComun.HideSelection = false;
            this.listviewResultadoBusquedaComun.MultiSelect = false;
            this.listviewResultadoBusquedaComun.Name = "listviewResultadoBusquedaComun";
            this.listviewResultadoBusquedaComun.SmallImageList = this.imlNombreComun;
            this.listviewResultadoBusquedaComun.UseCompatibleStateImageBehavior = false;
            this.listviewResultadoBusquedaComun.View = System.Windows.Forms.View.Details;
            // 
            // columnheaderNombreComun
            // 
            resources.ApplyResources(this.columnheaderNombreComun, "columnheaderNombreComun");
            // 
            // columnheaderUsadoEn
            // 
            resources.ApplyResources(this.columnheaderUsadoEn, "columnheaderUsadoEn");
            // 
            // columnheaderLengua
            // 
            resources.ApplyResources(this.columnheaderLengua, "columnheaderLengua");
            // 
            // imlNombreComun
            // 
            this.imlNombreComun.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlNombreComun.ImageStream")));
            this.imlNombreComun.TransparentColor = System.Drawing.Color.Transparent;
            this.imlNombreComun.Images.SetKeyName(0, "Usuario002.ico");
            // 
            // panelOrganizacion
            // 
            resources.ApplyResources(this.panelOrganizacion, "panelOrganizacion");
            this.panelOrganizacion.Controls.Add(this.radioButtonOrganizarLengua);
            this.panelOrganizacion.Controls.Add(this.radioButtonOrganizarUsadoEn);
            this.panelOrganizacion.Controls.Add(this.radioButtonOrganizarNombreComun);
            this.panelOrganizacion.Controls.Add(this.labelDescripcionOrganizarBusquedaComun);
            this.panelOrganizacion.Name = "panelOrganizacion";
            // 
            // radioButtonOrganizarLengua
            // 
            resources.ApplyResources(this.radioButtonOrganizarLengua, "radioButtonOrganizarLengua");
            this.radioButtonOrganizarLengua.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButtonOrganizarLengua.Name = "radioButtonOrganizarLengua";
            this.radioButtonOrganizarLengua.UseVisualStyleBackColor = true;
            this.radioButtonOrganizarLengua.CheckedChanged += new System.EventHandler(this.radioButtonOrganizarLengua_CheckedChanged);
            // 
            // radioButtonOrganizarUsadoEn
            // 
            resources.ApplyResources(this.radioButtonOrganizarUsadoEn, "radioButtonOrganizarUsadoEn");
            this.radioButtonOrganizarUsadoEn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButtonOrganizarUsadoEn.Name = "radioButtonOrganizarUsadoEn";
            this.radioButtonOrganizarUsadoEn.UseVisualStyleBackColor = true;
            this.radioButtonOrganizarUsadoEn.CheckedChanged += new System.EventHandler(this.radioButtonOrganizarUsadoEn_CheckedChanged);
            // 
            // radioButtonOrganizarNombreComun
            // 
            resources.ApplyResources(this.radioButtonOrganizarNombreComun, "radioButtonOrganizarNombreComun");
            this.radioButtonOrganizarNombreComun.Checked = true;
            this.radioButtonOrganizarNombreComun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButtonOrganizarNombreComun.Name = "radioButtonOrganizarNombreComun";
            this.radioButtonOrganizarNombreComun.TabStop = true;
            this.radioButtonOrganizarNombreComun.UseVisualStyleBackColor = true;
            this.radioButtonOrganizarNombreComun.CheckedChanged += new System.EventHandler(this.radioButtonOrganizarNombreComun_CheckedChanged);
            // 
            // labelDescripcionOrganizarBusquedaComun
            // 
            resources.ApplyResources(this.labelDescripcionOrganizarBusquedaComun, "labelDescripcionOrganizarBusquedaComun");
            this.labelDescripcionOrganizarBusquedaComun.ForeColor = System.Drawing.Color.Crimson;
            this.labelDescripcionOrganizarBusquedaComun.Name = "labelDescripcionOrganizarBusquedaComun";
            // 
            // formNombresComunesClase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitcontainerNombresComunes);
            this.ForeColor = System.Drawing.Color.MidnightBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "formNombresComunesClase";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.formNombresComunesClase_Load);
            this.splitcontainerNombresComunes.Panel1.ResumeLayout(false);
            this.splitcontainerNombresComunes.Panel2.ResumeLayout(false);
            this.splitcontainerNombresComunes.ResumeLayout(false);
            this.groupboxEspecie.ResumeLayout(false);
            this.groupboxNombresComunes.ResumeLayout(false);
            this.panelOrganizacion.ResumeLayout(false);
            this.panelOrganizacion.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
