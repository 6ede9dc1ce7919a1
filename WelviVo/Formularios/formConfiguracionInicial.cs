/*
 * Shows a language picker and stores the chosen language in the application settings. On load,
 * rows from GestorSQL.Idiomas() fill the list view with a code and a name, and the OK button stays
 * disabled. Selecting a row enables OK and shows that language's name in the label, while clearing
 * the selection disables OK again. Any close triggers FormClosing, which writes the selected code
 * into both IdiomaDefecto and IdiomasMulticonsulta, or "ES" when nothing is selected.
 */
#region WelviVo

using System;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using WelviVo.Utilidades;
using WelviVo.Utilidades.Gestor;
using WelviVo.Utilidades.Recursos;
using WelviVo.Utilidades.SQLDB;


#endregion

namespace WelviVo.Formularios
{
	/// <summary>
	/// Formulario para configuración inicial del idioma de la aplicación.
	/// </summary>
	public class formConfiguracionInicial : System.Windows.Forms.Form
	{
		// elementos del formulario
		private System.Windows.Forms.GroupBox groupboxIdiomaAplicacion;
		private System.Windows.Forms.ListView listviewIdiomaAplicacion;
		private System.Windows.Forms.ColumnHeader columnheaderIdioma;
		private System.Windows.Forms.ColumnHeader columnheaderNombre;
		private System.Windows.Forms.ImageList imlConfiguracion;
		private System.Windows.Forms.Button buttonAplicar;
		private System.Windows.Forms.Label labelIdiomaAplicacion;
		private System.ComponentModel.IContainer components = null;
		
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public formConfiguracionInicial()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}

		/// private methods...
		
		private void InicializaConfiguracionIdioma()
		{
			// The table must have "Idioma" and "Nombre" columns, and each row becomes one list
			// item.
			DataTable dtbIdiomas = GestorSQL.Idiomas();
			
			foreach (DataRow drwIdioma in dtbIdiomas.Rows)
			{
				// SubItems[0] holds the code and SubItems[1] the display name, and the other
				// methods read them by these indexes. Image index 3 picks the fourth icon of
				// imlConfiguracion.
				ListViewItem lviIdioma = new ListViewItem(new string[]
					{
						drwIdioma["Idioma"].ToString(),
						drwIdioma["Nombre"].ToString()
					}, 3);
				
				listviewIdiomaAplicacion.Items.Add(lviIdioma);
			}
		}
		
		private void ActualizaConfiguracion()
		{
			// MultiSelect is false, so at most one item can be selected and only the first is
			// read.
			if (listviewIdiomaAplicacion.SelectedItems.Count > 0)
			{
				Properties.Settings.Default.PropertyValues["IdiomaDefecto"].PropertyValue = listviewIdiomaAplicacion.SelectedItems[0].SubItems[0].Text;
				Properties.Settings.Default.PropertyValues["IdiomasMulticonsulta"].PropertyValue = listviewIdiomaAplicacion.SelectedItems[0].SubItems[0].Text;
			}
			else
			{
				// With no selection, both settings fall back to "ES".
				Properties.Settings.Default.PropertyValues["IdiomaDefecto"].PropertyValue = "ES";
				Properties.Settings.Default.PropertyValues["IdiomasMulticonsulta"].PropertyValue = "ES";
			}
		}
		
		/// private events...
		
    private void buttonAplicar_Click(object sender, System.EventArgs e)
    {
      // Only closes the form, because the settings are stored by the FormClosing handler.
      this.Close();
    }
	
    private void formConfiguracionInicial_Load(object sender, System.EventArgs e)
    {
    	// Disabled before the list is filled so OK cannot be pressed until a row is chosen.
    	this.buttonAplicar.Enabled = false;
    	this.labelIdiomaAplicacion.Text = string.Empty;
    	
    	this.InicializaConfiguracionIdioma();
    }
    
    private void listviewIdiomaAplicacion_SelectedIndexChanged(object sender, System.EventArgs e)
    {
    	if (this.listviewIdiomaAplicacion.SelectedItems.Count > 0)
    	{
    		this.buttonAplicar.Enabled = true;
    		// Shows the name column of the selected row.
    		this.labelIdiomaAplicacion.Text = this.listviewIdiomaAplicacion.SelectedItems[0].SubItems[1].Text;
    	}
    	else
    	{
    		this.buttonAplicar.Enabled = false;
    		this.labelIdiomaAplicacion.Text = string.Empty;
    	}
    }

