namespace WelviVo.Formularios
{
    partial class formActualizadorRemoto
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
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
        /// Método necesario para admitir el Diseñador.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formActualizadorRemoto));
            this.splitcontainerActualizador = new System.Windows.Forms.SplitContainer();
            this.splitcontainerActualizacion = new System.Windows.Forms.SplitContainer();
            this.groupboxActualizacion = new System.Windows.Forms.GroupBox();
            this.listviewActualizacionRemota = new System.Windows.Forms.ListView();
            this.columnheaderTipoArchivo = new System.Windows.Forms.ColumnHeader();
            this.columnheaderArchivo = new System.Windows.Forms.ColumnHeader();
            this.columnheaderIdioma = new System.Windows.Forms.ColumnHeader();
            this.columnheaderFechaModificacion = new System.Windows.Forms.ColumnHeader();
            this.columnheaderTamañoArchivo = new System.Windows.Forms.ColumnHeader();
            this.columnheaderComentarioActualizacion = new System.Windows.Forms.ColumnHeader();
            this.contextmenuArchivos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolstripmenuitemActualizar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripmenuitemVerMensajeActualizacion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolstripmenuitemRecargarLista = new System.Windows.Forms.ToolStripMenuItem();
            this.imlActualizadorRemoto = new System.Windows.Forms.ImageList(this.components);
            this.pictureboxEspera = new System.Windows.Forms.PictureBox();
            this.groupboxOperativaActualizacion = new System.Windows.Forms.GroupBox();
            this.buttonCancelarActualizacion = new System.Windows.Forms.Button();
            this.groupboxEstadisticaDescarga = new System.Windows.Forms.GroupBox();
            this.labelEstadisticasDescarga = new System.Windows.Forms.Label();
            this.groupboxresultadoBusqueda = new System.Windows.Forms.GroupBox();
            this.labelEstadisticaResultados = new System.Windows.Forms.Label();
            this.groupboxFiltro = new System.Windows.Forms.GroupBox();
            this.labelFiltroIdioma = new System.Windows.Forms.Label();
            this.comboboxIdioma = new System.Windows.Forms.ComboBox();
            this.labelFiltroTipoArchivo = new System.Windows.Forms.Label();
            this.buttonCargarDatosServidor = new System.Windows.Forms.Button();
            this.checkboxRespetarModificacionesLocales = new System.Windows.Forms.CheckBox();
            this.comboboxTipoArchivo = new System.Windows.Forms.ComboBox();
            this.buttonCerrar = new System.Windows.Forms.Button();
            this.buttonActualizarTodo = new System.Windows.Forms.Button();
            this.buttonActualizarArchivosSeleccionados = new System.Windows.Forms.Button();
            this.toolstripmenuitemInformacionActualizacion = new System.Windows.Forms.ToolStripMenuItem();
            this.splitcontainerActualizador.Panel1.SuspendLayout();
            this.splitcontainerActualizador.Panel2.SuspendLayout();
            this.splitcontainerActualizador.SuspendLayout();
            this.splitcontainerActualizacion.Panel1.SuspendLayout();
            this.splitcontainerActualizacion.Panel2.SuspendLayout();
            this.splitcontainerActualizacion.SuspendLayout();
            this.groupboxActualizacion.SuspendLayout();
            this.contextmenuArchivos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxEspera)).BeginInit();
            this.groupboxOperativaActualizacion.SuspendLayout();
            this.groupboxEstadisticaDescarga.SuspendLayout();
            this.groupboxresultadoBusqueda.SuspendLayout();
            this.groupboxFiltro.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitcontainerActualizador
            // 
            resources.ApplyResources(this.splitcontainerActualizador, "splitcontainerActualizador");
            this.splitcontainerActualizador.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitcontainerActualizador.Name = "splitcontainerActualizador";
            // 
            // splitcontainerActualizador.Panel1
            // 
            this.splitcontainerActualizador.Panel1.Controls.Add(this.splitcontainerActualizacion);
            // 
            // splitcontainerActualizador.Panel2
            // 
            this.splitcontainerActualizador.Panel2.BackColor = System.Drawing.Color.GhostWhite;
            this.splitcontainerActualizador.Panel2.Controls.Add(this.groupboxOperativaActualizacion);
            // 
            // splitcontainerActualizacion
            // 
            resources.ApplyResources(this.splitcontainerActualizacion, "splitcontainerActualizacion");
            this.splitcontainerActualizacion.Name = "splitcontainerActualizacion";
            // 
            // splitcontainerActualizacion.Panel1
            // 
            this.splitcontainerActualizacion.Panel1.Controls.Add(this.groupboxActualizacion);
            // 
            // splitcontainerActualizacion.Panel2
            // 
            this.splitcontainerActualizacion.Panel2.Controls.Add(this.pictureboxEspera);
            this.splitcontainerActualizacion.Panel2Collapsed = true;
            // 
            // groupboxActualizacion
            // 
            this.groupboxActualizacion.Controls.Add(this.listviewActualizacionRemota);
            resources.ApplyResources(this.groupboxActualizacion, "groupboxActualizacion");
            this.groupboxActualizacion.Name = "groupboxActualizacion";
            this.groupboxActualizacion.TabStop = false;
            // 
            // listviewActualizacionRemota
            // 
            this.listviewActualizacionRemota.BackColor = System.Drawing.Color.GhostWhite;
            this.listviewActualizacionRemota.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnheaderTipoArchivo,
            this.columnheaderArchivo,
            this.columnheaderIdioma,
            this.columnheaderFechaModificacion,
            this.columnheaderTamañoArchivo,
            this.columnheaderComentarioActualizacion});
            this.listviewActualizacionRemota.ContextMenuStrip = this.contextmenuArchivos;
            resources.ApplyResources(this.listviewActualizacionRemota, "listviewActualizacionRemota");
            this.listviewActualizacionRemota.ForeColor = System.Drawing.Color.MidnightBlue;
            this.listviewActualizacionRemota.FullRowSelect = true;
            this.listviewActualizacionRemota.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewActualizacionRemota.HideSelection = false;
            this.listviewActualizacionRemota.Name = "listviewActualizacionRemota";
            this.listviewActualizacionRemota.SmallImageList = this.imlActualizadorRemoto;
            this.listviewActualizacionRemota.UseCompatibleStateImageBehavior = false;
            this.listviewActualizacionRemota.View = System.Windows.Forms.View.Details;
            this.listviewActualizacionRemota.DoubleClick += new System.EventHandler(this.listviewActualizacionRemota_DoubleClick);
            this.listviewActualizacionRemota.SelectedIndexChanged += new System.EventHandler(this.listviewActualizacionRemota_SelectedIndexChanged);
            // 
            // columnheaderTipoArchivo
            // 
            resources.ApplyResources(this.columnheaderTipoArchivo, "columnheaderTipoArchivo");
            // 
            // columnheaderArchivo
            // 
            resources.ApplyResources(this.columnheaderArchivo, "columnheaderArchivo");
            // 
            // columnheaderIdioma
            // 
            resources.ApplyResources(this.columnheaderIdioma, "columnheaderIdioma");
            // 
            // columnheaderFechaModificacion
            // 
            resources.ApplyResources(this.columnheaderFechaModificacion, "columnheaderFechaModificacion");
            // 
            // columnheaderTamañoArchivo
            // 
            resources.ApplyResources(this.columnheaderTamañoArchivo, "columnheaderTamañoArchivo");
            // 
            // columnheaderComentarioActualizacion
            // 
            resources.ApplyResources(this.columnheaderComentarioActualizacion, "columnheaderComentarioActualizacion");
            // 
            // contextmenuArchivos
            // 
            this.contextmenuArchivos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstripmenuitemActualizar,
            this.toolstripmenuitemVerMensajeActualizacion,
            this.toolstripmenuitemInformacionActualizacion,
            this.toolStripSeparator1,
            this.toolstripmenuitemRecargarLista});
            this.contextmenuArchivos.Name = "contextmenuArchivos";
            resources.ApplyResources(this.contextmenuArchivos, "contextmenuArchivos");
            // 
            // toolstripmenuitemActualizar
            // 
            this.toolstripmenuitemActualizar.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.toolstripmenuitemActualizar, "toolstripmenuitemActualizar");
            this.toolstripmenuitemActualizar.Name = "toolstripmenuitemActualizar";
            this.toolstripmenuitemActualizar.Click += new System.EventHandler(this.toolstripmenuitemActualizar_Click);
            // 
            // toolstripmenuitemVerMensajeActualizacion
            // 
            resources.ApplyResources(this.toolstripmenuitemVerMensajeActualizacion, "toolstripmenuitemVerMensajeActualizacion");
            this.toolstripmenuitemVerMensajeActualizacion.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolstripmenuitemVerMensajeActualizacion.Name = "toolstripmenuitemVerMensajeActualizacion";
            this.toolstripmenuitemVerMensajeActualizacion.Click += new System.EventHandler(this.toolstripmenuitemVerMensajeActualizacion_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolstripmenuitemRecargarLista
            // 
            this.toolstripmenuitemRecargarLista.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.toolstripmenuitemRecargarLista, "toolstripmenuitemRecargarLista");
            this.toolstripmenuitemRecargarLista.Name = "toolstripmenuitemRecargarLista";
            this.toolstripmenuitemRecargarLista.Click += new System.EventHandler(this.toolstripmenuitemRecargarLista_Click);
            // 
            // imlActualizadorRemoto
            // 
            this.imlActualizadorRemoto.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlActualizadorRemoto.ImageStream")));
            this.imlActualizadorRemoto.TransparentColor = System.Drawing.Color.Transparent;
            this.imlActualizadorRemoto.Images.SetKeyName(0, "BaseDatos009.ico");
            this.imlActualizadorRemoto.Images.SetKeyName(1, "Edición115.ico");
            this.imlActualizadorRemoto.Images.SetKeyName(2, "Ayuda001.ico");
            this.imlActualizadorRemoto.Images.SetKeyName(3, "Edición048.ico");
            this.imlActualizadorRemoto.Images.SetKeyName(4, "Mensaje013.ico");
            this.imlActualizadorRemoto.Images.SetKeyName(5, "Mensaje010.ico");
            this.imlActualizadorRemoto.Images.SetKeyName(6, "Edición134.ico");
            this.imlActualizadorRemoto.Images.SetKeyName(7, "Localización005.ico");
            this.imlActualizadorRemoto.Images.SetKeyName(8, "Edición140.ico");
            // 
            // pictureboxEspera
            // 
            this.pictureboxEspera.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pictureboxEspera, "pictureboxEspera");
            this.pictureboxEspera.Name = "pictureboxEspera";
            this.pictureboxEspera.TabStop = false;
            // 
            // groupboxOperativaActualizacion
            // 
            this.groupboxOperativaActualizacion.Controls.Add(this.buttonCancelarActualizacion);
            this.groupboxOperativaActualizacion.Controls.Add(this.groupboxEstadisticaDescarga);
            this.groupboxOperativaActualizacion.Controls.Add(this.groupboxresultadoBusqueda);
            this.groupboxOperativaActualizacion.Controls.Add(this.groupboxFiltro);
            this.groupboxOperativaActualizacion.Controls.Add(this.buttonCerrar);
            this.groupboxOperativaActualizacion.Controls.Add(this.buttonActualizarTodo);
            this.groupboxOperativaActualizacion.Controls.Add(this.buttonActualizarArchivosSeleccionados);
            resources.ApplyResources(this.groupboxOperativaActualizacion, "groupboxOperativaActualizacion");
            this.groupboxOperativaActualizacion.Name = "groupboxOperativaActualizacion";
            this.groupboxOperativaActualizacion.TabStop = false;
            // 
            // buttonCancelarActualizacion
            // 
            resources.ApplyResources(this.buttonCancelarActualizacion, "buttonCancelarActualizacion");
            this.buttonCancelarActualizacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCancelarActualizacion.Name = "buttonCancelarActualizacion";
            this.buttonCancelarActualizacion.UseVisualStyleBackColor = true;
            this.buttonCancelarActualizacion.Click += new System.EventHandler(this.buttonCancelarActualizacion_Click);
            // 
            // groupboxEstadisticaDescarga
            // 
            resources.ApplyResources(this.groupboxEstadisticaDescarga, "groupboxEstadisticaDescarga");
            this.groupboxEstadisticaDescarga.Controls.Add(this.labelEstadisticasDescarga);
            this.groupboxEstadisticaDescarga.Name = "groupboxEstadisticaDescarga";
            this.groupboxEstadisticaDescarga.TabStop = false;
            // 
            // labelEstadisticasDescarga
            // 
            resources.ApplyResources(this.labelEstadisticasDescarga, "labelEstadisticasDescarga");
            this.labelEstadisticasDescarga.ForeColor = System.Drawing.Color.Crimson;
            this.labelEstadisticasDescarga.Name = "labelEstadisticasDescarga";
            // 
            // groupboxresultadoBusqueda
            // 
            resources.ApplyResources(this.groupboxresultadoBusqueda, "groupboxresultadoBusqueda");
            this.groupboxresultadoBusqueda.Controls.Add(this.labelEstadisticaResultados);
            this.groupboxresultadoBusqueda.Name = "groupboxresultadoBusqueda";
            this.groupboxresultadoBusqueda.TabStop = false;
            // 
            // labelEstadisticaResultados
            // 
            resources.ApplyResources(this.labelEstadisticaResultados, "labelEstadisticaResultados");
            this.labelEstadisticaResultados.ForeColor = System.Drawing.Color.Crimson;
            this.labelEstadisticaResultados.Name = "labelEstadisticaResultados";
            // 
            // groupboxFiltro
            // 
            resources.ApplyResources(this.groupboxFiltro, "groupboxFiltro");
            this.groupboxFiltro.Controls.Add(this.labelFiltroIdioma);
            this.groupboxFiltro.Controls.Add(this.comboboxIdioma);
            this.groupboxFiltro.Controls.Add(this.labelFiltroTipoArchivo);
            this.groupboxFiltro.Controls.Add(this.checkboxRespetarModificacionesLocales);
            this.groupboxFiltro.Controls.Add(this.buttonCargarDatosServidor);
            this.groupboxFiltro.Controls.Add(this.comboboxTipoArchivo);
            this.groupboxFiltro.Name = "groupboxFiltro";
            this.groupboxFiltro.TabStop = false;
            // 
            // labelFiltroIdioma
            // 
            resources.ApplyResources(this.labelFiltroIdioma, "labelFiltroIdioma");
            this.labelFiltroIdioma.Name = "labelFiltroIdioma";
            // 
            // comboboxIdioma
            // 
            this.comboboxIdioma.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboboxIdioma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboboxIdioma.ForeColor = System.Drawing.Color.MidnightBlue;
            this.comboboxIdioma.FormattingEnabled = true;
            this.comboboxIdioma.Items.AddRange(new object[] {
            resources.GetString("comboboxIdioma.Items"),
            resources.GetString("comboboxIdioma.Items1")});
            resources.ApplyResources(this.comboboxIdioma, "comboboxIdioma");
            this.comboboxIdioma.Name = "comboboxIdioma";
            this.comboboxIdioma.SelectedIndexChanged += new System.EventHandler(this.comboboxIdioma_SelectedIndexChanged);
            // 
            // labelFiltroTipoArchivo
            // 
            resources.ApplyResources(this.labelFiltroTipoArchivo, "labelFiltroTipoArchivo");
            this.labelFiltroTipoArchivo.Name = "labelFiltroTipoArchivo";
            // 
            // buttonCargarDatosServidor
            // 
            resources.ApplyResources(this.buttonCargarDatosServidor, "buttonCargarDatosServidor");
            this.buttonCargarDatosServidor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCargarDatosServidor.ForeColor = System.Drawing.Color.Crimson;
            this.buttonCargarDatosServidor.Name = "buttonCargarDatosServidor";
            this.buttonCargarDatosServidor.UseVisualStyleBackColor = true;
            this.buttonCargarDatosServidor.Click += new System.EventHandler(this.buttonCargarDatosServidor_Click);
            // 
            // checkboxRespetarModificacionesLocales
            // 
            resources.ApplyResources(this.checkboxRespetarModificacionesLocales, "checkboxRespetarModificacionesLocales");
            this.checkboxRespetarModificacionesLocales.Checked = true;
            this.checkboxRespetarModificacionesLocales.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxRespetarModificacionesLocales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxRespetarModificacionesLocales.Name = "checkboxRespetarModificacionesLocales";
            this.checkboxRespetarModificacionesLocales.UseVisualStyleBackColor = true;
            this.checkboxRespetarModificacionesLocales.CheckedChanged += new System.EventHandler(this.checkboxRespetarModificacionesLocales_CheckedChanged);
            // 
            // comboboxTipoArchivo
            // 
            this.comboboxTipoArchivo.BackColor = System.Drawing.Color.White;
            this.comboboxTipoArchivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboboxTipoArchivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboboxTipoArchivo.ForeColor = System.Drawing.Color.MidnightBlue;
            this.comboboxTipoArchivo.Items.AddRange(new object[] {
            resources.GetString("comboboxTipoArchivo.Items"),
            resources.GetString("comboboxTipoArchivo.Items1"),
            resources.GetString("comboboxTipoArchivo.Items2"),
            resources.GetString("comboboxTipoArchivo.Items3"),
            resources.GetString("comboboxTipoArchivo.Items4"),
            resources.GetString("comboboxTipoArchivo.Items5"),
            resources.GetString("comboboxTipoArchivo.Items6"),
            resources.GetString("comboboxTipoArchivo.Items7")});
            resources.ApplyResources(this.comboboxTipoArchivo, "comboboxTipoArchivo");
            this.comboboxTipoArchivo.Name = "comboboxTipoArchivo";
            this.comboboxTipoArchivo.SelectedIndexChanged += new System.EventHandler(this.comboboxTipoArchivo_SelectedIndexChanged);
            // 
            // buttonCerrar
            // 
            resources.ApplyResources(this.buttonCerrar, "buttonCerrar");
            this.buttonCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.UseVisualStyleBackColor = true;
            this.buttonCerrar.Click += new System.EventHandler(this.buttonCerrar_Click);
            // 
            // buttonActualizarTodo
            // 
            resources.ApplyResources(this.buttonActualizarTodo, "buttonActualizarTodo");
            this.buttonActualizarTodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonActualizarTodo.ForeColor = System.Drawing.Color.Crimson;
            this.buttonActualizarTodo.Name = "buttonActualizarTodo";
            this.buttonActualizarTodo.UseVisualStyleBackColor = true;
            this.buttonActualizarTodo.Click += new System.EventHandler(this.buttonActualizarTodo_Click);
            // 
            // buttonActualizarArchivosSeleccionados
            // 
            resources.ApplyResources(this.buttonActualizarArchivosSeleccionados, "buttonActualizarArchivosSeleccionados");
            this.buttonActualizarArchivosSeleccionados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonActualizarArchivosSeleccionados.Name = "buttonActualizarArchivosSeleccionados";
            this.buttonActualizarArchivosSeleccionados.UseVisualStyleBackColor = true;
            this.buttonActualizarArchivosSeleccionados.Click += new System.EventHandler(this.buttonActualizarArchivosSeleccionados_Click);
            // 
            // toolstripmenuitemInformacionActualizacion
            // 
            resources.ApplyResources(this.toolstripmenuitemInformacionActualizacion, "toolstripmenuitemInformacionActualizacion");
            this.toolstripmenuitemInformacionActualizacion.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolstripmenuitemInformacionActualizacion.Name = "toolstripmenuitemInformacionActualizacion";
            this.toolstripmenuitemInformacionActualizacion.Click += new System.EventHandler(this.toolstripmenuitemInformacionActualizacion_Click);
            // 
            // formActualizadorRemoto
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.Controls.Add(this.splitcontainerActualizador);
            this.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Name = "formActualizadorRemoto";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.formActualizadorRemoto_Load);
            this.splitcontainerActualizador.Panel1.ResumeLayout(false);
            this.splitcontainerActualizador.Panel2.ResumeLayout(false);
            this.splitcontainerActualizador.ResumeLayout(false);
            this.splitcontainerActualizacion.Panel1.ResumeLayout(false);
            this.splitcontainerActualizacion.Panel2.ResumeLayout(false);
            this.splitcontainerActualizacion.ResumeLayout(false);
            this.groupboxActualizacion.ResumeLayout(false);
            this.contextmenuArchivos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxEspera)).EndInit();
            this.groupboxOperativaActualizacion.ResumeLayout(false);
            this.groupboxEstadisticaDescarga.ResumeLayout(false);
            this.groupboxresultadoBusqueda.ResumeLayout(false);
            this.groupboxFiltro.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitcontainerActualizador;
        private System.Windows.Forms.GroupBox groupboxActualizacion;
        private System.Windows.Forms.ListView listviewActualizacionRemota;
        private System.Windows.Forms.ColumnHeader columnheaderTipoArchivo;
        private System.Windows.Forms.ColumnHeader columnheaderArchivo;
        private System.Windows.Forms.ColumnHeader columnheaderIdioma;
        private System.Windows.Forms.ColumnHeader columnheaderFechaModificacion;
        private System.Windows.Forms.GroupBox groupboxOperativaActualizacion;
        private System.Windows.Forms.Button buttonActualizarTodo;
        private System.Windows.Forms.Button buttonActualizarArchivosSeleccionados;
        private System.Windows.Forms.ComboBox comboboxTipoArchivo;
        private System.Windows.Forms.Button buttonCerrar;
        private System.Windows.Forms.GroupBox groupboxFiltro;
        private System.Windows.Forms.Button buttonCargarDatosServidor;
        private System.Windows.Forms.CheckBox checkboxRespetarModificacionesLocales;
        private System.Windows.Forms.Label labelFiltroTipoArchivo;
        private System.Windows.Forms.Label labelFiltroIdioma;
        private System.Windows.Forms.ComboBox comboboxIdioma;
        private System.Windows.Forms.GroupBox groupboxresultadoBusqueda;
        private System.Windows.Forms.Label labelEstadisticaResultados;
        private System.Windows.Forms.ColumnHeader columnheaderTamañoArchivo;
        private System.Windows.Forms.ImageList imlActualizadorRemoto;
        private System.Windows.Forms.GroupBox groupboxEstadisticaDescarga;
        private System.Windows.Forms.Label labelEstadisticasDescarga;
        private System.Windows.Forms.ColumnHeader columnheaderComentarioActualizacion;
        private System.Windows.Forms.ContextMenuStrip contextmenuArchivos;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemActualizar;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemVerMensajeActualizacion;
        private System.Windows.Forms.Button buttonCancelarActualizacion;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemRecargarLista;
        private System.Windows.Forms.SplitContainer splitcontainerActualizacion;
        private System.Windows.Forms.PictureBox pictureboxEspera;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemInformacionActualizacion;
    }
}
