#region WelviVo

using System;
using System.Drawing;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using WelviVo.Utilidades;
using WelviVo.Utilidades.Gestor;
using WelviVo.Utilidades.Medidas;
using WelviVo.Utilidades.Recursos;
using WelviVo.Utilidades.SQLDB;


#endregion

namespace WelviVo.Formularios
{
	/// <summary>
	/// Formulario para recorrido de acciones sobre tablas.
	/// </summary>
	public class formEditorAcciones : System.Windows.Forms.Form
	{
		// elementos del formulario
		private System.Windows.Forms.GroupBox groupboxAcciones;
		private System.Windows.Forms.ListView listviewAcciones;
		private System.Windows.Forms.ColumnHeader columnheaderFila;
		private System.Windows.Forms.ColumnHeader columnheaderColumna;
		private System.Windows.Forms.ColumnHeader columnheaderValorPrevio;
		private System.Windows.Forms.ColumnHeader columnheaderValorActual;
		private System.Windows.Forms.ImageList imlAcciones;
		private System.Windows.Forms.Button buttonDeshacerUltimaAccion;
		private System.Windows.Forms.Button buttonCerrar;
		private System.Windows.Forms.Button buttonInvertirAccion;
		private System.Windows.Forms.ColumnHeader columnheaderOrden;
		private System.Windows.Forms.Label labelEstadisticaAcciones;
		
		// elementos de uso local a la clase.
		private ArrayList m_alistAcciones = null;
		/// <summary>
		/// Each AccionEdicion's Fila and Columna index this grid's Rows and Columns.
		/// </summary>
		private DataGridView m_dgvIndividuos = null;
		
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public formEditorAcciones()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}
		
		/// <summary>public:Constructor.
		/// </summary>
		public formEditorAcciones(DataGridView dgvIndividuos, ArrayList alistAcciones)
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			
			// establece referencia al listview con los individuos.
			this.Individuos = dgvIndividuos;
			