    private void formConfiguracionInicial_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
    	// Runs on every close, so the settings are written whether OK or the window's close box
    	// was used.
    	this.ActualizaConfiguracion();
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formConfiguracionInicial));
      this.groupboxIdiomaAplicacion = new System.Windows.Forms.GroupBox();
      this.listviewIdiomaAplicacion = new System.Windows.Forms.ListView();
      this.columnheaderIdioma = new System.Windows.Forms.ColumnHeader();
      this.columnheaderNombre = new System.Windows.Forms.ColumnHeader();
      this.imlConfiguracion = new System.Windows.Forms.ImageList(this.components);
      this.buttonAplicar = new System.Windows.Forms.Button();
      this.labelIdiomaAplicacion = new System.Windows.Forms.Label();
      this.groupboxIdiomaAplicacion.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupboxIdiomaAplicacion
      // 
      this.groupboxIdiomaAplicacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupboxIdiomaAplicacion.Controls.Add(this.listviewIdiomaAplicacion);
      this.groupboxIdiomaAplicacion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupboxIdiomaAplicacion.Location = new System.Drawing.Point(5, 6);
      this.groupboxIdiomaAplicacion.Name = "groupboxIdiomaAplicacion";
      this.groupboxIdiomaAplicacion.Size = new System.Drawing.Size(465, 281);
      this.groupboxIdiomaAplicacion.TabIndex = 4;
      this.groupboxIdiomaAplicacion.TabStop = false;
      this.groupboxIdiomaAplicacion.Text = "Application language:";
      // 
      // listviewIdiomaAplicacion
      // 
      this.listviewIdiomaAplicacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.listviewIdiomaAplicacion.BackColor = System.Drawing.Color.GhostWhite;
      this.listviewIdiomaAplicacion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listviewIdiomaAplicacion.BackgroundImage")));
      this.listviewIdiomaAplicacion.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnheaderIdioma,
            this.columnheaderNombre});
      this.listviewIdiomaAplicacion.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.listviewIdiomaAplicacion.ForeColor = System.Drawing.Color.MediumBlue;
      this.listviewIdiomaAplicacion.FullRowSelect = true;
      this.listviewIdiomaAplicacion.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
      this.listviewIdiomaAplicacion.HideSelection = false;
      this.listviewIdiomaAplicacion.Location = new System.Drawing.Point(5, 16);
      this.listviewIdiomaAplicacion.MultiSelect = false;
      this.listviewIdiomaAplicacion.Name = "listviewIdiomaAplicacion";
      this.listviewIdiomaAplicacion.Size = new System.Drawing.Size(454, 258);
      this.listviewIdiomaAplicacion.SmallImageList = this.imlConfiguracion;
      this.listviewIdiomaAplicacion.TabIndex = 2;
      this.listviewIdiomaAplicacion.UseCompatibleStateImageBehavior = false;
      this.listviewIdiomaAplicacion.View = System.Windows.Forms.View.Details;
      this.listviewIdiomaAplicacion.SelectedIndexChanged += new System.EventHandler(this.listviewIdiomaAplicacion_SelectedIndexChanged);
      // 
      // columnheaderIdioma
      // 
      this.columnheaderIdioma.Text = "Código";
      this.columnheaderIdioma.Width = 80;
      // 
      // columnheaderNombre
      // 
      this.columnheaderNombre.Text = "Idioma";
      this.columnheaderNombre.Width = 150;
      // 
      // imlConfiguracion
      // 
      this.imlConfiguracion.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlConfiguracion.ImageStream")));
      this.imlConfiguracion.TransparentColor = System.Drawing.Color.Transparent;
      this.imlConfiguracion.Images.SetKeyName(0, "Dispositivo034.ico");
      this.imlConfiguracion.Images.SetKeyName(1, "Comunicación027.ico");
      this.imlConfiguracion.Images.SetKeyName(2, "Estado002.ico");
      this.imlConfiguracion.Images.SetKeyName(3, "Mundo001.ico");
      // 
      // buttonAplicar
      // 
      this.buttonAplicar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonAplicar.Cursor = System.Windows.Forms.Cursors.Hand;
      this.buttonAplicar.Enabled = false;
      this.buttonAplicar.ForeColor = System.Drawing.Color.MidnightBlue;
      this.buttonAplicar.Image = ((System.Drawing.Image)(resources.GetObject("buttonAplicar.Image")));
      this.buttonAplicar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.buttonAplicar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.buttonAplicar.Location = new System.Drawing.Point(426, 291);
      this.buttonAplicar.Name = "buttonAplicar";
      this.buttonAplicar.Size = new System.Drawing.Size(45, 27);
      this.buttonAplicar.TabIndex = 5;
      this.buttonAplicar.Text = "&OK";
      this.buttonAplicar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.buttonAplicar.UseVisualStyleBackColor = true;
      this.buttonAplicar.Click += new System.EventHandler(this.buttonAplicar_Click);
      // 
      // labelIdiomaAplicacion
      // 
      this.labelIdiomaAplicacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.labelIdiomaAplicacion.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelIdiomaAplicacion.ForeColor = System.Drawing.Color.Crimson;
      this.labelIdiomaAplicacion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.labelIdiomaAplicacion.Location = new System.Drawing.Point(8, 294);
      this.labelIdiomaAplicacion.Name = "labelIdiomaAplicacion";
      this.labelIdiomaAplicacion.Size = new System.Drawing.Size(410, 21);
      this.labelIdiomaAplicacion.TabIndex = 6;
      this.labelIdiomaAplicacion.Text = "<Languaje>";
      this.labelIdiomaAplicacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // formConfiguracionInicial
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.GhostWhite;
      this.ClientSize = new System.Drawing.Size(476, 323);
      this.Controls.Add(this.labelIdiomaAplicacion);
      this.Controls.Add(this.buttonAplicar);
      this.Controls.Add(this.groupboxIdiomaAplicacion);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ForeColor = System.Drawing.Color.MidnightBlue;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "formConfiguracionInicial";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "WelviVo 1.4";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formConfiguracionInicial_FormClosing);
      this.Load += new System.EventHandler(this.formConfiguracionInicial_Load);
      this.groupboxIdiomaAplicacion.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
	}
}
