/*
 * Shows the taxonomic identification of one individual, with its order, family, genus and species
 * as radio buttons and labels, and displays an image for whichever rank is selected. The
 * constructor stores the five strings. On Load, InicializaIdentificacion enables each rank that
 * has a real value and checks one of them, which raises that button's CheckedChanged handler; the
 * handler highlights the rank and calls MostrarImagen. MostrarImagen resolves the picture path
 * through CriptoFichero and removes the previously shown "_tmp_" file. Context menus open dialogs
 * for common names, a map, or an image manager whose selection event replaces the displayed
 * picture.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using WelviVo.Utilidades.Recursos;
using WelviVo.Utilidades.Encriptacion;
using WelviVo.Utilidades.Gestor;
using WelviVo.Utilidades.SQLDB;

namespace WelviVo.Formularios
{
    public class formImagenesIdentificacion : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupboxIdentificacion;
        private System.Windows.Forms.GroupBox groupboxImagen;
        private System.Windows.Forms.SplitContainer splitcontainerImagenes;
        private System.Windows.Forms.RadioButton radiobuttonOrden;
        private System.Windows.Forms.Label labelFamilia;
        private System.Windows.Forms.RadioButton radiobuttonFamilia;
        private System.Windows.Forms.Label labelOrden;
        private System.Windows.Forms.Label labelEspecie;
        private System.Windows.Forms.RadioButton radiobuttonEspecie;
        private System.Windows.Forms.Label labelGenero;
        private System.Windows.Forms.RadioButton radiobuttonGenero;
        private System.Windows.Forms.Label labelNodo;
        private System.Windows.Forms.PictureBox pictureboxImagen;
        private System.Windows.Forms.ContextMenuStrip contextmenustripImagen;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemMultiIdioma;
        private System.Windows.Forms.ContextMenuStrip contextmenustripEspecie;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemNombresComunes;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemImagenNombresComunes;
        private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemMapa;

        /// <summary>
        /// Identifier and rank names given to the constructor; they must not be null, because their
        /// Length is read on load and in the menu handlers.
        /// </summary>
        private string m_strIdentificadorIndividuo = string.Empty;
        private string m_strOrden = string.Empty;
        private string m_strFamilia = string.Empty;
        private string m_strGenero = string.Empty;
        private string m_strEspecie = string.Empty;

        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

	    /// <summary>
	    /// Leaves every rank empty, so on load all radio buttons stay disabled and no image is
	    /// shown.
	    /// </summary>
	    public formImagenesIdentificacion()
		{
			InitializeComponent();			
		}

		public formImagenesIdentificacion(string strIdentificadorIndividuo, string strOrden, string strFamilia, string strGenero, string strEspecie)
		{
			InitializeComponent();
			
			m_strIdentificadorIndividuo = strIdentificadorIndividuo;
			m_strOrden = strOrden;
			m_strFamilia = strFamilia;
			m_strGenero = strGenero;
			m_strEspecie = strEspecie;
		}

		/// <summary>
		/// Walks from species down to order. A rank is enabled only when its text is non-empty and
		/// differs from the localized "not identified" text. It is checked only when the next more
		/// specific rank lacks such a value. Example: species is the placeholder and genus is set,
		/// so genus is checked; family is not checked, because genus is present. Setting Checked
		/// raises the button's CheckedChanged handler, which loads the picture.
		/// </summary>
		private void InicializaIdentificacion()
		{
			labelNodo.Text = m_strIdentificadorIndividuo;
			labelEspecie.Text = m_strEspecie;
			if ((m_strEspecie.Length > 0) && (m_strEspecie != GestorRecursos.CadenaTexto("IdentificacionInteractiva_NoIdentificado"))) 
			{
				radiobuttonEspecie.Enabled = true;
				labelEspecie.Enabled = true;
				radiobuttonEspecie.Checked = true;
			} 
			else 
			{
				radiobuttonEspecie.Enabled = false;
				labelEspecie.Enabled = false;
			}
			labelGenero.Text = m_strGenero;
			if ((m_strGenero.Length > 0) && (m_strGenero != GestorRecursos.CadenaTexto("IdentificacionInteractiva_NoIdentificado"))) 
			{
				radiobuttonGenero.Enabled = true;
				labelGenero.Enabled = true;
				if ((m_strEspecie.Length == 0) || (m_strEspecie == GestorRecursos.CadenaTexto("IdentificacionInteractiva_NoIdentificado"))) 
				{
					radiobuttonGenero.Checked = true;
				}
			} 
			else 
			{
				radiobuttonGenero.Enabled = false;
				labelGenero.Enabled = false;
			}
			labelFamilia.Text = m_strFamilia;
			if ((m_strFamilia.Length > 0) && (m_strFamilia != GestorRecursos.CadenaTexto("IdentificacionInteractiva_NoIdentificado"))) 
			{
				radiobuttonFamilia.Enabled = true;
				labelFamilia.Enabled = true;
				if ((m_strGenero.Length == 0) || (m_strGenero == GestorRecursos.CadenaTexto("IdentificacionInteractiva_NoIdentificado"))) 
				{
					radiobuttonFamilia.Checked = true;
				}
			} 
			else 
			{
				radiobuttonFamilia.Enabled = false;
				labelFamilia.Enabled = false;
			}
			labelOrden.Text = m_strOrden;
			if ((m_strOrden.Length > 0) && (m_strOrden != GestorRecursos.CadenaTexto("IdentificacionInteractiva_NoIdentificado"))) 
			{
				radiobuttonOrden.Enabled = true;
				labelOrden.Enabled = true;
				if ((m_strFamilia.Length == 0) || (m_strFamilia == GestorRecursos.CadenaTexto("IdentificacionInteractiva_NoIdentificado"))) 
				{
					radiobuttonOrden.Checked = true;
				}
			} 
			else 
			{
				radiobuttonOrden.Enabled = false;
				labelOrden.Enabled = false;
			}
		}

		private void MostrarImagen(string strImagenNombre)
		{
			// Captured before the new location is assigned, so the earlier temporary file can be
			// removed once the picture box points elsewhere.
			string strImagenAnterior = pictureboxImagen.ImageLocation;
		
			// Disabled up front; it is re-enabled only when a real image name is given, since the
			// multilanguage manager needs a name in Tag.
			toolstripmenuitemMultiIdioma.Enabled = false;
			// The "not identified" placeholder is treated like an empty name: the picture and its
			// Tag are cleared.
			if ((strImagenNombre.Length == 0) || (strImagenNombre == GestorRecursos.CadenaTexto("IdentificacionInteractiva_NoIdentificado"))) 
			{
				pictureboxImagen.ImageLocation = string.Empty;
				pictureboxImagen.Tag = null;
			} 
			else 
			{
				// Tag keeps the image name even when no file is found, so the multilanguage item
				// stays usable for that name.
				pictureboxImagen.Tag = strImagenNombre;
				toolstripmenuitemMultiIdioma.Enabled = true;
				// Resolves the file for the default language setting; an empty result means no
				// file, and the picture box is cleared.
				string strDireccionImagenCompleta = CriptoFichero.ArchivoImagen(strImagenNombre, Properties.Settings.Default.IdiomaDefecto);
				if (strDireccionImagenCompleta.Length > 0) 
				{
					pictureboxImagen.ImageLocation = strDireccionImagenCompleta;
				} 
				else
				{
					pictureboxImagen.ImageLocation = string.Empty;
				}
			}
			if ((strImagenAnterior != null) && (strImagenAnterior.Length > 0))
			{
				// Only an existing file whose name starts with "_tmp_" is deleted; any other
				// previous image file is left on disk.
				if ((System.IO.File.Exists(strImagenAnterior)) && (System.IO.Path.GetFileName(strImagenAnterior).StartsWith("_tmp_")))
				{

					bool bReintentar = true;
					int intIntentos = 0;
					Cursor = System.Windows.Forms.Cursors.WaitCursor;
					// The delete is retried, pumping messages between attempts so the picture box
					// can release its hold on the file. If the file stays locked, it gives up after
					// a limited number of attempts and the wait cursor is restored.
					while (bReintentar && intIntentos++ < CriptoFichero.IntentosBorradoTemporal)
					{
						try 
						{
							System.IO.File.Delete(strImagenAnterior);
							bReintentar = false;
						}
						catch 
						{
							System.Windows.Forms.Application.DoEvents();
							bReintentar = true;
						}
					}
				}
				// Runs whenever a previous location existed, whether or not a deletion was
				// attempted.
				Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		private void formImagenesIdentificacion_Load(object sender, System.EventArgs e)
		{
			InicializaIdentificacion();
		}

        /// <summary>
        /// Raised for both the button being checked and the one being unchecked in the group box.
        /// The checked rank turns crimson and loads its image; the other returns to midnight blue.
        /// </summary>
        private void radiobuttonOrden_CheckedChanged(object sender, System.EventArgs e)
        {
			if (radiobuttonOrden.Checked) 
			{
				radiobuttonOrden.ForeColor = Color.Crimson;
				labelOrden.ForeColor = Color.Crimson;
				MostrarImagen(m_strOrden);
            }
            else 
			{
				radiobuttonOrden.ForeColor = Color.MidnightBlue;
				labelOrden.ForeColor = Color.MidnightBlue;
             }
        }

		/// <summary>
		/// Lets a click on the label select its rank, going through the same CheckedChanged path as
		/// clicking the radio button.
		/// </summary>
		private void labelOrden_Click(object sender, System.EventArgs e)
		{
			if (!radiobuttonOrden.Checked) 
			{
				radiobuttonOrden.Checked = true;
			}        
		}

		private void radiobuttonFamilia_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radiobuttonFamilia.Checked) 
			{
				radiobuttonFamilia.ForeColor = Color.Crimson;
				labelFamilia.ForeColor = Color.Crimson;
				MostrarImagen(m_strFamilia);
			} 
			else 
			{
				radiobuttonFamilia.ForeColor = Color.MidnightBlue;
				labelFamilia.ForeColor = Color.MidnightBlue;
			}
		}

		private void labelFamilia_Click(object sender, System.EventArgs e)
		{
			if (!radiobuttonFamilia.Checked) 
			{
				radiobuttonFamilia.Checked = true;
			}        
		}

		private void radiobuttonGenero_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radiobuttonGenero.Checked) 
			{
				radiobuttonGenero.ForeColor = Color.Crimson;
				labelGenero.ForeColor = Color.Crimson;
				MostrarImagen(m_strGenero);
			} 
			else 
			{
				radiobuttonGenero.ForeColor = Color.MidnightBlue;
				labelGenero.ForeColor = Color.MidnightBlue;
			}
		}

		private void labelGenero_Click(object sender, System.EventArgs e)
		{
			if (!radiobuttonGenero.Checked) 
			{
				radiobuttonGenero.Checked = true;
			}        
		}

		/// <summary>
		/// Besides the image, this toggles the picture's common-names and map menu items, so those
		/// items work only while species is the selected rank.
		/// </summary>
		private void radiobuttonEspecie_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radiobuttonEspecie.Checked) 
			{
				radiobuttonEspecie.ForeColor = Color.Crimson;
				labelEspecie.ForeColor = Color.Crimson;
				toolstripmenuitemImagenNombresComunes.Enabled = true;
				toolstripmenuitemMapa.Enabled = true;
				MostrarImagen(m_strEspecie);
			} 
			else 
			{
				radiobuttonEspecie.ForeColor = Color.MidnightBlue;
				labelEspecie.ForeColor = Color.MidnightBlue;
				toolstripmenuitemImagenNombresComunes.Enabled = false;
				toolstripmenuitemMapa.Enabled = false;
			}
		}

		private void labelEspecie_Click(object sender, System.EventArgs e)
		{
			if (!radiobuttonEspecie.Checked) 
			{
				radiobuttonEspecie.Checked = true;
			}        
		}

		/// <summary>
		/// Opened from the species label's context menu. The species name is looked up in the
		/// database for its class code. A code of zero or less, or a placeholder species, opens
		/// nothing. The dialog is modal and disposed once it closes.
		/// </summary>
		private void toolstripmenuitemNombresComunes_Click(object sender, System.EventArgs e)
		{		
			if ((m_strEspecie.Length > 0) && (m_strEspecie != GestorRecursos.CadenaTexto("IdentificacionInteractiva_NoIdentificado"))) 
			{
				int intCodigoClase = GestorSQL.CodigoClase(m_strEspecie);
				if (intCodigoClase > 0) 
				{
					formNombresComunesClase form = new formNombresComunesClase(intCodigoClase, m_strEspecie, string.Empty);
					form.ShowDialog();
					form.Dispose();
				}				
			}			
		}

		/// <summary>
		/// Only the file name part of Tag is passed, together with the picture box. The selection
		/// event is subscribed before ShowDialog so a choice made in the manager updates this
		/// form's picture while the dialog is open.
		/// </summary>
		private void toolstripmenuitemMultiIdioma_Click(object sender, System.EventArgs e)
		{
			if ((pictureboxImagen.Tag != null)  && (pictureboxImagen.Tag.ToString () != string.Empty)) 
			{
                formGestorImagen form = new formGestorImagen (Path.GetFileName(pictureboxImagen.Tag.ToString()), pictureboxImagen, null);
                form.NuevaImagenSeleccionada += new DelegadoVisualizacionImagenes(gestorImagen_NuevaImagenSeleccionada);
                form.ShowDialog();
                form.Dispose();
            }			
		}
		
		/// <summary>
		/// An empty path leaves the current picture and Tag unchanged. Otherwise Tag takes the new
		/// name, so the next opening of the manager starts from that image.
		/// </summary>
		private void gestorImagen_NuevaImagenSeleccionada(string strOrigenImagen, string strNombreImagen, string strRutaImagen, TipoNivelJerarquico nivelJerarquico)
		{
			if (strRutaImagen.Length > 0)
			{
				pictureboxImagen.ImageLocation = strRutaImagen;
				pictureboxImagen.Tag = strNombreImagen;		
			}			
		}

		/// <summary>
		/// Unlike the species-label item, this checks that the species button is selected rather
		/// than comparing with the placeholder text. A placeholder species leaves that button
		/// disabled and unchecked anyway.
		/// </summary>
		private void toolstripmenuitemImagenNombresComunes_Click(object sender, System.EventArgs e)
		{		
			if ((m_strEspecie.Length > 0) && (radiobuttonEspecie.Checked == true))
			{
				int intCodigoClase = GestorSQL.CodigoClase(m_strEspecie);
				if (intCodigoClase > 0) 
				{
					formNombresComunesClase form = new formNombresComunesClase(intCodigoClase, m_strEspecie, string.Empty);
					form.ShowDialog();
					form.Dispose();
				}				
			}			
		}

		/// <summary>
		/// The class code serves only as an existence check; the map form receives the species
		/// name. The map form is shown modeless and is not disposed here, so it can stay open
		/// beside this form.
		/// </summary>
		private void toolstripmenuitemMapa_Click(object sender, System.EventArgs e)
		{		
			if ((m_strEspecie.Length > 0) && (radiobuttonEspecie.Checked)) 
			{
				int intCodigoClase = GestorSQL.CodigoClase(m_strEspecie);
				if (intCodigoClase > 0) 
				{
					formGestorMapa form = new formGestorMapa(m_strEspecie);
					form.Show();
				}				
			}			
		}

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
		protected override void Dispose( bool disposing )
		{
			// components holds the two context menus created with it, so disposing it releases
			// them along with the form.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formImagenesIdentificacion));
            this.splitcontainerImagenes = new System.Windows.Forms.SplitContainer();
            this.groupboxIdentificacion = new System.Windows.Forms.GroupBox();
            this.labelNodo = new System.Windows.Forms.Label();
            this.labelEspecie = new System.Windows.Forms.Label();
            this.contextmenustripEspecie = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolstripmenuitemNombresComunes = new System.Windows.Forms.ToolStripMenuItem();
            this.radiobuttonEspecie = new System.Windows.Forms.RadioButton();
            this.labelGenero = new System.Windows.Forms.Label();
            this.radiobuttonGenero = new System.Windows.Forms.RadioButton();
            this.labelFamilia = new System.Windows.Forms.Label();
            this.radiobuttonFamilia = new System.Windows.Forms.RadioButton();
            this.labelOrden = new System.Windows.Forms.Label();
            this.radiobuttonOrden = new System.Windows.Forms.RadioButton();
            this.groupboxImagen = new System.Windows.Forms.GroupBox();
            this.pictureboxImagen = new System.Windows.Forms.PictureBox();
            this.contextmenustripImagen = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolstripmenuitemMultiIdioma = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripmenuitemImagenNombresComunes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripmenuitemMapa = new System.Windows.Forms.ToolStripMenuItem();
            this.splitcontainerImagenes.Panel1.SuspendLayout();
            this.splitcontainerImagenes.Panel2.SuspendLayout();
            this.splitcontainerImagenes.SuspendLayout();
            this.groupboxIdentificacion.SuspendLayout();
            this.contextmenustripEspecie.SuspendLayout();
            this.groupboxImagen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxImagen)).BeginInit();
            this.contextmenustripImagen.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitcontainerImagenes
            // 
            resources.ApplyResources(this.splitcontainerImagenes, "splitcontainerImagenes");
            this.splitcontainerImagenes.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitcontainerImagenes.Name = "splitcontainerImagenes";
            // 
            // splitcontainerImagenes.Panel1
            // 
            this.splitcontainerImagenes.Panel1.Controls.Add(this.groupboxIdentificacion);
            // 
            // splitcontainerImagenes.Panel2
            // 
            this.splitcontainerImagenes.Panel2.Controls.Add(this.groupboxImagen);
            this.splitcontainerImagenes.TabStop = false;
            // 
            // groupboxIdentificacion
            // 
            this.groupboxIdentificacion.Controls.Add(this.labelNodo);
            this.groupboxIdentificacion.Controls.Add(this.labelEspecie);
            this.groupboxIdentificacion.Controls.Add(this.radiobuttonEspecie);
            this.groupboxIdentificacion.Controls.Add(this.labelGenero);
            this.groupboxIdentificacion.Controls.Add(this.radiobuttonGenero);
            this.groupboxIdentificacion.Controls.Add(this.labelFamilia);
            this.groupboxIdentificacion.Controls.Add(this.radiobuttonFamilia);
            this.groupboxIdentificacion.Controls.Add(this.labelOrden);
            this.groupboxIdentificacion.Controls.Add(this.radiobuttonOrden);
            resources.ApplyResources(this.groupboxIdentificacion, "groupboxIdentificacion");
            this.groupboxIdentificacion.Name = "groupboxIdentificacion";
            this.groupboxIdentificacion.TabStop = false;
            // 
            // labelNodo
            // 
            this.labelNodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNodo.ForeColor = System.Drawing.Color.Crimson;
            resources.ApplyResources(this.labelNodo, "labelNodo");
            this.labelNodo.Name = "labelNodo";
            // 
            // labelEspecie
            // 
            resources.ApplyResources(this.labelEspecie, "labelEspecie");
            this.labelEspecie.ContextMenuStrip = this.contextmenustripEspecie;
            this.labelEspecie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelEspecie.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelEspecie.Name = "labelEspecie";
            this.labelEspecie.Click += new System.EventHandler(this.labelEspecie_Click);
            // 
            // contextmenustripEspecie
            // 
            resources.ApplyResources(this.contextmenustripEspecie, "contextmenustripEspecie");
            this.contextmenustripEspecie.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstripmenuitemNombresComunes});
            this.contextmenustripEspecie.Name = "contextmenustripEspecie";
            // 
            // toolstripmenuitemNombresComunes
            // 
            this.toolstripmenuitemNombresComunes.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.toolstripmenuitemNombresComunes, "toolstripmenuitemNombresComunes");
            this.toolstripmenuitemNombresComunes.Name = "toolstripmenuitemNombresComunes";
            this.toolstripmenuitemNombresComunes.Click += new System.EventHandler(this.toolstripmenuitemNombresComunes_Click);
            // 
            // radiobuttonEspecie
            // 
            this.radiobuttonEspecie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonEspecie.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.radiobuttonEspecie, "radiobuttonEspecie");
            this.radiobuttonEspecie.Name = "radiobuttonEspecie";
            this.radiobuttonEspecie.UseVisualStyleBackColor = true;
            this.radiobuttonEspecie.CheckedChanged += new System.EventHandler(this.radiobuttonEspecie_CheckedChanged);
            // 
            // labelGenero
            // 
            resources.ApplyResources(this.labelGenero, "labelGenero");
            this.labelGenero.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelGenero.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelGenero.Name = "labelGenero";
            this.labelGenero.Click += new System.EventHandler(this.labelGenero_Click);
            // 
            // radiobuttonGenero
            // 
            this.radiobuttonGenero.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonGenero.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.radiobuttonGenero, "radiobuttonGenero");
            this.radiobuttonGenero.Name = "radiobuttonGenero";
            this.radiobuttonGenero.UseVisualStyleBackColor = true;
            this.radiobuttonGenero.CheckedChanged += new System.EventHandler(this.radiobuttonGenero_CheckedChanged);
            // 
            // labelFamilia
            // 
            resources.ApplyResources(this.labelFamilia, "labelFamilia");
            this.labelFamilia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelFamilia.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelFamilia.Name = "labelFamilia";
            this.labelFamilia.Click += new System.EventHandler(this.labelFamilia_Click);
            // 
            // radiobuttonFamilia
            // 
            this.radiobuttonFamilia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonFamilia.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.radiobuttonFamilia, "radiobuttonFamilia");
            this.radiobuttonFamilia.Name = "radiobuttonFamilia";
            this.radiobuttonFamilia.UseVisualStyleBackColor = true;
            this.radiobuttonFamilia.CheckedChanged += new System.EventHandler(this.radiobuttonFamilia_CheckedChanged);
            // 
            // labelOrden
            // 
            resources.ApplyResources(this.labelOrden, "labelOrden");
            this.labelOrden.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelOrden.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelOrden.Name = "labelOrden";
            this.labelOrden.Click += new System.EventHandler(this.labelOrden_Click);
            // 
            // radiobuttonOrden
            // 
            this.radiobuttonOrden.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobuttonOrden.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.radiobuttonOrden, "radiobuttonOrden");
            this.radiobuttonOrden.Name = "radiobuttonOrden";
            this.radiobuttonOrden.UseVisualStyleBackColor = true;
            this.radiobuttonOrden.CheckedChanged += new System.EventHandler(this.radiobuttonOrden_CheckedChanged);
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
            this.pictureboxImagen.ContextMenuStrip = this.contextmenustripImagen;
            this.pictureboxImagen.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureboxImagen, "pictureboxImagen");
            this.pictureboxImagen.Name = "pictureboxImagen";
            this.pictureboxImagen.TabStop = false;
            // 
            // contextmenustripImagen
            // 
            resources.ApplyResources(this.contextmenustripImagen, "contextmenustripImagen");
            this.contextmenustripImagen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstripmenuitemMultiIdioma,
            this.toolstripmenuitemImagenNombresComunes,
            this.toolstripmenuitemMapa});
            this.contextmenustripImagen.Name = "contextmenustripImagen";
            // 
            // toolstripmenuitemMultiIdioma
            // 
            this.toolstripmenuitemMultiIdioma.ForeColor = System.Drawing.Color.MidnightBlue;
            resources.ApplyResources(this.toolstripmenuitemMultiIdioma, "toolstripmenuitemMultiIdioma");
            this.toolstripmenuitemMultiIdioma.Name = "toolstripmenuitemMultiIdioma";
            this.toolstripmenuitemMultiIdioma.Click += new System.EventHandler(this.toolstripmenuitemMultiIdioma_Click);
            // 
            // toolstripmenuitemImagenNombresComunes
            // 
            resources.ApplyResources(this.toolstripmenuitemImagenNombresComunes, "toolstripmenuitemImagenNombresComunes");
            this.toolstripmenuitemImagenNombresComunes.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolstripmenuitemImagenNombresComunes.Name = "toolstripmenuitemImagenNombresComunes";
            this.toolstripmenuitemImagenNombresComunes.Click += new System.EventHandler(this.toolstripmenuitemImagenNombresComunes_Click);
            // 
            // toolstripmenuitemMapa
            // 
            resources.ApplyResources(this.toolstripmenuitemMapa, "toolstripmenuitemMapa");
            this.toolstripmenuitemMapa.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolstripmenuitemMapa.Name = "toolstripmenuitemMapa";
            this.toolstripmenuitemMapa.Click += new System.EventHandler(this.toolstripmenuitemMapa_Click);
            // 
            // formImagenesIdentificacion
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitcontainerImagenes);
            this.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Name = "formImagenesIdentificacion";
            this.Load += new System.EventHandler(this.formImagenesIdentificacion_Load);
            this.splitcontainerImagenes.Panel1.ResumeLayout(false);
            this.splitcontainerImagenes.Panel2.ResumeLayout(false);
            this.splitcontainerImagenes.ResumeLayout(false);
            this.groupboxIdentificacion.ResumeLayout(false);
            this.contextmenustripEspecie.ResumeLayout(false);
            this.groupboxImagen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxImagen)).EndInit();
            this.contextmenustripImagen.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
