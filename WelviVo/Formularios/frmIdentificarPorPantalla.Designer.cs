namespace WelviVo.Formularios
{
    partial class frmIdentificarPorPantalla
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpia los recursos que se estén utilizando.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIdentificarPorPantalla));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitcontainerImagenAsociada = new System.Windows.Forms.SplitContainer();
            this.groupboxDescripcion = new System.Windows.Forms.GroupBox();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.groupboxImagenMedida = new System.Windows.Forms.GroupBox();
            this.pictureboxImagenMedida = new System.Windows.Forms.PictureBox();
            this.contextmenustripImagen = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolstripmenuitemMultiIdioma = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripmenuitemNombresComunes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripmenuitemMapa = new System.Windows.Forms.ToolStripMenuItem();
            this.splitcontainerIdentificacion = new System.Windows.Forms.SplitContainer();
            this.groupboxidentificacion = new System.Windows.Forms.GroupBox();
            this.buttonAnularIdentficacion = new System.Windows.Forms.Button();
            this.buttonActivarSeleccion = new System.Windows.Forms.Button();
            this.lblFamilia = new System.Windows.Forms.Label();
            this.btnIdentificar = new System.Windows.Forms.Button();
            this.lblOrden = new System.Windows.Forms.Label();
            this.lblGenero = new System.Windows.Forms.Label();
            this.lblEspecie = new System.Windows.Forms.Label();
            this.llbEspecie = new System.Windows.Forms.LinkLabel();
            this.llbOrden = new System.Windows.Forms.LinkLabel();
            this.llbGenero = new System.Windows.Forms.LinkLabel();
            this.llbFamilia = new System.Windows.Forms.LinkLabel();
            this.groupboxselección = new System.Windows.Forms.GroupBox();
            this.buttonAnularEspecie = new System.Windows.Forms.Button();
            this.buttonAnularGenero = new System.Windows.Forms.Button();
            this.buttonAnularFamilia = new System.Windows.Forms.Button();
            this.buttonAnularOrden = new System.Windows.Forms.Button();
            this.comboboxSeleccionEspecie = new System.Windows.Forms.ComboBox();
            this.comboboxSeleccionGenero = new System.Windows.Forms.ComboBox();
            this.comboboxSeleccionFamilia = new System.Windows.Forms.ComboBox();
            this.comboboxSeleccionOrden = new System.Windows.Forms.ComboBox();
            this.labeldescripcionSeleccionFamilia = new System.Windows.Forms.Label();
            this.labeldescripcionSeleccionOrden = new System.Windows.Forms.Label();
            this.labeldescripcionSeleccionGenero = new System.Windows.Forms.Label();
            this.labeldescripcionSeleccionEspecie = new System.Windows.Forms.Label();
            this.splitcontainerImagenes = new System.Windows.Forms.SplitContainer();
            this.groupboxImagenAsociada = new System.Windows.Forms.GroupBox();
            this.groupboxImagenEspecieIdentificada = new System.Windows.Forms.GroupBox();
            this.pictureboxImagenIdentificada = new System.Windows.Forms.PictureBox();
            this.dgrMedidas = new System.Windows.Forms.DataGridView();
            this.Medida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupboxMedidas = new System.Windows.Forms.GroupBox();
            this.groupboxHabilitacionCalibre = new System.Windows.Forms.GroupBox();
            this.buttonEditarPropiedadesOrigen = new System.Windows.Forms.Button();
            this.imlIdentificacion = new System.Windows.Forms.ImageList(this.components);
            this.labelNombreOrigenCalibre = new System.Windows.Forms.Label();
            this.labelOrigenCalibre = new System.Windows.Forms.Label();
            this.checkboxCalibre = new System.Windows.Forms.CheckBox();
            this.labelDescripcionOrigenCalibre = new System.Windows.Forms.Label();
            this.serialportRegistro = new System.IO.Ports.SerialPort(this.components);
            this.errorArchivo = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupboxTipoPez = new System.Windows.Forms.GroupBox();
            this.tlpanelTipoPez = new System.Windows.Forms.TableLayoutPanel();
            this.pictureboxTipoLophiiformes = new System.Windows.Forms.PictureBox();
            this.pictureboxTipoCephalaspidomorphi = new System.Windows.Forms.PictureBox();
            this.pictureboxTipoRaya = new System.Windows.Forms.PictureBox();
            this.pictureboxTipoTiburon = new System.Windows.Forms.PictureBox();
            this.pictureboxTipoPlanoIzquierda = new System.Windows.Forms.PictureBox();
            this.pictureboxTipoPlanoDerecha = new System.Windows.Forms.PictureBox();
            this.pictureboxTipoNormal = new System.Windows.Forms.PictureBox();
            this.pictureboxTipoHolocephali = new System.Windows.Forms.PictureBox();
            this.pictureboxTipoAnguila = new System.Windows.Forms.PictureBox();
            this.pictureBoxSyngnathiformes = new System.Windows.Forms.PictureBox();
            this.pictureBoxSarcopterygii = new System.Windows.Forms.PictureBox();
            this.pictureboxTipoMyxini = new System.Windows.Forms.PictureBox();
            this.groupboxControlCursor = new System.Windows.Forms.GroupBox();
            this.checkboxActivarSonidoEntrada = new System.Windows.Forms.CheckBox();
            this.checkboxSumarValoresPuerto = new System.Windows.Forms.CheckBox();
            this.tooltipIdentificacion = new System.Windows.Forms.ToolTip(this.components);
            this.btnCerrar = new System.Windows.Forms.Button();
            this.splitcontainerImagenAsociada.Panel1.SuspendLayout();
            this.splitcontainerImagenAsociada.Panel2.SuspendLayout();
            this.splitcontainerImagenAsociada.SuspendLayout();
            this.groupboxDescripcion.SuspendLayout();
            this.groupboxImagenMedida.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxImagenMedida)).BeginInit();
            this.contextmenustripImagen.SuspendLayout();
            this.splitcontainerIdentificacion.Panel1.SuspendLayout();
            this.splitcontainerIdentificacion.Panel2.SuspendLayout();
            this.splitcontainerIdentificacion.SuspendLayout();
            this.groupboxidentificacion.SuspendLayout();
            this.groupboxselección.SuspendLayout();
            this.splitcontainerImagenes.Panel1.SuspendLayout();
            this.splitcontainerImagenes.Panel2.SuspendLayout();
            this.splitcontainerImagenes.SuspendLayout();
            this.groupboxImagenAsociada.SuspendLayout();
            this.groupboxImagenEspecieIdentificada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxImagenIdentificada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrMedidas)).BeginInit();
            this.groupboxMedidas.SuspendLayout();
            this.groupboxHabilitacionCalibre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorArchivo)).BeginInit();
            this.groupboxTipoPez.SuspendLayout();
            this.tlpanelTipoPez.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxTipoLophiiformes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxTipoCephalaspidomorphi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxTipoRaya)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxTipoTiburon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxTipoPlanoIzquierda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxTipoPlanoDerecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxTipoNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxTipoHolocephali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxTipoAnguila)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSyngnathiformes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSarcopterygii)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxTipoMyxini)).BeginInit();
            this.groupboxControlCursor.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitcontainerImagenAsociada
            // 
            resources.ApplyResources(this.splitcontainerImagenAsociada, "splitcontainerImagenAsociada");
            this.splitcontainerImagenAsociada.Name = "splitcontainerImagenAsociada";
            // 
            // splitcontainerImagenAsociada.Panel1
            // 
            this.splitcontainerImagenAsociada.Panel1.Controls.Add(this.groupboxDescripcion);
            // 
            // splitcontainerImagenAsociada.Panel2
            // 
            this.splitcontainerImagenAsociada.Panel2.Controls.Add(this.groupboxImagenMedida);
            // 
            // groupboxDescripcion
            // 
            this.groupboxDescripcion.Controls.Add(this.lblMensaje);
            resources.ApplyResources(this.groupboxDescripcion, "groupboxDescripcion");
            this.groupboxDescripcion.Name = "groupboxDescripcion";
            this.groupboxDescripcion.TabStop = false;
            // 
            // lblMensaje
            // 
            resources.ApplyResources(this.lblMensaje, "lblMensaje");
            this.lblMensaje.ForeColor = System.Drawing.Color.Crimson;
            this.lblMensaje.Name = "lblMensaje";
            // 
            // groupboxImagenMedida
            // 
            this.groupboxImagenMedida.Controls.Add(this.pictureboxImagenMedida);
            resources.ApplyResources(this.groupboxImagenMedida, "groupboxImagenMedida");
            this.groupboxImagenMedida.Name = "groupboxImagenMedida";
            this.groupboxImagenMedida.TabStop = false;
            // 
            // pictureboxImagenMedida
            // 
            this.pictureboxImagenMedida.BackColor = System.Drawing.Color.White;
            this.pictureboxImagenMedida.ContextMenuStrip = this.contextmenustripImagen;
            resources.ApplyResources(this.pictureboxImagenMedida, "pictureboxImagenMedida");
            this.pictureboxImagenMedida.Name = "pictureboxImagenMedida";
            this.pictureboxImagenMedida.TabStop = false;
            // 
            // contextmenustripImagen
            // 
            this.contextmenustripImagen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstripmenuitemMultiIdioma,
            this.toolstripmenuitemNombresComunes,
            this.toolstripmenuitemMapa});
            this.contextmenustripImagen.Name = "contextmenustripImagen";
            resources.ApplyResources(this.contextmenustripImagen, "contextmenustripImagen");
            // 
            // toolstripmenuitemMultiIdioma
            // 
            this.toolstripmenuitemMultiIdioma.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.toolstripmenuitemMultiIdioma, "toolstripmenuitemMultiIdioma");
            this.toolstripmenuitemMultiIdioma.Name = "toolstripmenuitemMultiIdioma";
            this.toolstripmenuitemMultiIdioma.Click += new System.EventHandler(this.toolstripmenuitemMultiIdioma_Click);
            // 
            // toolstripmenuitemNombresComunes
            // 
            resources.ApplyResources(this.toolstripmenuitemNombresComunes, "toolstripmenuitemNombresComunes");
            this.toolstripmenuitemNombresComunes.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolstripmenuitemNombresComunes.Name = "toolstripmenuitemNombresComunes";
            this.toolstripmenuitemNombresComunes.Click += new System.EventHandler(this.toolstripmenuitemNombresComunes_Click);
            // 
            // toolstripmenuitemMapa
            // 
            resources.ApplyResources(this.toolstripmenuitemMapa, "toolstripmenuitemMapa");
            this.toolstripmenuitemMapa.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolstripmenuitemMapa.Name = "toolstripmenuitemMapa";
            this.toolstripmenuitemMapa.Click += new System.EventHandler(this.toolstripmenuitemMapa_Click);
            // 
            // splitcontainerIdentificacion
            // 
            resources.ApplyResources(this.splitcontainerIdentificacion, "splitcontainerIdentificacion");
            this.splitcontainerIdentificacion.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitcontainerIdentificacion.Name = "splitcontainerIdentificacion";
            // 
            // splitcontainerIdentificacion.Panel1
            // 
            this.splitcontainerIdentificacion.Panel1.Controls.Add(this.groupboxidentificacion);
            // 
            // splitcontainerIdentificacion.Panel2
            // 
            this.splitcontainerIdentificacion.Panel2.Controls.Add(this.groupboxselección);
            this.splitcontainerIdentificacion.Panel2Collapsed = true;
            // 
            // groupboxidentificacion
            // 
            this.groupboxidentificacion.Controls.Add(this.buttonAnularIdentficacion);
            this.groupboxidentificacion.Controls.Add(this.buttonActivarSeleccion);
            this.groupboxidentificacion.Controls.Add(this.lblFamilia);
            this.groupboxidentificacion.Controls.Add(this.btnIdentificar);
            this.groupboxidentificacion.Controls.Add(this.lblOrden);
            this.groupboxidentificacion.Controls.Add(this.lblGenero);
            this.groupboxidentificacion.Controls.Add(this.lblEspecie);
            this.groupboxidentificacion.Controls.Add(this.llbEspecie);
            this.groupboxidentificacion.Controls.Add(this.llbOrden);
            this.groupboxidentificacion.Controls.Add(this.llbGenero);
            this.groupboxidentificacion.Controls.Add(this.llbFamilia);
            resources.ApplyResources(this.groupboxidentificacion, "groupboxidentificacion");
            this.groupboxidentificacion.Name = "groupboxidentificacion";
            this.groupboxidentificacion.TabStop = false;
            // 
            // buttonAnularIdentficacion
            // 
            resources.ApplyResources(this.buttonAnularIdentficacion, "buttonAnularIdentficacion");
            this.buttonAnularIdentficacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAnularIdentficacion.Name = "buttonAnularIdentficacion";
            this.tooltipIdentificacion.SetToolTip(this.buttonAnularIdentficacion, resources.GetString("buttonAnularIdentficacion.ToolTip"));
            this.buttonAnularIdentficacion.Click += new System.EventHandler(this.buttonAnularIdentficacion_Click);
            // 
            // buttonActivarSeleccion
            // 
            resources.ApplyResources(this.buttonActivarSeleccion, "buttonActivarSeleccion");
            this.buttonActivarSeleccion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonActivarSeleccion.Name = "buttonActivarSeleccion";
            this.tooltipIdentificacion.SetToolTip(this.buttonActivarSeleccion, resources.GetString("buttonActivarSeleccion.ToolTip"));
            this.buttonActivarSeleccion.Click += new System.EventHandler(this.buttonActivarSeleccion_Click);
            // 
            // lblFamilia
            // 
            resources.ApplyResources(this.lblFamilia, "lblFamilia");
            this.lblFamilia.Name = "lblFamilia";
            // 
            // btnIdentificar
            // 
            resources.ApplyResources(this.btnIdentificar, "btnIdentificar");
            this.btnIdentificar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIdentificar.ForeColor = System.Drawing.Color.Crimson;
            this.btnIdentificar.Name = "btnIdentificar";
            this.btnIdentificar.Click += new System.EventHandler(this.btnIdentificar_Click);
            // 
            // lblOrden
            // 
            resources.ApplyResources(this.lblOrden, "lblOrden");
            this.lblOrden.Name = "lblOrden";
            // 
            // lblGenero
            // 
            resources.ApplyResources(this.lblGenero, "lblGenero");
            this.lblGenero.Name = "lblGenero";
            // 
            // lblEspecie
            // 
            resources.ApplyResources(this.lblEspecie, "lblEspecie");
            this.lblEspecie.Name = "lblEspecie";
            // 
            // llbEspecie
            // 
            resources.ApplyResources(this.llbEspecie, "llbEspecie");
            this.llbEspecie.Name = "llbEspecie";
            this.llbEspecie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Enlace_Clicked);
            // 
            // llbOrden
            // 
            resources.ApplyResources(this.llbOrden, "llbOrden");
            this.llbOrden.Name = "llbOrden";
            this.llbOrden.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Enlace_Clicked);
            // 
            // llbGenero
            // 
            resources.ApplyResources(this.llbGenero, "llbGenero");
            this.llbGenero.Name = "llbGenero";
            this.llbGenero.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Enlace_Clicked);
            // 
            // llbFamilia
            // 
            resources.ApplyResources(this.llbFamilia, "llbFamilia");
            this.llbFamilia.Name = "llbFamilia";
            this.llbFamilia.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Enlace_Clicked);
            // 
            // groupboxselección
            // 
            this.groupboxselección.Controls.Add(this.buttonAnularEspecie);
            this.groupboxselección.Controls.Add(this.buttonAnularGenero);
            this.groupboxselección.Controls.Add(this.buttonAnularFamilia);
            this.groupboxselección.Controls.Add(this.buttonAnularOrden);
            this.groupboxselección.Controls.Add(this.comboboxSeleccionEspecie);
            this.groupboxselección.Controls.Add(this.comboboxSeleccionGenero);
            this.groupboxselección.Controls.Add(this.comboboxSeleccionFamilia);
            this.groupboxselección.Controls.Add(this.comboboxSeleccionOrden);
            this.groupboxselección.Controls.Add(this.labeldescripcionSeleccionFamilia);
            this.groupboxselección.Controls.Add(this.labeldescripcionSeleccionOrden);
            this.groupboxselección.Controls.Add(this.labeldescripcionSeleccionGenero);
            this.groupboxselección.Controls.Add(this.labeldescripcionSeleccionEspecie);
            resources.ApplyResources(this.groupboxselección, "groupboxselección");
            this.groupboxselección.Name = "groupboxselección";
            this.groupboxselección.TabStop = false;
            // 
            // buttonAnularEspecie
            // 
            resources.ApplyResources(this.buttonAnularEspecie, "buttonAnularEspecie");
            this.buttonAnularEspecie.Name = "buttonAnularEspecie";
            this.tooltipIdentificacion.SetToolTip(this.buttonAnularEspecie, resources.GetString("buttonAnularEspecie.ToolTip"));
            this.buttonAnularEspecie.Click += new System.EventHandler(this.buttonAnularEspecie_Click);
            // 
            // buttonAnularGenero
            // 
            resources.ApplyResources(this.buttonAnularGenero, "buttonAnularGenero");
            this.buttonAnularGenero.Name = "buttonAnularGenero";
            this.tooltipIdentificacion.SetToolTip(this.buttonAnularGenero, resources.GetString("buttonAnularGenero.ToolTip"));
            this.buttonAnularGenero.Click += new System.EventHandler(this.buttonAnularGenero_Click);
            // 
            // buttonAnularFamilia
            // 
            resources.ApplyResources(this.buttonAnularFamilia, "buttonAnularFamilia");
            this.buttonAnularFamilia.Name = "buttonAnularFamilia";
            this.tooltipIdentificacion.SetToolTip(this.buttonAnularFamilia, resources.GetString("buttonAnularFamilia.ToolTip"));
            this.buttonAnularFamilia.Click += new System.EventHandler(this.buttonAnularFamilia_Click);
            // 
            // buttonAnularOrden
            // 
            resources.ApplyResources(this.buttonAnularOrden, "buttonAnularOrden");
            this.buttonAnularOrden.Name = "buttonAnularOrden";
            this.tooltipIdentificacion.SetToolTip(this.buttonAnularOrden, resources.GetString("buttonAnularOrden.ToolTip"));
            this.buttonAnularOrden.Click += new System.EventHandler(this.buttonAnularOrden_Click);
            // 
            // comboboxSeleccionEspecie
            // 
            resources.ApplyResources(this.comboboxSeleccionEspecie, "comboboxSeleccionEspecie");
            this.comboboxSeleccionEspecie.Name = "comboboxSeleccionEspecie";
            this.comboboxSeleccionEspecie.SelectedIndexChanged += new System.EventHandler(this.comboboxSeleccionEspecie_SelectedIndexChanged);
            // 
            // comboboxSeleccionGenero
            // 
            resources.ApplyResources(this.comboboxSeleccionGenero, "comboboxSeleccionGenero");
            this.comboboxSeleccionGenero.Name = "comboboxSeleccionGenero";
            this.comboboxSeleccionGenero.SelectedIndexChanged += new System.EventHandler(this.comboboxSeleccionGenero_SelectedIndexChanged);
            // 
            // comboboxSeleccionFamilia
            // 
            resources.ApplyResources(this.comboboxSeleccionFamilia, "comboboxSeleccionFamilia");
            this.comboboxSeleccionFamilia.Name = "comboboxSeleccionFamilia";
            this.comboboxSeleccionFamilia.SelectedIndexChanged += new System.EventHandler(this.comboboxSeleccionFamilia_SelectedIndexChanged);
            // 
            // comboboxSeleccionOrden
            // 
            resources.ApplyResources(this.comboboxSeleccionOrden, "comboboxSeleccionOrden");
            this.comboboxSeleccionOrden.Name = "comboboxSeleccionOrden";
            this.comboboxSeleccionOrden.SelectedIndexChanged += new System.EventHandler(this.comboboxSeleccionOrden_SelectedIndexChanged);
            // 
            // labeldescripcionSeleccionFamilia
            // 
            resources.ApplyResources(this.labeldescripcionSeleccionFamilia, "labeldescripcionSeleccionFamilia");
            this.labeldescripcionSeleccionFamilia.Name = "labeldescripcionSeleccionFamilia";
            // 
            // labeldescripcionSeleccionOrden
            // 
            resources.ApplyResources(this.labeldescripcionSeleccionOrden, "labeldescripcionSeleccionOrden");
            this.labeldescripcionSeleccionOrden.Name = "labeldescripcionSeleccionOrden";
            // 
            // labeldescripcionSeleccionGenero
            // 
            resources.ApplyResources(this.labeldescripcionSeleccionGenero, "labeldescripcionSeleccionGenero");
            this.labeldescripcionSeleccionGenero.Name = "labeldescripcionSeleccionGenero";
            // 
            // labeldescripcionSeleccionEspecie
            // 
            resources.ApplyResources(this.labeldescripcionSeleccionEspecie, "labeldescripcionSeleccionEspecie");
            this.labeldescripcionSeleccionEspecie.Name = "labeldescripcionSeleccionEspecie";
            // 
            // splitcontainerImagenes
            // 
            resources.ApplyResources(this.splitcontainerImagenes, "splitcontainerImagenes");
            this.splitcontainerImagenes.Name = "splitcontainerImagenes";
            // 
            // splitcontainerImagenes.Panel1
            // 
            this.splitcontainerImagenes.Panel1.Controls.Add(this.groupboxImagenAsociada);
            // 
            // splitcontainerImagenes.Panel2
            // 
            this.splitcontainerImagenes.Panel2.Controls.Add(this.groupboxImagenEspecieIdentificada);
            this.splitcontainerImagenes.Panel2Collapsed = true;
            // 
            // groupboxImagenAsociada
            // 
            this.groupboxImagenAsociada.Controls.Add(this.splitcontainerImagenAsociada);
            resources.ApplyResources(this.groupboxImagenAsociada, "groupboxImagenAsociada");
            this.groupboxImagenAsociada.Name = "groupboxImagenAsociada";
            this.groupboxImagenAsociada.TabStop = false;
            // 
            // groupboxImagenEspecieIdentificada
            // 
            this.groupboxImagenEspecieIdentificada.Controls.Add(this.pictureboxImagenIdentificada);
            resources.ApplyResources(this.groupboxImagenEspecieIdentificada, "groupboxImagenEspecieIdentificada");
            this.groupboxImagenEspecieIdentificada.Name = "groupboxImagenEspecieIdentificada";
            this.groupboxImagenEspecieIdentificada.TabStop = false;
            // 
            // pictureboxImagenIdentificada
            // 
            this.pictureboxImagenIdentificada.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pictureboxImagenIdentificada, "pictureboxImagenIdentificada");
            this.pictureboxImagenIdentificada.Name = "pictureboxImagenIdentificada";
            this.pictureboxImagenIdentificada.TabStop = false;
            // 
            // dgrMedidas
            // 
            this.dgrMedidas.AllowUserToAddRows = false;
            this.dgrMedidas.AllowUserToDeleteRows = false;
            this.dgrMedidas.AllowUserToResizeColumns = false;
            this.dgrMedidas.AllowUserToResizeRows = false;
            this.dgrMedidas.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dgrMedidas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgrMedidas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrMedidas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrMedidas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgrMedidas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Medida,
            this.Valor});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.MidnightBlue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrMedidas.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dgrMedidas, "dgrMedidas");
            this.dgrMedidas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgrMedidas.MultiSelect = false;
            this.dgrMedidas.Name = "dgrMedidas";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrMedidas.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgrMedidas.RowHeadersVisible = false;
            this.dgrMedidas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgrMedidas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrMedidas.ShowCellErrors = false;
            this.dgrMedidas.ShowCellToolTips = false;
            this.dgrMedidas.ShowEditingIcon = false;
            this.dgrMedidas.ShowRowErrors = false;
            this.dgrMedidas.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrMedidas_CellLeave);
            this.dgrMedidas.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgrMedidas_CellFormatting);
            this.dgrMedidas.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dgrMedidas_CellParsing);
            this.dgrMedidas.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrMedidas_CellValueChanged);
            this.dgrMedidas.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgrMedidas_DataError);
            this.dgrMedidas.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrMedidas_CellEnter);
            this.dgrMedidas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrMedidas_CellContentClick);
            // 
            // Medida
            // 
            this.Medida.DataPropertyName = "medida";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "N4";
            dataGridViewCellStyle4.NullValue = null;
            this.Medida.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.Medida, "Medida");
            this.Medida.Name = "Medida";
            this.Medida.ReadOnly = true;
            this.Medida.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Medida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Valor
            // 
            this.Valor.DataPropertyName = "valor";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.Valor.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.Valor, "Valor");
            this.Valor.Name = "Valor";
            this.Valor.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Valor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupboxMedidas
            // 
            resources.ApplyResources(this.groupboxMedidas, "groupboxMedidas");
            this.groupboxMedidas.Controls.Add(this.dgrMedidas);
            this.groupboxMedidas.Name = "groupboxMedidas";
            this.groupboxMedidas.TabStop = false;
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
            this.buttonEditarPropiedadesOrigen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonEditarPropiedadesOrigen.ImageList = this.imlIdentificacion;
            this.buttonEditarPropiedadesOrigen.Name = "buttonEditarPropiedadesOrigen";
            this.buttonEditarPropiedadesOrigen.Click += new System.EventHandler(this.buttonEditarPropiedadesOrigen_Click);
            // 
            // imlIdentificacion
            // 
            this.imlIdentificacion.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIdentificacion.ImageStream")));
            this.imlIdentificacion.TransparentColor = System.Drawing.Color.Transparent;
            this.imlIdentificacion.Images.SetKeyName(0, "Edición150.ico");
            this.imlIdentificacion.Images.SetKeyName(1, "Edición148.ico");
            this.imlIdentificacion.Images.SetKeyName(2, "Flecha008.ico");
            this.imlIdentificacion.Images.SetKeyName(3, "Flecha010.ico");
            this.imlIdentificacion.Images.SetKeyName(4, "Flecha024.ico");
            this.imlIdentificacion.Images.SetKeyName(5, "Flecha051.ico");
            this.imlIdentificacion.Images.SetKeyName(6, "Edición066.ico");
            this.imlIdentificacion.Images.SetKeyName(7, "Edición129.ico");
            this.imlIdentificacion.Images.SetKeyName(8, "Estado025.ico");
            this.imlIdentificacion.Images.SetKeyName(9, "Estado002.ico");
            this.imlIdentificacion.Images.SetKeyName(10, "Estado044.ico");
            this.imlIdentificacion.Images.SetKeyName(11, "Estado042.ico");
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
            this.checkboxCalibre.ForeColor = System.Drawing.Color.Crimson;
            this.checkboxCalibre.Name = "checkboxCalibre";
            this.checkboxCalibre.CheckedChanged += new System.EventHandler(this.checkboxCalibre_CheckedChanged);
            // 
            // labelDescripcionOrigenCalibre
            // 
            resources.ApplyResources(this.labelDescripcionOrigenCalibre, "labelDescripcionOrigenCalibre");
            this.labelDescripcionOrigenCalibre.Name = "labelDescripcionOrigenCalibre";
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
            // errorArchivo
            // 
            this.errorArchivo.ContainerControl = this;
            // 
            // groupboxTipoPez
            // 
            this.groupboxTipoPez.Controls.Add(this.tlpanelTipoPez);
            resources.ApplyResources(this.groupboxTipoPez, "groupboxTipoPez");
            this.groupboxTipoPez.Name = "groupboxTipoPez";
            this.groupboxTipoPez.TabStop = false;
            // 
            // tlpanelTipoPez
            // 
            resources.ApplyResources(this.tlpanelTipoPez, "tlpanelTipoPez");
            this.tlpanelTipoPez.Controls.Add(this.pictureboxTipoLophiiformes, 0, 3);
            this.tlpanelTipoPez.Controls.Add(this.pictureboxTipoCephalaspidomorphi, 0, 5);
            this.tlpanelTipoPez.Controls.Add(this.pictureboxTipoRaya, 0, 4);
            this.tlpanelTipoPez.Controls.Add(this.pictureboxTipoTiburon, 1, 4);
            this.tlpanelTipoPez.Controls.Add(this.pictureboxTipoPlanoIzquierda, 1, 1);
            this.tlpanelTipoPez.Controls.Add(this.pictureboxTipoPlanoDerecha, 0, 1);
            this.tlpanelTipoPez.Controls.Add(this.pictureboxTipoNormal, 0, 0);
            this.tlpanelTipoPez.Controls.Add(this.pictureboxTipoHolocephali, 1, 5);
            this.tlpanelTipoPez.Controls.Add(this.pictureboxTipoAnguila, 1, 0);
            this.tlpanelTipoPez.Controls.Add(this.pictureBoxSyngnathiformes, 0, 2);
            this.tlpanelTipoPez.Controls.Add(this.pictureBoxSarcopterygii, 1, 6);
            this.tlpanelTipoPez.Controls.Add(this.pictureboxTipoMyxini, 0, 6);
            this.tlpanelTipoPez.Name = "tlpanelTipoPez";
            // 
            // pictureboxTipoLophiiformes
            // 
            this.pictureboxTipoLophiiformes.BackColor = System.Drawing.Color.White;
            this.tlpanelTipoPez.SetColumnSpan(this.pictureboxTipoLophiiformes, 2);
            this.pictureboxTipoLophiiformes.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureboxTipoLophiiformes, "pictureboxTipoLophiiformes");
            this.pictureboxTipoLophiiformes.Image = global::WelviVo.Properties.Resources.Lophiiformes;
            this.pictureboxTipoLophiiformes.Name = "pictureboxTipoLophiiformes";
            this.pictureboxTipoLophiiformes.TabStop = false;
            this.tooltipIdentificacion.SetToolTip(this.pictureboxTipoLophiiformes, resources.GetString("pictureboxTipoLophiiformes.ToolTip"));
            this.pictureboxTipoLophiiformes.Click += new System.EventHandler(this.pictureboxTipoLophiiformes_Click);
            // 
            // pictureboxTipoCephalaspidomorphi
            // 
            this.pictureboxTipoCephalaspidomorphi.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pictureboxTipoCephalaspidomorphi, "pictureboxTipoCephalaspidomorphi");
            this.pictureboxTipoCephalaspidomorphi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureboxTipoCephalaspidomorphi.Image = global::WelviVo.Properties.Resources.Cephalaspidomorphi;
            this.pictureboxTipoCephalaspidomorphi.Name = "pictureboxTipoCephalaspidomorphi";
            this.pictureboxTipoCephalaspidomorphi.TabStop = false;
            this.tooltipIdentificacion.SetToolTip(this.pictureboxTipoCephalaspidomorphi, resources.GetString("pictureboxTipoCephalaspidomorphi.ToolTip"));
            this.pictureboxTipoCephalaspidomorphi.Click += new System.EventHandler(this.pictureboxTipoCephalaspidomorphi_Click);
            // 
            // pictureboxTipoRaya
            // 
            this.pictureboxTipoRaya.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pictureboxTipoRaya, "pictureboxTipoRaya");
            this.pictureboxTipoRaya.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureboxTipoRaya.Image = global::WelviVo.Properties.Resources.Rajiformes;
            this.pictureboxTipoRaya.Name = "pictureboxTipoRaya";
            this.pictureboxTipoRaya.TabStop = false;
            this.tooltipIdentificacion.SetToolTip(this.pictureboxTipoRaya, resources.GetString("pictureboxTipoRaya.ToolTip"));
            this.pictureboxTipoRaya.Click += new System.EventHandler(this.pictureboxTipoRaya_Click);
            // 
            // pictureboxTipoTiburon
            // 
            this.pictureboxTipoTiburon.BackColor = System.Drawing.Color.White;
            this.pictureboxTipoTiburon.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureboxTipoTiburon, "pictureboxTipoTiburon");
            this.pictureboxTipoTiburon.Image = global::WelviVo.Properties.Resources.Tiburones;
            this.pictureboxTipoTiburon.Name = "pictureboxTipoTiburon";
            this.pictureboxTipoTiburon.TabStop = false;
            this.tooltipIdentificacion.SetToolTip(this.pictureboxTipoTiburon, resources.GetString("pictureboxTipoTiburon.ToolTip"));
            this.pictureboxTipoTiburon.Click += new System.EventHandler(this.pictureboxTipoTiburon_Click);
            // 
            // pictureboxTipoPlanoIzquierda
            // 
            this.pictureboxTipoPlanoIzquierda.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pictureboxTipoPlanoIzquierda, "pictureboxTipoPlanoIzquierda");
            this.pictureboxTipoPlanoIzquierda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureboxTipoPlanoIzquierda.Image = global::WelviVo.Properties.Resources.Pleuronectiformes_ojos_izquierda;
            this.pictureboxTipoPlanoIzquierda.Name = "pictureboxTipoPlanoIzquierda";
            this.pictureboxTipoPlanoIzquierda.TabStop = false;
            this.tooltipIdentificacion.SetToolTip(this.pictureboxTipoPlanoIzquierda, resources.GetString("pictureboxTipoPlanoIzquierda.ToolTip"));
            this.pictureboxTipoPlanoIzquierda.Click += new System.EventHandler(this.pictureboxTipoPlanoIzquierda_Click);
            // 
            // pictureboxTipoPlanoDerecha
            // 
            this.pictureboxTipoPlanoDerecha.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pictureboxTipoPlanoDerecha, "pictureboxTipoPlanoDerecha");
            this.pictureboxTipoPlanoDerecha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureboxTipoPlanoDerecha.Name = "pictureboxTipoPlanoDerecha";
            this.pictureboxTipoPlanoDerecha.TabStop = false;
            this.tooltipIdentificacion.SetToolTip(this.pictureboxTipoPlanoDerecha, resources.GetString("pictureboxTipoPlanoDerecha.ToolTip"));
            this.pictureboxTipoPlanoDerecha.Click += new System.EventHandler(this.pictureboxTipoPlanoDerecha_Click);
            // 
            // pictureboxTipoNormal
            // 
            this.pictureboxTipoNormal.BackColor = System.Drawing.Color.White;
            this.pictureboxTipoNormal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureboxTipoNormal.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureboxTipoNormal, "pictureboxTipoNormal");
            this.pictureboxTipoNormal.Image = global::WelviVo.Properties.Resources.Actinopterygii;
            this.pictureboxTipoNormal.Name = "pictureboxTipoNormal";
            this.pictureboxTipoNormal.TabStop = false;
            this.tooltipIdentificacion.SetToolTip(this.pictureboxTipoNormal, resources.GetString("pictureboxTipoNormal.ToolTip"));
            this.pictureboxTipoNormal.Click += new System.EventHandler(this.pictureboxTipoNormal_Click);
            // 
            // pictureboxTipoHolocephali
            // 
            this.pictureboxTipoHolocephali.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pictureboxTipoHolocephali, "pictureboxTipoHolocephali");
            this.pictureboxTipoHolocephali.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureboxTipoHolocephali.Image = global::WelviVo.Properties.Resources.Holocephali;
            this.pictureboxTipoHolocephali.Name = "pictureboxTipoHolocephali";
            this.pictureboxTipoHolocephali.TabStop = false;
            this.tooltipIdentificacion.SetToolTip(this.pictureboxTipoHolocephali, resources.GetString("pictureboxTipoHolocephali.ToolTip"));
            this.pictureboxTipoHolocephali.Click += new System.EventHandler(this.pictureboxTipoHolocephali_Click);
            // 
            // pictureboxTipoAnguila
            // 
            this.pictureboxTipoAnguila.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pictureboxTipoAnguila, "pictureboxTipoAnguila");
            this.pictureboxTipoAnguila.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureboxTipoAnguila.Image = global::WelviVo.Properties.Resources.Anguilliformes;
            this.pictureboxTipoAnguila.Name = "pictureboxTipoAnguila";
            this.pictureboxTipoAnguila.TabStop = false;
            this.tooltipIdentificacion.SetToolTip(this.pictureboxTipoAnguila, resources.GetString("pictureboxTipoAnguila.ToolTip"));
            this.pictureboxTipoAnguila.Click += new System.EventHandler(this.pictureboxTipoAnguila_Click);
            // 
            // pictureBoxSyngnathiformes
            // 
            this.pictureBoxSyngnathiformes.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pictureBoxSyngnathiformes, "pictureBoxSyngnathiformes");
            this.tlpanelTipoPez.SetColumnSpan(this.pictureBoxSyngnathiformes, 2);
            this.pictureBoxSyngnathiformes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSyngnathiformes.Image = global::WelviVo.Properties.Resources.Syngnathiformes;
            this.pictureBoxSyngnathiformes.Name = "pictureBoxSyngnathiformes";
            this.pictureBoxSyngnathiformes.TabStop = false;
            this.tooltipIdentificacion.SetToolTip(this.pictureBoxSyngnathiformes, resources.GetString("pictureBoxSyngnathiformes.ToolTip"));
            this.pictureBoxSyngnathiformes.Click += new System.EventHandler(this.pictureBoxSyngnathiformes_Click);
            // 
            // pictureBoxSarcopterygii
            // 
            this.pictureBoxSarcopterygii.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pictureBoxSarcopterygii, "pictureBoxSarcopterygii");
            this.pictureBoxSarcopterygii.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSarcopterygii.Image = global::WelviVo.Properties.Resources.Sarcopterygii;
            this.pictureBoxSarcopterygii.Name = "pictureBoxSarcopterygii";
            this.pictureBoxSarcopterygii.TabStop = false;
            this.tooltipIdentificacion.SetToolTip(this.pictureBoxSarcopterygii, resources.GetString("pictureBoxSarcopterygii.ToolTip"));
            this.pictureBoxSarcopterygii.Click += new System.EventHandler(this.pictureBoxSarcopterygii_Click);
            // 
            // pictureboxTipoMyxini
            // 
            this.pictureboxTipoMyxini.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pictureboxTipoMyxini, "pictureboxTipoMyxini");
            this.pictureboxTipoMyxini.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureboxTipoMyxini.Image = global::WelviVo.Properties.Resources.Myxini;
            this.pictureboxTipoMyxini.Name = "pictureboxTipoMyxini";
            this.pictureboxTipoMyxini.TabStop = false;
            this.tooltipIdentificacion.SetToolTip(this.pictureboxTipoMyxini, resources.GetString("pictureboxTipoMyxini.ToolTip"));
            this.pictureboxTipoMyxini.Click += new System.EventHandler(this.pictureboxTipoMyxini_Click);
            // 
            // groupboxControlCursor
            // 
            resources.ApplyResources(this.groupboxControlCursor, "groupboxControlCursor");
            this.groupboxControlCursor.Controls.Add(this.checkboxActivarSonidoEntrada);
            this.groupboxControlCursor.Controls.Add(this.checkboxSumarValoresPuerto);
            this.groupboxControlCursor.Name = "groupboxControlCursor";
            this.groupboxControlCursor.TabStop = false;
            // 
            // checkboxActivarSonidoEntrada
            // 
            resources.ApplyResources(this.checkboxActivarSonidoEntrada, "checkboxActivarSonidoEntrada");
            this.checkboxActivarSonidoEntrada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxActivarSonidoEntrada.ForeColor = System.Drawing.Color.MidnightBlue;
            this.checkboxActivarSonidoEntrada.ImageList = this.imlIdentificacion;
            this.checkboxActivarSonidoEntrada.Name = "checkboxActivarSonidoEntrada";
            this.checkboxActivarSonidoEntrada.UseVisualStyleBackColor = true;
            this.checkboxActivarSonidoEntrada.CheckedChanged += new System.EventHandler(this.checkboxActivarSonidoEntrada_CheckedChanged);
            // 
            // checkboxSumarValoresPuerto
            // 
            resources.ApplyResources(this.checkboxSumarValoresPuerto, "checkboxSumarValoresPuerto");
            this.checkboxSumarValoresPuerto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxSumarValoresPuerto.ForeColor = System.Drawing.Color.Crimson;
            this.checkboxSumarValoresPuerto.ImageList = this.imlIdentificacion;
            this.checkboxSumarValoresPuerto.Name = "checkboxSumarValoresPuerto";
            this.checkboxSumarValoresPuerto.CheckedChanged += new System.EventHandler(this.checkboxSumarValoresPuerto_CheckedChanged);
            // 
            // btnCerrar
            // 
            resources.ApplyResources(this.btnCerrar, "btnCerrar");
            this.btnCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // frmIdentificarPorPantalla
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupboxControlCursor);
            this.Controls.Add(this.splitcontainerImagenes);
            this.Controls.Add(this.groupboxTipoPez);
            this.Controls.Add(this.splitcontainerIdentificacion);
            this.Controls.Add(this.groupboxHabilitacionCalibre);
            this.Controls.Add(this.groupboxMedidas);
            this.Controls.Add(this.btnCerrar);
            this.ForeColor = System.Drawing.Color.MidnightBlue;
            this.KeyPreview = true;
            this.Name = "frmIdentificarPorPantalla";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmIdentificarPorPantalla_FormClosed);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmIdentificarPorPantalla_KeyUp);
            this.Load += new System.EventHandler(this.frmIdentificarPorPantalla_Load);
            this.splitcontainerImagenAsociada.Panel1.ResumeLayout(false);
            this.splitcontainerImagenAsociada.Panel2.ResumeLayout(false);
            this.splitcontainerImagenAsociada.ResumeLayout(false);
            this.groupboxDescripcion.ResumeLayout(false);
            this.groupboxImagenMedida.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxImagenMedida)).EndInit();
            this.contextmenustripImagen.ResumeLayout(false);
            this.splitcontainerIdentificacion.Panel1.ResumeLayout(false);
            this.splitcontainerIdentificacion.Panel2.ResumeLayout(false);
            this.splitcontainerIdentificacion.ResumeLayout(false);
            this.groupboxidentificacion.ResumeLayout(false);
            this.groupboxselección.ResumeLayout(false);
            this.splitcontainerImagenes.Panel1.ResumeLayout(false);
            this.splitcontainerImagenes.Panel2.ResumeLayout(false);
            this.splitcontainerImagenes.ResumeLayout(false);
            this.groupboxImagenAsociada.ResumeLayout(false);
            this.groupboxImagenEspecieIdentificada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxImagenIdentificada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrMedidas)).EndInit();
            this.groupboxMedidas.ResumeLayout(false);
            this.groupboxHabilitacionCalibre.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorArchivo)).EndInit();
            this.groupboxTipoPez.ResumeLayout(false);
            this.tlpanelTipoPez.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxTipoLophiiformes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxTipoCephalaspidomorphi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxTipoRaya)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxTipoTiburon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxTipoPlanoIzquierda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxTipoPlanoDerecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxTipoNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxTipoHolocephali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxTipoAnguila)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSyngnathiformes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSarcopterygii)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxTipoMyxini)).EndInit();
            this.groupboxControlCursor.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.PictureBox picImagenFondo;
        private System.Windows.Forms.DataGridView dgrMedidas;
        private System.Windows.Forms.LinkLabel llbEspecie;
        private System.Windows.Forms.LinkLabel llbGenero;
        private System.Windows.Forms.LinkLabel llbFamilia;
        private System.Windows.Forms.LinkLabel llbOrden;
        private System.Windows.Forms.Label lblEspecie;
        private System.Windows.Forms.Label lblGenero;
        private System.Windows.Forms.Label lblFamilia;
        private System.Windows.Forms.Label lblOrden;
        private System.Windows.Forms.Label lblMensaje;
        private System.Windows.Forms.Button btnCerrar;
        private System.Windows.Forms.Button btnIdentificar;
        private System.Windows.Forms.GroupBox groupboxidentificacion;
        private System.Windows.Forms.GroupBox groupboxMedidas;
        private System.Windows.Forms.GroupBox groupboxHabilitacionCalibre;
        private System.Windows.Forms.Button buttonEditarPropiedadesOrigen;
        private System.Windows.Forms.Label labelNombreOrigenCalibre;
        private System.Windows.Forms.Label labelOrigenCalibre;
        private System.Windows.Forms.CheckBox checkboxCalibre;
        private System.Windows.Forms.Label labelDescripcionOrigenCalibre;
        private System.Windows.Forms.CheckBox checkboxSumarValoresPuerto;
        private System.Windows.Forms.ImageList imlIdentificacion;
        private System.Windows.Forms.GroupBox groupboxImagenAsociada;
        private System.Windows.Forms.SplitContainer splitcontainerImagenAsociada;
        private System.Windows.Forms.GroupBox groupboxDescripcion;
        private System.Windows.Forms.GroupBox groupboxImagenMedida;
        private System.Windows.Forms.PictureBox pictureboxImagenMedida;
        private System.IO.Ports.SerialPort serialportRegistro;
        private System.Windows.Forms.ErrorProvider errorArchivo;
        private System.Windows.Forms.SplitContainer splitcontainerIdentificacion;
        private System.Windows.Forms.GroupBox groupboxselección;
        private System.Windows.Forms.ComboBox comboboxSeleccionOrden;
        private System.Windows.Forms.Label labeldescripcionSeleccionFamilia;
        private System.Windows.Forms.Label labeldescripcionSeleccionOrden;
        private System.Windows.Forms.Label labeldescripcionSeleccionGenero;
        private System.Windows.Forms.Label labeldescripcionSeleccionEspecie;
        private System.Windows.Forms.GroupBox groupboxTipoPez;
        private System.Windows.Forms.ComboBox comboboxSeleccionEspecie;
        private System.Windows.Forms.ComboBox comboboxSeleccionGenero;
        private System.Windows.Forms.ComboBox comboboxSeleccionFamilia;
        private System.Windows.Forms.Button buttonActivarSeleccion;
        private System.Windows.Forms.Button buttonAnularOrden;
        private System.Windows.Forms.Button buttonAnularEspecie;
        private System.Windows.Forms.Button buttonAnularGenero;
        private System.Windows.Forms.Button buttonAnularFamilia;
        private System.Windows.Forms.ToolTip tooltipIdentificacion;
        private System.Windows.Forms.SplitContainer splitcontainerImagenes;
        private System.Windows.Forms.GroupBox groupboxImagenEspecieIdentificada;
        private System.Windows.Forms.PictureBox pictureboxImagenIdentificada;
        private System.Windows.Forms.TableLayoutPanel tlpanelTipoPez;
        private System.Windows.Forms.PictureBox pictureboxTipoNormal;
        private System.Windows.Forms.PictureBox pictureboxTipoTiburon;
        private System.Windows.Forms.PictureBox pictureboxTipoRaya;
        private System.Windows.Forms.PictureBox pictureboxTipoPlanoIzquierda;
        private System.Windows.Forms.Button buttonAnularIdentficacion;
        private System.Windows.Forms.PictureBox pictureboxTipoPlanoDerecha;
        private System.Windows.Forms.GroupBox groupboxControlCursor;
        private System.Windows.Forms.PictureBox pictureboxTipoAnguila;
        private System.Windows.Forms.PictureBox pictureboxTipoMyxini;
        private System.Windows.Forms.PictureBox pictureboxTipoCephalaspidomorphi;
        private System.Windows.Forms.PictureBox pictureboxTipoHolocephali;
        private System.Windows.Forms.PictureBox pictureBoxSarcopterygii;
        private System.Windows.Forms.PictureBox pictureBoxSyngnathiformes;
        private System.Windows.Forms.ContextMenuStrip contextmenustripImagen;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemMultiIdioma;
        private System.Windows.Forms.DataGridViewTextBoxColumn Medida;
        private System.Windows.Forms.DataGridViewTextBoxColumn Valor;
        private System.Windows.Forms.PictureBox pictureboxTipoLophiiformes;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemNombresComunes;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemMapa;
        private System.Windows.Forms.CheckBox checkboxActivarSonidoEntrada;
    }
}