			// establece referencia a la estructura con las acciones ejecutadas.
			this.ListaAcciones = alistAcciones;
		}

		/// public propierties...
		
    public ArrayList ListaAcciones
    {
    	get
    	{
    		return m_alistAcciones;
    	}
    	
    	set
    	{
    		m_alistAcciones = value;
    	}
    }
		
    public DataGridView Individuos
    {
    	get
    	{
    		return m_dgvIndividuos;
    	}
    	
    	set
    	{
    		m_dgvIndividuos = value;
    	}
    }
    
		/// private methods...
		
    private void InicializaAcciones()
    {
    	// prepara para inicialización.
    	this.listviewAcciones.Items.Clear();
    	// Clearing the items first leaves nothing selected, so InicializaSeleccion below disables
    	// both buttons. With no actions or no grid, the list and the label stay empty.
    	this.labelEstadisticaAcciones.Text = string.Empty;
    	
    	// inicia controles dependientes de selección.
    	this.InicializaSeleccion();
    	
    	// inicializa la lista de acciones a partir del datagridview
    	// existente.
    	if ((ListaAcciones.Count > 0) && (Individuos != null))
    	{
    		// The list is walked from the end so the newest action shows first. With three actions
    		// the first column reads 3, 2, 1.
    		for(int intAccion = Convert.ToInt32(ListaAcciones.Count - 1); intAccion >= 0; intAccion--)
    		{
    			// obtiene la acción.
    			AccionEdicion accion = (AccionEdicion)ListaAcciones[intAccion];
    			
    			// Each item's Tag gets its index in ListaAcciones as of this rebuild. The undo and
    			// invert handlers read that index back and then rebuild the list.
    			ListViewItem lviAccion = null;
    			
    			// crea un elemento visible en función del valor previo de la
    			// acción, es decir, si el valor previo es de tipo numérico entonces
    			// el item se crea con valor numérico real.
    			if (accion.Columna > 0)
    			{
    				// Columns after the first are shown as numbers with two decimals, so a value
    				// of 3.5 reads "3.50". Column 0 shows the stored text as it is.
    				lviAccion = new ListViewItem(new string[]
						{
							string.Format("{0}", intAccion + 1),
							Individuos.Rows[accion.Fila].HeaderCell.Value.ToString(),
							Individuos.Columns[accion.Columna].HeaderCell.Value.ToString(),
							string.Format("{0:##0.00}", MedidaValor.FromString(accion.ValorPrevio, "Local")),
							string.Format("{0:##0.00}", MedidaValor.FromString(accion.ValorFinal, "Local"))
						}, 0);
    			}
    			else
    			{
    				lviAccion = new ListViewItem(new string[]
						{
							string.Format("{0}", intAccion + 1),
							Individuos.Rows[accion.Fila].HeaderCell.Value.ToString(),
							Individuos.Columns[accion.Columna].HeaderCell.Value.ToString(),
							accion.ValorPrevio,
							accion.ValorFinal
						}, 0);
    			}
					
    			// añade la accion.
    			if (lviAccion != null)
    			{
    				// establece la referencia a la acción en el elemento.
    				lviAccion.Tag = intAccion;
					
    				// añade el elemento de entrada a la lista visible.
    				listviewAcciones.Items.Add(lviAccion);
    			}
    		}
    		
    		// actualiza la información de estadísticas.
    		labelEstadisticaAcciones.Text  = string.Format(GestorRecursos.CadenaTexto("EditorAcciones_Estadistica"), listviewAcciones.Items.Count);
    	}
    }
    
    /// <summary>
    /// Both buttons are enabled only while at least one item is selected.
    /// </summary>
    private void InicializaSeleccion()
    {
    	if (listviewAcciones.SelectedItems.Count > 0)
    	{
    		buttonDeshacerUltimaAccion.Enabled = true;
    		buttonInvertirAccion.Enabled = true;
    	}
    	else
    	{
    		buttonDeshacerUltimaAccion.Enabled = false;
    		buttonInvertirAccion.Enabled = false;
    	}
    }
    
    /// <summary>
    /// Null values are stored as empty strings, so an action whose previous value was null later
    /// restores "" rather than null. After the Add the count is at least one, so both buttons
    /// always end up enabled.
    /// </summary>
    private void NuevaAccion(int intFila, int intColumna, object objValorPrevio, object objValorFinal)
    {
    	string strValorPrevio = string.Empty;
    	string strValorFinal  = string.Empty;
    	
    	// obtiene la representación en cadenas de texto de los objetos.
    	if (objValorPrevio != null)
    	{
    		strValorPrevio = objValorPrevio.ToString();
    	}
    	
    	if (objValorFinal != null)
    	{
    		strValorFinal = objValorFinal.ToString();
    	}
    	
			// inserta la acción al final de la lista.
			ListaAcciones.Add(new AccionEdicion(intFila, intColumna, strValorPrevio, strValorFinal));
			
			// si no hay acciones por deshacer, entonces inicia los controles dependientes de la
			// selección.
			buttonDeshacerUltimaAccion.Enabled = ListaAcciones.Count > 0;
			buttonInvertirAccion.Enabled = ListaAcciones.Count > 0;
    }
    
    /// <summary>
    /// An index outside the list is ignored. The cell is made current and put in edit mode before
    /// the write, EndEdit commits it, and then the action is removed from the list.
    /// </summary>
    private void DeshacerAccion(int intIndiceAccion)
    {
    	if ((ListaAcciones.Count > 0) && (intIndiceAccion >= 0) && (intIndiceAccion < ListaAcciones.Count))
    	{
    		// obtiene la acción indicada.
    		AccionEdicion accion = (AccionEdicion)m_alistAcciones[intIndiceAccion];
    		
    		Individuos.CurrentCell = Individuos.Rows[accion.Fila].Cells[accion.Columna];
    		Individuos.BeginEdit(true);
    		
    		// obtiene el valor previo en la edición considerando si el valor es numérico
    		// (utilizando la clase MedidaValor) o es otro objeto.
    		if ((accion.Columna > 0) && (accion.ValorPrevio.Length > 0))
    		{
    			// Columns after the first with a non-empty previous value get it back through
    			// MedidaValor. Column 0, or an empty value, gets the plain string.
    			Individuos.CurrentCell.Value = MedidaValor.FromString(accion.ValorPrevio, "Local");
    		}
    		else
    		{
    			Individuos.CurrentCell.Value = accion.ValorPrevio;
    		}
    		
    		Individuos.EndEdit();
    		
    		// refresca el datagridview.
    		Individuos.RefreshEdit();
    		
    		// quita la acción deshecha.
    		ListaAcciones.RemoveAt(intIndiceAccion);
    		
    		// procesa eventos para estabilizar la aplicación.
    		Application.DoEvents();
    	}
    }
    
    /// <summary>
    /// This restores the previous value like DeshacerAccion, but keeps the entry and appends a new
    /// one with the values swapped. Inverting 7→9 sets the cell to 7 and adds 9→7, so the list
    /// grows by one, and inverting the new entry brings back 9.
    /// </summary>
    private void InvertirAccion(int intIndiceAccion)
    {
    	if ((ListaAcciones.Count > 0) && (intIndiceAccion >= 0) && (intIndiceAccion < ListaAcciones.Count))
    	{
    		// obtiene la acción indicada.
    		AccionEdicion accion = (AccionEdicion)m_alistAcciones[intIndiceAccion];
    		
    		Individuos.CurrentCell = Individuos.Rows[accion.Fila].Cells[accion.Columna];
    		Individuos.BeginEdit(true);
    		
    		// obtiene el valor previo en la edición considerando si el valor es numérico
    		// (utilizando la clase MedidaValor) o es otro objeto.
    		if ((accion.Columna > 0) && (accion.ValorPrevio.Length > 0))
    		{
    			Individuos.CurrentCell.Value = MedidaValor.FromString(accion.ValorPrevio, "Local");
    		}
    		else
    		{
    			Individuos.CurrentCell.Value = accion.ValorPrevio;
    		}
    		
    		Individuos.EndEdit();
    		
    		// refresca el datagridview.
    		Individuos.RefreshEdit();
    		
    		// añade como acción el valor actual.
    		NuevaAccion(accion.Fila, accion.Columna, accion.ValorFinal, accion.ValorPrevio);
    		
    		// procesa eventos para estabilizar la aplicación.
    		Application.DoEvents();
    	}
    }

		/// private events...

    private void formEditorAcciones_Load(object sender, System.EventArgs e)
    {
    	this.InicializaAcciones();
    }
    
    private void listviewAcciones_SelectedIndexChanged(object sender, System.EventArgs e)
    {
    	this.InicializaSeleccion();
    }
    
    private void buttonCerrar_Click(object sender, EventArgs e)
    {
    	// termina edición y cierra aplicación.
    	Close();
    }
		
    /// <summary>
    /// Every selected item is handled, since MultiSelect keeps its default here. The list is then
    /// rebuilt so the items and tags match ListaAcciones again.
    /// </summary>
    private void buttonInvertirAccion_Click(object sender, EventArgs e)
    {
    	if (listviewAcciones.SelectedItems.Count > 0)
    	{
    		// invierte acción (deshace y añade como acción el valor actual).
    		foreach(ListViewItem lviAccion in listviewAcciones.SelectedItems)
    		{
    			// invierte la acción.
    			this.InvertirAccion((int)lviAccion.Tag);
    		}
    		
    		// actualiza la información sobre acciones.
    		InicializaAcciones();
    	}
    }
		
    /// <summary>
    /// As with invert, all selected items are processed and the list is rebuilt once afterwards.
    /// </summary>
    private void buttonDeshacerUltimaAccion_Click(object sender, EventArgs e)
    {
    	if (listviewAcciones.SelectedItems.Count > 0)
    	{
    		// deshace todas las acciones seleccionadas.
    		foreach(ListViewItem lviAccion in listviewAcciones.SelectedItems)
    		{
    			// deshace la acción.
    			this.DeshacerAccion((int)lviAccion.Tag);
    		}
    		
    		// actualiza la información sobre acciones.
    		InicializaAcciones();
    	}
    }
		
		/// <summary>
		/// Limpieza de los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de Windows Forms
    /// <summary>
    /// Método necesario para admitir el Diseñador. No se puede modificar
    /// el contenido del método con el editor de código.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formEditorAcciones));
      this.groupboxAcciones = new System.Windows.Forms.GroupBox();
      this.listviewAcciones = new System.Windows.Forms.ListView();
      this.columnheaderOrden = new System.Windows.Forms.ColumnHeader();
      this.columnheaderFila = new System.Windows.Forms.ColumnHeader();
      this.columnheaderColumna = new System.Windows.Forms.ColumnHeader();
      this.columnheaderValorPrevio = new System.Windows.Forms.ColumnHeader();
      this.columnheaderValorActual = new System.Windows.Forms.ColumnHeader();
      this.imlAcciones = new System.Windows.Forms.ImageList(this.components);
      this.buttonDeshacerUltimaAccion = new System.Windows.Forms.Button();
      this.buttonCerrar = new System.Windows.Forms.Button();
      this.buttonInvertirAccion = new System.Windows.Forms.Button();
      this.labelEstadisticaAcciones = new System.Windows.Forms.Label();
      this.groupboxAcciones.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupboxAcciones
      // 
      this.groupboxAcciones.AccessibleDescription = null;
      this.groupboxAcciones.AccessibleName = null;
      resources.ApplyResources(this.groupboxAcciones, "groupboxAcciones");
      this.groupboxAcciones.BackgroundImage = null;
      this.groupboxAcciones.Controls.Add(this.listviewAcciones);
      this.groupboxAcciones.Font = null;
      this.groupboxAcciones.Name = "groupboxAcciones";
      this.groupboxAcciones.TabStop = false;
      // 
      // listviewAcciones
      // 
      this.listviewAcciones.AccessibleDescription = null;
      this.listviewAcciones.AccessibleName = null;
      resources.ApplyResources(this.listviewAcciones, "listviewAcciones");
      this.listviewAcciones.BackgroundImage = null;
      this.listviewAcciones.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnheaderOrden,
            this.columnheaderFila,
            this.columnheaderColumna,
            this.columnheaderValorPrevio,
            this.columnheaderValorActual});
      this.listviewAcciones.Font = null;
      this.listviewAcciones.ForeColor = System.Drawing.Color.MidnightBlue;
      this.listviewAcciones.FullRowSelect = true;
      this.listviewAcciones.Name = "listviewAcciones";
      this.listviewAcciones.SmallImageList = this.imlAcciones;
      this.listviewAcciones.UseCompatibleStateImageBehavior = false;
      this.listviewAcciones.View = System.Windows.Forms.View.Details;
      this.listviewAcciones.SelectedIndexChanged += new System.EventHandler(this.listviewAcciones_SelectedIndexChanged);
      // 
      // columnheaderOrden
      // 
      resources.ApplyResources(this.columnheaderOrden, "columnheaderOrden");
      // 
      // columnheaderFila
      // 
      resources.ApplyResources(this.columnheaderFila, "columnheaderFila");
      // 
      // columnheaderColumna
      // 
      resources.ApplyResources(this.columnheaderColumna, "columnheaderColumna");
      // 
      // columnheaderValorPrevio
      // 
      resources.ApplyResources(this.columnheaderValorPrevio, "columnheaderValorPrevio");
      // 
      // columnheaderValorActual
      // 
      resources.ApplyResources(this.columnheaderValorActual, "columnheaderValorActual");
      // 
      // imlAcciones
      // 
      this.imlAcciones.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlAcciones.ImageStream")));
      this.imlAcciones.TransparentColor = System.Drawing.Color.Transparent;
      this.imlAcciones.Images.SetKeyName(0, "Edición032.ico");
      // 
      // buttonDeshacerUltimaAccion
      // 
      this.buttonDeshacerUltimaAccion.AccessibleDescription = null;
      this.buttonDeshacerUltimaAccion.AccessibleName = null;
      resources.ApplyResources(this.buttonDeshacerUltimaAccion, "buttonDeshacerUltimaAccion");
      this.buttonDeshacerUltimaAccion.BackgroundImage = null;
      this.buttonDeshacerUltimaAccion.Cursor = System.Windows.Forms.Cursors.Hand;
      this.buttonDeshacerUltimaAccion.Font = null;
      this.buttonDeshacerUltimaAccion.ForeColor = System.Drawing.Color.MidnightBlue;
      this.buttonDeshacerUltimaAccion.Name = "buttonDeshacerUltimaAccion";
      this.buttonDeshacerUltimaAccion.Click += new System.EventHandler(this.buttonDeshacerUltimaAccion_Click);
      // 
      // buttonCerrar
      // 
      this.buttonCerrar.AccessibleDescription = null;
      this.buttonCerrar.AccessibleName = null;
      resources.ApplyResources(this.buttonCerrar, "buttonCerrar");
      this.buttonCerrar.BackgroundImage = null;
      this.buttonCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
      this.buttonCerrar.Font = null;
      this.buttonCerrar.ForeColor = System.Drawing.Color.MidnightBlue;
      this.buttonCerrar.Name = "buttonCerrar";
      this.buttonCerrar.Click += new System.EventHandler(this.buttonCerrar_Click);
      // 
      // buttonInvertirAccion
      // 
      this.buttonInvertirAccion.AccessibleDescription = null;
      this.buttonInvertirAccion.AccessibleName = null;
      resources.ApplyResources(this.buttonInvertirAccion, "buttonInvertirAccion");
      this.buttonInvertirAccion.BackgroundImage = null;
      this.buttonInvertirAccion.Cursor = System.Windows.Forms.Cursors.Hand;
      this.buttonInvertirAccion.Font = null;
      this.buttonInvertirAccion.ForeColor = System.Drawing.Color.MidnightBlue;
      this.buttonInvertirAccion.Name = "buttonInvertirAccion";
      this.buttonInvertirAccion.Click += new System.EventHandler(this.buttonInvertirAccion_Click);
      // 
      // labelEstadisticaAcciones
      // 
      this.labelEstadisticaAcciones.AccessibleDescription = null;
      this.labelEstadisticaAcciones.AccessibleName = null;
      resources.ApplyResources(this.labelEstadisticaAcciones, "labelEstadisticaAcciones");
      this.labelEstadisticaAcciones.ForeColor = System.Drawing.Color.Crimson;
      this.labelEstadisticaAcciones.Name = "labelEstadisticaAcciones";
      // 
      // formEditorAcciones
      // 
      this.AccessibleDescription = null;
      this.AccessibleName = null;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.GhostWhite;
      this.BackgroundImage = null;
      this.Controls.Add(this.labelEstadisticaAcciones);
      this.Controls.Add(this.buttonInvertirAccion);
      this.Controls.Add(this.buttonCerrar);
      this.Controls.Add(this.buttonDeshacerUltimaAccion);
      this.Controls.Add(this.groupboxAcciones);
      this.Font = null;
      this.ForeColor = System.Drawing.Color.MidnightBlue;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.Name = "formEditorAcciones";
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.Load += new System.EventHandler(this.formEditorAcciones_Load);
      this.groupboxAcciones.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
	}
}
