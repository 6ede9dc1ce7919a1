namespace WelviVo.Formularios
{
    partial class formEditorIndividuos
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
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formEditorIndividuos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitcontainerArchivo = new System.Windows.Forms.SplitContainer();
            this.groupboxIndividuos = new System.Windows.Forms.GroupBox();
            this.datagridviewIndividuos = new System.Windows.Forms.DataGridView();
            this.columnCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextmenustripListaIndividuos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolstripmenuitemAnularLíneasVacías = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolstripmenuitemCopiar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripmenuitemPegar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolstripmenuitemEliminarFila = new System.Windows.Forms.ToolStripMenuItem();
            this.groupboxImagenAsociada = new System.Windows.Forms.GroupBox();
            this.splitcontainerImagenAsociada = new System.Windows.Forms.SplitContainer();
            this.groupboxDescripcion = new System.Windows.Forms.GroupBox();
            this.labelDescripcionImagen = new System.Windows.Forms.Label();
            this.groupboxImagen = new System.Windows.Forms.GroupBox();
            this.pictureboxImagen = new System.Windows.Forms.PictureBox();
            this.splitcontainerNombreArchivo = new System.Windows.Forms.SplitContainer();
            this.groupboxNombreArchivoNuevo = new System.Windows.Forms.GroupBox();
            this.textboxNombreArchivo = new System.Windows.Forms.TextBox();
            this.groupboxNombreArchivo = new System.Windows.Forms.GroupBox();
            this.labelNombreArchivo = new System.Windows.Forms.Label();
            this.contextmenustripArchivoIndividuos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolstripmenuitemAbrirConEditorDeTexto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripmenuitemAbrirConExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.splitcontainerGestorArchivo = new System.Windows.Forms.SplitContainer();
            this.groupboxComentario = new System.Windows.Forms.GroupBox();
            this.textboxComentario = new System.Windows.Forms.TextBox();
            this.groupboxEdicion = new System.Windows.Forms.GroupBox();
            this.buttonEditarAcciones = new System.Windows.Forms.Button();
            this.buttonDeshacerUltimaAccion = new System.Windows.Forms.Button();
            this.groupboxAutoguardado = new System.Windows.Forms.GroupBox();
            this.labelAutoguardadoMinutos = new System.Windows.Forms.Label();
            this.labelEstadisticaAutoguardado = new System.Windows.Forms.Label();
            this.updownAutoguardado = new System.Windows.Forms.NumericUpDown();
            this.checkboxAutoguardadoActivo = new System.Windows.Forms.CheckBox();
            this.serialportRegistro = new System.IO.Ports.SerialPort(this.components);
            this.groupboxCabeceraArchivo = new System.Windows.Forms.GroupBox();
            this.groupboxNombrePlantilla = new System.Windows.Forms.GroupBox();
            this.labelNombrePlantilla = new System.Windows.Forms.Label();
            this.labelFechaModificacion = new System.Windows.Forms.Label();
            this.labelDescripcionFechaModificacion = new System.Windows.Forms.Label();
            this.labelDescripcionFechaCreacion = new System.Windows.Forms.Label();
            this.labelFechaCreacion = new System.Windows.Forms.Label();
            this.errorArchivo = new System.Windows.Forms.ErrorProvider(this.components);
            this.buttonGuardarComo = new System.Windows.Forms.Button();
            this.buttonGuardarCambios = new System.Windows.Forms.Button();
            this.buttonCerrar = new System.Windows.Forms.Button();
            this.buttonReasignarPlantilla = new System.Windows.Forms.Button();
            this.checkboxSumarValoresPuerto = new System.Windows.Forms.CheckBox();
            this.imlRegistroIndividuos = new System.Windows.Forms.ImageList(this.components);
            this.radiobuttonAutoFocusDerecha = new System.Windows.Forms.RadioButton();
            this.radiobuttonAutoFocusAbajo = new System.Windows.Forms.RadioButton();
            this.groupboxHabilitacionCalibre = new System.Windows.Forms.GroupBox();
            this.buttonEditarPropiedadesOrigen = new System.Windows.Forms.Button();
            this.labelNombreOrigenCalibre = new System.Windows.Forms.Label();
            this.labelOrigenCalibre = new System.Windows.Forms.Label();
            this.checkboxCalibre = new System.Windows.Forms.CheckBox();
            this.labelDescripcionOrigenCalibre = new System.Windows.Forms.Label();
            this.groupboxControlCursor = new System.Windows.Forms.GroupBox();
            this.checkboxActivarSonidoEntrada = new System.Windows.Forms.CheckBox();
            this.sfdArchivo = new System.Windows.Forms.SaveFileDialog();
            this.tooltipIndividuos = new System.Windows.Forms.ToolTip(this.components);
            this.fbdRutaArchivo = new System.Windows.Forms.FolderBrowserDialog();
            this.timerAutoguardado = new System.Windows.Forms.Timer(this.components);
            this.splitcontainerArchivo.Panel1.SuspendLayout();
            this.splitcontainerArchivo.Panel2.SuspendLayout();
            this.splitcontainerArchivo.SuspendLayout();
            this.groupboxIndividuos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridviewIndividuos)).BeginInit();
            this.contextmenustripListaIndividuos.SuspendLayout();
            this.groupboxImagenAsociada.SuspendLayout();
            this.splitcontainerImagenAsociada.Panel1.SuspendLayout();
            this.splitcontainerImagenAsociada.Panel2.SuspendLayout();
            this.splitcontainerImagenAsociada.SuspendLayout();
            this.groupboxDescripcion.SuspendLayout();
            this.groupboxImagen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxImagen)).BeginInit();
            this.splitcontainerNombreArchivo.Panel1.SuspendLayout();
            this.splitcontainerNombreArchivo.Panel2.SuspendLayout();
            this.splitcontainerNombreArchivo.SuspendLayout();
            this.groupboxNombreArchivoNuevo.SuspendLayout();
            this.groupboxNombreArchivo.SuspendLayout();
            this.contextmenustripArchivoIndividuos.SuspendLayout();
            this.splitcontainerGestorArchivo.Panel1.SuspendLayout();
            this.splitcontainerGestorArchivo.Panel2.SuspendLayout();
            this.splitcontainerGestorArchivo.SuspendLayout();
            this.groupboxComentario.SuspendLayout();
            this.groupboxEdicion.SuspendLayout();
            this.groupboxAutoguardado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updownAutoguardado)).BeginInit();
            this.groupboxCabeceraArchivo.SuspendLayout();
            this.groupboxNombrePlantilla.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorArchivo)).BeginInit();
            this.groupboxHabilitacionCalibre.SuspendLayout();
            this.groupboxControlCursor.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitcontainerArchivo
            // 
            resources.ApplyResources(this.splitcontainerArchivo, "splitcontainerArchivo");
            this.splitcontainerArchivo.Name = "splitcontainerArchivo";
            // 
            // splitcontainerArchivo.Panel1
            // 
            this.splitcontainerArchivo.Panel1.Controls.Add(this.groupboxIndividuos);
            // 
            // splitcontainerArchivo.Panel2
            // 
            this.splitcontainerArchivo.Panel2.Controls.Add(this.groupboxImagenAsociada);
            // 
            // groupboxIndividuos
            // 
            this.groupboxIndividuos.Controls.Add(this.datagridviewIndividuos);
            resources.ApplyResources(this.groupboxIndividuos, "groupboxIndividuos");
            this.groupboxIndividuos.Name = "groupboxIndividuos";
            this.groupboxIndividuos.TabStop = false;
            // 
            // datagridviewIndividuos
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle1.NullValue = null;
            this.datagridviewIndividuos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.datagridviewIndividuos.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.datagridviewIndividuos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.MidnightBlue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.datagridviewIndividuos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.datagridviewIndividuos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnCodigo});
            this.datagridviewIndividuos.ContextMenuStrip = this.contextmenustripListaIndividuos;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.MidnightBlue;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.datagridviewIndividuos.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.datagridviewIndividuos, "datagridviewIndividuos");
            this.datagridviewIndividuos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.datagridviewIndividuos.MultiSelect = false;
            this.datagridviewIndividuos.Name = "datagridviewIndividuos";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Crimson;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.datagridviewIndividuos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.NullValue = null;
            this.datagridviewIndividuos.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.datagridviewIndividuos.RowTemplate.DefaultCellStyle.NullValue = null;
            this.datagridviewIndividuos.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.datagridviewIndividuos_UserAddedRow);
            this.datagridviewIndividuos.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridviewIndividuos_RowEnter);
            this.datagridviewIndividuos.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.datagridviewIndividuos_CellParsing);
            this.datagridviewIndividuos.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.datagridviewIndividuos_UserDeletedRow);
            this.datagridviewIndividuos.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridviewIndividuos_CellValueChanged);
            this.datagridviewIndividuos.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridviewIndividuos_CellEnter);
            // 
            // columnCodigo
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Crimson;
            dataGridViewCellStyle6.NullValue = null;
            this.columnCodigo.DefaultCellStyle = dataGridViewCellStyle6;
            this.columnCodigo.Frozen = true;
            resources.ApplyResources(this.columnCodigo, "columnCodigo");
            this.columnCodigo.Name = "columnCodigo";
            this.columnCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextmenustripListaIndividuos
            // 
            this.contextmenustripListaIndividuos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstripmenuitemAnularLíneasVacías,
            this.toolStripMenuItem1,
            this.toolstripmenuitemCopiar,
            this.toolstripmenuitemPegar,
            this.toolStripSeparator1,
            this.toolstripmenuitemEliminarFila});
            this.contextmenustripListaIndividuos.Name = "contextmenustripListaIndividuos";
            resources.ApplyResources(this.contextmenustripListaIndividuos, "contextmenustripListaIndividuos");
            // 
            // toolstripmenuitemAnularLíneasVacías
            // 
            resources.ApplyResources(this.toolstripmenuitemAnularLíneasVacías, "toolstripmenuitemAnularLíneasVacías");
            this.toolstripmenuitemAnularLíneasVacías.Name = "toolstripmenuitemAnularLíneasVacías";
            this.toolstripmenuitemAnularLíneasVacías.Click += new System.EventHandler(this.toolstripmenuitemAnularLíneasVacías_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // toolstripmenuitemCopiar
            // 
            resources.ApplyResources(this.toolstripmenuitemCopiar, "toolstripmenuitemCopiar");
            this.toolstripmenuitemCopiar.Name = "toolstripmenuitemCopiar";
            this.toolstripmenuitemCopiar.Click += new System.EventHandler(this.toolstripmenuitemCopiar_Click);
            // 
            // toolstripmenuitemPegar
            // 
            resources.ApplyResources(this.toolstripmenuitemPegar, "toolstripmenuitemPegar");
            this.toolstripmenuitemPegar.Name = "toolstripmenuitemPegar";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolstripmenuitemEliminarFila
            // 
            resources.ApplyResources(this.toolstripmenuitemEliminarFila, "toolstripmenuitemEliminarFila");
            this.toolstripmenuitemEliminarFila.Name = "toolstripmenuitemEliminarFila";
            this.toolstripmenuitemEliminarFila.Click += new System.EventHandler(this.toolstripmenuitemEliminarFila_Click);
            // 
            // groupboxImagenAsociada
            // 
            this.groupboxImagenAsociada.Controls.Add(this.splitcontainerImagenAsociada);
            resources.ApplyResources(this.groupboxImagenAsociada, "groupboxImagenAsociada");
            this.groupboxImagenAsociada.Name = "groupboxImagenAsociada";
            this.groupboxImagenAsociada.TabStop = false;
            // 
            // splitcontainerImagenAsociada
            // 
            resources.ApplyResources(this.splitcontainerImagenAsociada, "splitcontainerImagenAsociada");
            this.splitcontainerImagenAsociada.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitcontainerImagenAsociada.Name = "splitcontainerImagenAsociada";
            // 
            // splitcontainerImagenAsociada.Panel1
            // 
            this.splitcontainerImagenAsociada.Panel1.Controls.Add(this.groupboxDescripcion);
            // 
            // splitcontainerImagenAsociada.Panel2
            // 
            this.splitcontainerImagenAsociada.Panel2.Controls.Add(this.groupboxImagen);
            // 
            // groupboxDescripcion
            // 
            this.groupboxDescripcion.Controls.Add(this.labelDescripcionImagen);
            resources.ApplyResources(this.groupboxDescripcion, "groupboxDescripcion");
            this.groupboxDescripcion.Name = "groupboxDescripcion";
            this.groupboxDescripcion.TabStop = false;
            // 
            // labelDescripcionImagen
            // 
            resources.ApplyResources(this.labelDescripcionImagen, "labelDescripcionImagen");
            this.labelDescripcionImagen.ForeColor = System.Drawing.Color.Crimson;
            this.labelDescripcionImagen.Name = "labelDescripcionImagen";
            // 
            // groupboxImagen
            // 
            this.groupboxImagen.Controls.Add(this.pictureboxImagen);
            resources.ApplyResources(this.groupboxImagen, "groupboxImagen");
            this.groupboxImagen.Name = "groupboxImagen";
            this.groupboxImagen.TabStop = false;
            // 
            // pictureboxImagen
            // 
            this.pictureboxImagen.BackColor = System.Drawing.Color.White;
            this.pictureboxImagen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pictureboxImagen, "pictureboxImagen");
            this.pictureboxImagen.Name = "pictureboxImagen";
            this.pictureboxImagen.TabStop = false;
            // 
            // splitcontainerNombreArchivo
            // 
            resources.ApplyResources(this.splitcontainerNombreArchivo, "splitcontainerNombreArchivo");
            this.splitcontainerNombreArchivo.Name = "splitcontainerNombreArchivo";
            // 
            // splitcontainerNombreArchivo.Panel1
            // 
            this.splitcontainerNombreArchivo.Panel1.Controls.Add(this.groupboxNombreArchivoNuevo);
            this.splitcontainerNombreArchivo.Panel1Collapsed = true;
            // 
            // splitcontainerNombreArchivo.Panel2
            // 
            this.splitcontainerNombreArchivo.Panel2.Controls.Add(this.groupboxNombreArchivo);
            // 
            // groupboxNombreArchivoNuevo
            // 
            this.groupboxNombreArchivoNuevo.Controls.Add(this.textboxNombreArchivo);
            resources.ApplyResources(this.groupboxNombreArchivoNuevo, "groupboxNombreArchivoNuevo");
            this.groupboxNombreArchivoNuevo.Name = "groupboxNombreArchivoNuevo";
            this.groupboxNombreArchivoNuevo.TabStop = false;
            // 
            // textboxNombreArchivo
            // 
            resources.ApplyResources(this.textboxNombreArchivo, "textboxNombreArchivo");
            this.textboxNombreArchivo.Name = "textboxNombreArchivo";
            this.textboxNombreArchivo.TextChanged += new System.EventHandler(this.textboxNombreArchivo_TextChanged);
            // 
            // groupboxNombreArchivo
            // 
            this.groupboxNombreArchivo.Controls.Add(this.labelNombreArchivo);
            resources.ApplyResources(this.groupboxNombreArchivo, "groupboxNombreArchivo");
            this.groupboxNombreArchivo.Name = "groupboxNombreArchivo";
            this.groupboxNombreArchivo.TabStop = false;
            // 
            // labelNombreArchivo
            // 
            this.labelNombreArchivo.ContextMenuStrip = this.contextmenustripArchivoIndividuos;
            resources.ApplyResources(this.labelNombreArchivo, "labelNombreArchivo");
            this.labelNombreArchivo.ForeColor = System.Drawing.Color.Crimson;
            this.labelNombreArchivo.Name = "labelNombreArchivo";
            // 
            // contextmenustripArchivoIndividuos
            // 
            this.contextmenustripArchivoIndividuos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstripmenuitemAbrirConEditorDeTexto,
            this.toolstripmenuitemAbrirConExcel});
            this.contextmenustripArchivoIndividuos.Name = "contextmenustripArchivoIndividuos";
            resources.ApplyResources(this.contextmenustripArchivoIndividuos, "contextmenustripArchivoIndividuos");
            // 
            // toolstripmenuitemAbrirConEditorDeTexto
            // 
            resources.ApplyResources(this.toolstripmenuitemAbrirConEditorDeTexto, "toolstripmenuitemAbrirConEditorDeTexto");
            this.toolstripmenuitemAbrirConEditorDeTexto.Name = "toolstripmenuitemAbrirConEditorDeTexto";
            this.toolstripmenuitemAbrirConEditorDeTexto.Click += new System.EventHandler(this.toolstripmenuitemAbrirConEditorDeTexto_Click);
            // 
            // toolstripmenuitemAbrirConExcel
            // 
            resources.ApplyResources(this.toolstripmenuitemAbrirConExcel, "toolstripmenuitemAbrirConExcel");
            this.toolstripmenuitemAbrirConExcel.Name = "toolstripmenuitemAbrirConExcel";
            this.toolstripmenuitemAbrirConExcel.Click += new System.EventHandler(this.toolstripmenuitemAbrirConExcel_Click);
            // 
            // splitcontainerGestorArchivo
            // 
            resources.ApplyResources(this.splitcontainerGestorArchivo, "splitcontainerGestorArchivo");
            this.splitcontainerGestorArchivo.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitcontainerGestorArchivo.Name = "splitcontainerGestorArchivo";
            // 
            // splitcontainerGestorArchivo.Panel1
            // 
            this.splitcontainerGestorArchivo.Panel1.Controls.Add(this.splitcontainerArchivo);
            // 
            // splitcontainerGestorArchivo.Panel2
            // 
            this.splitcontainerGestorArchivo.Panel2.Controls.Add(this.groupboxComentario);
            this.splitcontainerGestorArchivo.Panel2.Controls.Add(this.groupboxEdicion);
            this.splitcontainerGestorArchivo.Panel2.Controls.Add(this.groupboxAutoguardado);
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
            // groupboxEdicion
            // 
            this.groupboxEdicion.Controls.Add(this.buttonEditarAcciones);
            this.groupboxEdicion.Controls.Add(this.buttonDeshacerUltimaAccion);
            resources.ApplyResources(this.groupboxEdicion, "groupboxEdicion");
            this.groupboxEdicion.Name = "groupboxEdicion";
            this.groupboxEdicion.TabStop = false;
            // 
            // buttonEditarAcciones
            // 
            resources.ApplyResources(this.buttonEditarAcciones, "buttonEditarAcciones");
            this.buttonEditarAcciones.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonEditarAcciones.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonEditarAcciones.Name = "buttonEditarAcciones";
            this.buttonEditarAcciones.Click += new System.EventHandler(this.buttonEditarAcciones_Click);
            // 
            // buttonDeshacerUltimaAccion
            // 
            this.buttonDeshacerUltimaAccion.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.buttonDeshacerUltimaAccion, "buttonDeshacerUltimaAccion");
            this.buttonDeshacerUltimaAccion.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonDeshacerUltimaAccion.Name = "buttonDeshacerUltimaAccion";
            this.buttonDeshacerUltimaAccion.Click += new System.EventHandler(this.buttonDeshacerUltimaAccion_Click);
            // 
            // groupboxAutoguardado
            // 
            this.groupboxAutoguardado.Controls.Add(this.labelAutoguardadoMinutos);
            this.groupboxAutoguardado.Controls.Add(this.labelEstadisticaAutoguardado);
            this.groupboxAutoguardado.Controls.Add(this.updownAutoguardado);
            this.groupboxAutoguardado.Controls.Add(this.checkboxAutoguardadoActivo);
            resources.ApplyResources(this.groupboxAutoguardado, "groupboxAutoguardado");
            this.groupboxAutoguardado.Name = "groupboxAutoguardado";
            this.groupboxAutoguardado.TabStop = false;
            // 
            // labelAutoguardadoMinutos
            // 
            resources.ApplyResources(this.labelAutoguardadoMinutos, "labelAutoguardadoMinutos");
            this.labelAutoguardadoMinutos.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelAutoguardadoMinutos.Name = "labelAutoguardadoMinutos";
            // 
            // labelEstadisticaAutoguardado
            // 
            resources.ApplyResources(this.labelEstadisticaAutoguardado, "labelEstadisticaAutoguardado");
            this.labelEstadisticaAutoguardado.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelEstadisticaAutoguardado.Name = "labelEstadisticaAutoguardado";
            this.tooltipIndividuos.SetToolTip(this.labelEstadisticaAutoguardado, resources.GetString("labelEstadisticaAutoguardado.ToolTip"));
            // 
            // updownAutoguardado
            // 
            resources.ApplyResources(this.updownAutoguardado, "updownAutoguardado");
            this.updownAutoguardado.BackColor = System.Drawing.Color.White;
            this.updownAutoguardado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.updownAutoguardado.ForeColor = System.Drawing.Color.MidnightBlue;
            this.updownAutoguardado.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.updownAutoguardado.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.updownAutoguardado.Name = "updownAutoguardado";
            this.tooltipIndividuos.SetToolTip(this.updownAutoguardado, resources.GetString("updownAutoguardado.ToolTip"));
            this.updownAutoguardado.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.updownAutoguardado.ValueChanged += new System.EventHandler(this.updownAutoguardado_ValueChanged);
            // 
            // checkboxAutoguardadoActivo
            // 
            this.checkboxAutoguardadoActivo.Checked = true;
            this.checkboxAutoguardadoActivo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxAutoguardadoActivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxAutoguardadoActivo.ForeColor = System.Drawing.Color.Crimson;
            resources.ApplyResources(this.checkboxAutoguardadoActivo, "checkboxAutoguardadoActivo");
            this.checkboxAutoguardadoActivo.Name = "checkboxAutoguardadoActivo";
            this.checkboxAutoguardadoActivo.UseVisualStyleBackColor = true;
            this.checkboxAutoguardadoActivo.CheckedChanged += new System.EventHandler(this.checkboxAutoguardadoActivo_CheckedChanged);
            // 
            // serialportRegistro
            // 
            this.serialportRegistro.BaudRate = 4800;
            this.serialportRegistro.DataBits = 7;
            this.serialportRegistro.DtrEnable = true;
            this.serialportRegistro.Handshake = System.IO.Ports.Handshake.RequestToSend;
            this.serialportRegistro.Parity = System.IO.Ports.Parity.Even;
            this.serialportRegistro.PortName = "COM3";
            this.serialportRegistro.RtsEnable = true;
            this.serialportRegistro.StopBits = System.IO.Ports.StopBits.Two;
            this.serialportRegistro.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialportRegistro_DataReceived);
            // 
            // groupboxCabeceraArchivo
            // 
            resources.ApplyResources(this.groupboxCabeceraArchivo, "groupboxCabeceraArchivo");
            this.groupboxCabeceraArchivo.Controls.Add(this.groupboxNombrePlantilla);
            this.groupboxCabeceraArchivo.Controls.Add(this.labelFechaModificacion);
            this.groupboxCabeceraArchivo.Controls.Add(this.splitcontainerNombreArchivo);
            this.groupboxCabeceraArchivo.Controls.Add(this.labelDescripcionFechaModificacion);
            this.groupboxCabeceraArchivo.Controls.Add(this.labelDescripcionFechaCreacion);
            this.groupboxCabeceraArchivo.Controls.Add(this.labelFechaCreacion);
            this.groupboxCabeceraArchivo.Name = "groupboxCabeceraArchivo";
            this.groupboxCabeceraArchivo.TabStop = false;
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
            this.labelNombrePlantilla.DoubleClick += new System.EventHandler(this.labelNombrePlantilla_DoubleClick);
            // 
            // labelFechaModificacion
            // 
            this.labelFechaModificacion.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.labelFechaModificacion, "labelFechaModificacion");
            this.labelFechaModificacion.Name = "labelFechaModificacion";
            // 
            // labelDescripcionFechaModificacion
            // 
            this.labelDescripcionFechaModificacion.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.labelDescripcionFechaModificacion, "labelDescripcionFechaModificacion");
            this.labelDescripcionFechaModificacion.Name = "labelDescripcionFechaModificacion";
            // 
            // labelDescripcionFechaCreacion
            // 
            this.labelDescripcionFechaCreacion.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.labelDescripcionFechaCreacion, "labelDescripcionFechaCreacion");
            this.labelDescripcionFechaCreacion.Name = "labelDescripcionFechaCreacion";
            // 
            // labelFechaCreacion
            // 
            this.labelFechaCreacion.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.labelFechaCreacion, "labelFechaCreacion");
            this.labelFechaCreacion.Name = "labelFechaCreacion";
            // 
            // errorArchivo
            // 
            this.errorArchivo.ContainerControl = this;
            // 
            // buttonGuardarComo
            // 
            resources.ApplyResources(this.buttonGuardarComo, "buttonGuardarComo");
            this.buttonGuardarComo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonGuardarComo.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonGuardarComo.Name = "buttonGuardarComo";
            this.buttonGuardarComo.Click += new System.EventHandler(this.buttonGuardarComo_Click);
            // 
            // buttonGuardarCambios
            // 
            resources.ApplyResources(this.buttonGuardarCambios, "buttonGuardarCambios");
            this.buttonGuardarCambios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonGuardarCambios.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonGuardarCambios.Name = "buttonGuardarCambios";
            this.buttonGuardarCambios.Click += new System.EventHandler(this.buttonGuardarCambios_Click);
            // 
            // buttonCerrar
            // 
            resources.ApplyResources(this.buttonCerrar, "buttonCerrar");
            this.buttonCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCerrar.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.Click += new System.EventHandler(this.buttonCerrar_Click);
            // 
            // buttonReasignarPlantilla
            // 
            resources.ApplyResources(this.buttonReasignarPlantilla, "buttonReasignarPlantilla");
            this.buttonReasignarPlantilla.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonReasignarPlantilla.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonReasignarPlantilla.Name = "buttonReasignarPlantilla";
            this.buttonReasignarPlantilla.Click += new System.EventHandler(this.buttonReasignarPlantilla_Click);
            // 
            // checkboxSumarValoresPuerto
            // 
            resources.ApplyResources(this.checkboxSumarValoresPuerto, "checkboxSumarValoresPuerto");
            this.checkboxSumarValoresPuerto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxSumarValoresPuerto.ForeColor = System.Drawing.Color.Crimson;
            this.checkboxSumarValoresPuerto.ImageList = this.imlRegistroIndividuos;
            this.checkboxSumarValoresPuerto.Name = "checkboxSumarValoresPuerto";
            this.tooltipIndividuos.SetToolTip(this.checkboxSumarValoresPuerto, resources.GetString("checkboxSumarValoresPuerto.ToolTip"));
            this.checkboxSumarValoresPuerto.CheckedChanged += new System.EventHandler(this.checkboxSumarValoresPuerto_CheckedChanged);
            // 
            // imlRegistroIndividuos
            // 
            this.imlRegistroIndividuos.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlRegistroIndividuos.ImageStream")));
            this.imlRegistroIndividuos.TransparentColor = System.Drawing.Color.Transparent;
            this.imlRegistroIndividuos.Images.SetKeyName(0, "");
            this.imlRegistroIndividuos.Images.SetKeyName(1, "");
            this.imlRegistroIndividuos.Images.SetKeyName(2, "");
            this.imlRegistroIndividuos.Images.SetKeyName(3, "");
            this.imlRegistroIndividuos.Images.SetKeyName(4, "");
            this.imlRegistroIndividuos.Images.SetKeyName(5, "");
            this.imlRegistroIndividuos.Images.SetKeyName(6, "");
            this.imlRegistroIndividuos.Images.SetKeyName(7, "");
            this.imlRegistroIndividuos.Images.SetKeyName(8, "Estado044.ico");
            this.imlRegistroIndividuos.Images.SetKeyName(9, "Estado042.ico");
            // 
            // radiobuttonAutoFocusDerecha
            // 
            resources.ApplyResources(this.radiobuttonAutoFocusDerecha, "radiobuttonAutoFocusDerecha");
            this.radiobuttonAutoFocusDerecha.Checked = true;
            this.radiobuttonAutoFocusDerecha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonAutoFocusDerecha.ImageList = this.imlRegistroIndividuos;
            this.radiobuttonAutoFocusDerecha.Name = "radiobuttonAutoFocusDerecha";
            this.radiobuttonAutoFocusDerecha.TabStop = true;
            this.tooltipIndividuos.SetToolTip(this.radiobuttonAutoFocusDerecha, resources.GetString("radiobuttonAutoFocusDerecha.ToolTip"));
            this.radiobuttonAutoFocusDerecha.CheckedChanged += new System.EventHandler(this.radiobuttonAutoFocusDerecha_CheckedChanged);
            // 
            // radiobuttonAutoFocusAbajo
            // 
            resources.ApplyResources(this.radiobuttonAutoFocusAbajo, "radiobuttonAutoFocusAbajo");
            this.radiobuttonAutoFocusAbajo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonAutoFocusAbajo.ImageList = this.imlRegistroIndividuos;
            this.radiobuttonAutoFocusAbajo.Name = "radiobuttonAutoFocusAbajo";
            this.tooltipIndividuos.SetToolTip(this.radiobuttonAutoFocusAbajo, resources.GetString("radiobuttonAutoFocusAbajo.ToolTip"));
            this.radiobuttonAutoFocusAbajo.CheckedChanged += new System.EventHandler(this.radiobuttonAutoFocusAbajo_CheckedChanged);
            // 
            // groupboxHabilitacionCalibre
            // 
            resources.ApplyResources(this.groupboxHabilitacionCalibre, "groupboxHabilitacionCalibre");
            this.groupboxHabilitacionCalibre.Controls.Add(this.buttonEditarPropiedadesOrigen);
            this.groupboxHabilitacionCalibre.Controls.Add(this.labelNombreOrigenCalibre);
            this.groupboxHabilitacionCalibre.Controls.Add(this.labelOrigenCalibre);
            this.groupboxHabilitacionCalibre.Controls.Add(this.checkboxCalibre);
            this.groupboxHabilitacionCalibre.Controls.Add(this.labelDescripcionOrigenCalibre);
            this.groupboxHabilitacionCalibre.Name = "groupboxHabilitacionCalibre";
            this.groupboxHabilitacionCalibre.TabStop = false;
            // 
            // buttonEditarPropiedadesOrigen
            // 
            resources.ApplyResources(this.buttonEditarPropiedadesOrigen, "buttonEditarPropiedadesOrigen");
            this.buttonEditarPropiedadesOrigen.ImageList = this.imlRegistroIndividuos;
            this.buttonEditarPropiedadesOrigen.Name = "buttonEditarPropiedadesOrigen";
            this.buttonEditarPropiedadesOrigen.Click += new System.EventHandler(this.buttonEditarPropiedadesOrigen_Click);
            // 
            // labelNombreOrigenCalibre
            // 
            resources.ApplyResources(this.labelNombreOrigenCalibre, "labelNombreOrigenCalibre");
            this.labelNombreOrigenCalibre.ForeColor = System.Drawing.Color.Crimson;
            this.labelNombreOrigenCalibre.Name = "labelNombreOrigenCalibre";
            // 
            // labelOrigenCalibre
            // 
            resources.ApplyResources(this.labelOrigenCalibre, "labelOrigenCalibre");
            this.labelOrigenCalibre.ForeColor = System.Drawing.Color.Crimson;
            this.labelOrigenCalibre.Name = "labelOrigenCalibre";
            // 
            // checkboxCalibre
            // 
            resources.ApplyResources(this.checkboxCalibre, "checkboxCalibre");
            this.checkboxCalibre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxCalibre.ForeColor = System.Drawing.Color.Crimson;
            this.checkboxCalibre.Name = "checkboxCalibre";
            this.checkboxCalibre.CheckedChanged += new System.EventHandler(this.checkboxCalibre_CheckedChanged);
            // 
            // labelDescripcionOrigenCalibre
            // 
            resources.ApplyResources(this.labelDescripcionOrigenCalibre, "labelDescripcionOrigenCalibre");
            this.labelDescripcionOrigenCalibre.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelDescripcionOrigenCalibre.Name = "labelDescripcionOrigenCalibre";
            // 
            // groupboxControlCursor
            // 
            resources.ApplyResources(this.groupboxControlCursor, "groupboxControlCursor");
            this.groupboxControlCursor.Controls.Add(this.checkboxActivarSonidoEntrada);
            this.groupboxControlCursor.Controls.Add(this.checkboxSumarValoresPuerto);
            this.groupboxControlCursor.Controls.Add(this.radiobuttonAutoFocusDerecha);
            this.groupboxControlCursor.Controls.Add(this.radiobuttonAutoFocusAbajo);
            this.groupboxControlCursor.Name = "groupboxControlCursor";
            this.groupboxControlCursor.TabStop = false;
            // 
            // checkboxActivarSonidoEntrada
            // 
            resources.ApplyResources(this.checkboxActivarSonidoEntrada, "checkboxActivarSonidoEntrada");
            this.checkboxActivarSonidoEntrada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxActivarSonidoEntrada.ForeColor = System.Drawing.Color.MidnightBlue;
            this.checkboxActivarSonidoEntrada.ImageList = this.imlRegistroIndividuos;
            this.checkboxActivarSonidoEntrada.Name = "checkboxActivarSonidoEntrada";
            this.checkboxActivarSonidoEntrada.UseVisualStyleBackColor = true;
            this.checkboxActivarSonidoEntrada.CheckedChanged += new System.EventHandler(this.checkboxActivarSonidoEntrada_CheckedChanged);
            // 
            // timerAutoguardado
            // 
            this.timerAutoguardado.Interval = 1000;
            this.timerAutoguardado.Tick += new System.EventHandler(this.timerAutoguardado_Tick);
            // 
            // formEditorIndividuos
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupboxControlCursor);
            this.Controls.Add(this.groupboxHabilitacionCalibre);
            this.Controls.Add(this.splitcontainerGestorArchivo);
            this.Controls.Add(this.buttonReasignarPlantilla);
            this.Controls.Add(this.buttonGuardarComo);
            this.Controls.Add(this.buttonGuardarCambios);
            this.Controls.Add(this.buttonCerrar);
            this.Controls.Add(this.groupboxCabeceraArchivo);
            this.KeyPreview = true;
            this.Name = "formEditorIndividuos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formEditorIndividuos_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.formEditorIndividuos_KeyUp);
            this.Load += new System.EventHandler(this.formEditorIndividuos_Load);
            this.splitcontainerArchivo.Panel1.ResumeLayout(false);
            this.splitcontainerArchivo.Panel2.ResumeLayout(false);
            this.splitcontainerArchivo.ResumeLayout(false);
            this.groupboxIndividuos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagridviewIndividuos)).EndInit();
            this.contextmenustripListaIndividuos.ResumeLayout(false);
            this.groupboxImagenAsociada.ResumeLayout(false);
            this.splitcontainerImagenAsociada.Panel1.ResumeLayout(false);
            this.splitcontainerImagenAsociada.Panel2.ResumeLayout(false);
            this.splitcontainerImagenAsociada.ResumeLayout(false);
            this.groupboxDescripcion.ResumeLayout(false);
            this.groupboxImagen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxImagen)).EndInit();
            this.splitcontainerNombreArchivo.Panel1.ResumeLayout(false);
            this.splitcontainerNombreArchivo.Panel2.ResumeLayout(false);
            this.splitcontainerNombreArchivo.ResumeLayout(false);
            this.groupboxNombreArchivoNuevo.ResumeLayout(false);
            this.groupboxNombreArchivoNuevo.PerformLayout();
            this.groupboxNombreArchivo.ResumeLayout(false);
            this.contextmenustripArchivoIndividuos.ResumeLayout(false);
            this.splitcontainerGestorArchivo.Panel1.ResumeLayout(false);
            this.splitcontainerGestorArchivo.Panel2.ResumeLayout(false);
            this.splitcontainerGestorArchivo.ResumeLayout(false);
            this.groupboxComentario.ResumeLayout(false);
            this.groupboxComentario.PerformLayout();
            this.groupboxEdicion.ResumeLayout(false);
            this.groupboxAutoguardado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.updownAutoguardado)).EndInit();
            this.groupboxCabeceraArchivo.ResumeLayout(false);
            this.groupboxNombrePlantilla.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorArchivo)).EndInit();
            this.groupboxHabilitacionCalibre.ResumeLayout(false);
            this.groupboxControlCursor.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.IO.Ports.SerialPort serialportRegistro;
        private System.Windows.Forms.SplitContainer splitcontainerArchivo;
        private System.Windows.Forms.GroupBox groupboxIndividuos;
        private System.Windows.Forms.GroupBox groupboxImagenAsociada;
        private System.Windows.Forms.GroupBox groupboxCabeceraArchivo;
        private System.Windows.Forms.Label labelFechaModificacion;
        private System.Windows.Forms.SplitContainer splitcontainerNombreArchivo;
        private System.Windows.Forms.GroupBox groupboxNombreArchivoNuevo;
        private System.Windows.Forms.TextBox textboxNombreArchivo;
        private System.Windows.Forms.GroupBox groupboxNombreArchivo;
        private System.Windows.Forms.Label labelNombreArchivo;
        private System.Windows.Forms.Label labelDescripcionFechaModificacion;
        private System.Windows.Forms.Label labelDescripcionFechaCreacion;
        private System.Windows.Forms.Label labelFechaCreacion;
        private System.Windows.Forms.ErrorProvider errorArchivo;
        private System.Windows.Forms.GroupBox groupboxNombrePlantilla;
        private System.Windows.Forms.Label labelNombrePlantilla;
        private System.Windows.Forms.DataGridView datagridviewIndividuos;
        private System.Windows.Forms.SplitContainer splitcontainerImagenAsociada;
        private System.Windows.Forms.GroupBox groupboxDescripcion;
        private System.Windows.Forms.Label labelDescripcionImagen;
        private System.Windows.Forms.GroupBox groupboxImagen;
        private System.Windows.Forms.PictureBox pictureboxImagen;
        private System.Windows.Forms.GroupBox groupboxComentario;
        private System.Windows.Forms.TextBox textboxComentario;
        private System.Windows.Forms.Button buttonGuardarComo;
        private System.Windows.Forms.Button buttonGuardarCambios;
        private System.Windows.Forms.Button buttonCerrar;
        private System.Windows.Forms.Button buttonReasignarPlantilla;
        private System.Windows.Forms.SplitContainer splitcontainerGestorArchivo;
        private System.Windows.Forms.SaveFileDialog sfdArchivo;
        private System.Windows.Forms.ToolTip tooltipIndividuos;
        private System.Windows.Forms.CheckBox checkboxSumarValoresPuerto;
        private System.Windows.Forms.RadioButton radiobuttonAutoFocusAbajo;
        private System.Windows.Forms.RadioButton radiobuttonAutoFocusDerecha;
        private System.Windows.Forms.GroupBox groupboxHabilitacionCalibre;
        private System.Windows.Forms.Label labelDescripcionOrigenCalibre;
        private System.Windows.Forms.CheckBox checkboxCalibre;
        private System.Windows.Forms.Label labelNombreOrigenCalibre;
        private System.Windows.Forms.Label labelOrigenCalibre;
        private System.Windows.Forms.Button buttonEditarPropiedadesOrigen;
        private System.Windows.Forms.ImageList imlRegistroIndividuos;
        private System.Windows.Forms.FolderBrowserDialog fbdRutaArchivo;
        private System.Windows.Forms.ContextMenuStrip contextmenustripListaIndividuos;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemAnularLíneasVacías;
        private System.Windows.Forms.ContextMenuStrip contextmenustripArchivoIndividuos;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemAbrirConEditorDeTexto;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemAbrirConExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemCopiar;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemPegar;
        private System.Windows.Forms.GroupBox groupboxControlCursor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemEliminarFila;
        private System.Windows.Forms.GroupBox groupboxAutoguardado;
        private System.Windows.Forms.CheckBox checkboxAutoguardadoActivo;
        private System.Windows.Forms.NumericUpDown updownAutoguardado;
        private System.Windows.Forms.Timer timerAutoguardado;
        private System.Windows.Forms.Label labelEstadisticaAutoguardado;
        private System.Windows.Forms.Label labelAutoguardadoMinutos;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCodigo;
        private System.Windows.Forms.GroupBox groupboxEdicion;
        private System.Windows.Forms.Button buttonEditarAcciones;
        private System.Windows.Forms.Button buttonDeshacerUltimaAccion;
        private System.Windows.Forms.CheckBox checkboxActivarSonidoEntrada;
    }
}
