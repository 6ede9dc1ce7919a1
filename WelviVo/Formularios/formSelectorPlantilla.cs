/*
 * Lists the .ipl template files of one folder in a WinForms window and lets the user create, edit
 * or delete them, or point the list at another folder. The text of labelCarpetaPlantillas holds
 * the current folder, and loading, creating and deleting all read it from there. Loading clears
 * and refills the list and reselects the last chosen file name. A selection change fills the
 * details pane from the file's REMS and DATA lines. Selecting the first measurement then raises
 * that list's own event, which shows its image. Editor windows open non-modelessly and call
 * FinEdicionPlantilla when done, which reloads the list.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WelviVo.Formularios
{
	public class formSelectorPlantilla : Form
	{
		private SplitContainer splitcontainerPlantillas;
		private GroupBox groupboxPlantillas;
		private GroupBox groupboxCarpetaPlantillas;
		private ListView listviewPlantillas;
		private SplitContainer splitcontainerPlantillaSeleccionada;
		private GroupBox groupboxPlantillaSeleccionada;
		private GroupBox groupboxPlantillaSeleccionadaComentario;
		private Button buttonCrearPlantilla;
		private Button buttonEditarPlantilla;
		/// <summary>
		/// Its Text is the current template folder, not just a caption; CargaListaPlantillas,
		/// GenerarNuevaPlantilla and EliminarPlantillaSeleccionada all read the path from it.
		/// </summary>
		private Label labelCarpetaPlantillas;
		private Button buttonCerrar;
		private CheckBox checkboxMostrarDetallesPlantilla;
		private Button buttonRecargarPlantillas;
		private ColumnHeader columnheaderArchivo;
		private ColumnHeader columnheaderFechaCreacion;
		private ColumnHeader columnheaderFechaModificacion;
		private ColumnHeader columnheaderNumeroMedidas;
		private ColumnHeader columnheaderComentario;
		private CheckBox checkboxMostrarDetallesLista;
		private ImageList imagelistPlantillas;
		/// <summary>
		/// File name of the last single selection, kept so that a reload can select the same entry
		/// again; it matches column 0, the file name, not the full path.
		/// </summary>
		private string m_strPlantillaPreseleccionada = string.Empty;
		private Label labelDescripcionNumeroPlantillas;
		private Label labelNumeroPlantillas;
		private ToolTip tooltipPlantilla;
		private ColumnHeader columnheaderRutaCompletaArchivo;
		private ContextMenuStrip contextmenustripSelectorRutaPlantillas;
		private ToolStripMenuItem toolstripmenuitemSeleccionarUnaCarpetaAlternativa;
		private ToolStripMenuItem toolstripmenuitemVolverCarpetaDefecto;
		/// <summary>
		/// Folder given to the constructor, used to restore the list and to decide whether the
		/// "back to default" menu item is enabled.
		/// </summary>
		private string m_strRutaCarpetaPlantillasDefecto = string.Empty;
		private FolderBrowserDialog folderbrowserdialogRutaAlternativa;
		private Button buttonEliminarPlantilla;
		private SplitContainer splitcontainerPropiedadesPlantillaSeleccionada;
		private GroupBox groupboxPlantillaSelecciondadMedidas;
		private ListView listviewPlantillaSeleccionadaMedidas;
		private GroupBox groupboxImagenAsociada;
		private PictureBox pictureboxImagenAsociada;
		private string m_strRutaCarpetaImagenes = string.Empty;
		private Label labelPlantillaSeleccionadaComentario;
        private ColumnHeader columnheaderPlantillaSeleccionadaCodigo;
        private ColumnHeader columnheaderPlantillaSeleccionadaDescripcion;
        private ColumnHeader columnheaderPlantillaSeleccionadaRutaImagen;
        private ColumnHeader columnheaderPlantillaSeleccionadaArchivoImagen;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Sets no folder path itself, so the list holds whatever folder InitializeComponent and
		/// the resources leave in the label.
		/// </summary>
		public formSelectorPlantilla()
		{
			// Llamada necesaria para el Diseñador.
			this.InitializeComponent();
		}
		public formSelectorPlantilla( string strRutaCarpetaPlantillas, string strRutaCarpetaImagenes )
		{
			// Llamada necesaria para el Diseñador.
			this.InitializeComponent();

			// Ruta de la carpeta de plantillas de definición de clientes
			this.m_strRutaCarpetaPlantillasDefecto = strRutaCarpetaPlantillas;
			// From here on the label, not the field, holds the folder in use; the field keeps the
			// default for VolverCarpetaPlantillasDefecto.
			this.labelCarpetaPlantillas.Text = strRutaCarpetaPlantillas;
			this.RutaCarpetaImagenes = strRutaCarpetaImagenes;
		}
		// Carpeta de imágenes de identificación de puntos de altura
		public string RutaCarpetaImagenes
		{
			get
			{
				return m_strRutaCarpetaImagenes;
			}
			set
			{
				m_strRutaCarpetaImagenes = value;
			}
		}

		/// <summary>
		/// Rebuilds the template list from disk. Each entry takes image 0 and six columns: name,
		/// full path, creation date, last write date, measurement count and comment. The last two
		/// are filled only when the list detail box is checked, because that needs a full read of
		/// every file. With a missing or empty folder the list stays empty and the counter reads
		/// "0".
		/// </summary>
		private void CargaListaPlantillas()
		{
			// Aplicamos formato
			this.listviewPlantillas.Items.Clear();
			this.labelNumeroPlantillas.Text = "0";

			// Called after the list is cleared, so both buttons are disabled and the details pane
			// is emptied before refilling; the remembered name is left untouched because nothing
			// is selected.
			this.InicializalizaSeleccionListaPlantillas();
			if ( this.labelCarpetaPlantillas.Text.Length > 0 &&
				Directory.Exists( this.labelCarpetaPlantillas.Text ) )
			{
				// Obtenemos la lista de archivos de plantilla de definición de clientes almacenados en la carpeta de almacenamiento
				string[] arstrFicherosPlantilla = Directory.GetFiles(this.labelCarpetaPlantillas.Text, "*.ipl");
				if ( arstrFicherosPlantilla.Length > 0 )
				{
					ListViewItem   listViewItemSeleccionado = null;
					foreach ( string strRutaCompletaArchivoPlantilla in arstrFicherosPlantilla )
					{
						// Cargamos datos fijos de la plantilla de definición de clientes
						ListViewItem listviewitemPlantilla = new ListViewItem(
							new string[]
							{
								Path.GetFileName(strRutaCompletaArchivoPlantilla),	// Nombre del fichero de la plantilla
								strRutaCompletaArchivoPlantilla,	// Ruta absoluta de la plantilla
								File.GetCreationTime(strRutaCompletaArchivoPlantilla).ToString(),	// Fecha de creación
								File.GetLastWriteTime(strRutaCompletaArchivoPlantilla).ToString(),	// Fecha de última modificación
								string.Empty,	// Número de medidas
								string.Empty	// Comentario de la plantilla
							}
							, 0);

						// Example: a file with three "DATA:\t" lines and two "REMS:\t" lines gets
						// "3" as count and the text of the second REMS line as comment, since each
						// REMS match overwrites the last.
						if ( this.checkboxMostrarDetallesLista.Checked &&
							strRutaCompletaArchivoPlantilla.Length > 0 &&
							File.Exists(strRutaCompletaArchivoPlantilla) )
						{
							// Encoding.Unicode reads the file as UTF-16 little-endian; files
							// written in another encoding will not match the prefixes.
							StreamReader streamReader = new StreamReader(strRutaCompletaArchivoPlantilla, Encoding.Unicode);

							try
							{
								int iNumeroPuntosAlturaPlantilla = 0;
								string strTemp;
								while ((strTemp = streamReader.ReadLine()) != null)
								{
									if (strTemp.StartsWith("REMS:\t"))
									{
										// The prefix "REMS:" plus a tab is six characters, so
										// Substring(6) keeps only the comment text.
										listviewitemPlantilla.SubItems[5].Text = strTemp.Substring(6);
									}
									else if (strTemp.StartsWith("DATA:\t"))
									{
										iNumeroPuntosAlturaPlantilla++;
									}
								}
								listviewitemPlantilla.SubItems[4].Text =iNumeroPuntosAlturaPlantilla.ToString();
								streamReader.Close();
							}
							finally
							{
								// The finally block disposes the reader even if ReadLine throws
								// part way through a file.
								if (streamReader != null)
									((IDisposable)streamReader).Dispose();
							}
						}

						//Add the item to the ListView.
						this.listviewPlantillas.Items.Add(listviewitemPlantilla);

						// Only the first entry whose file name equals the remembered name is
						// taken; the match is case-sensitive.
						if (listViewItemSeleccionado == null &&
							listviewitemPlantilla.SubItems[0].Text == this.m_strPlantillaPreseleccionada)
						{
							listViewItemSeleccionado = listviewitemPlantilla;
						}
					}
					if (listViewItemSeleccionado != null)
					{
						// Setting Selected raises SelectedIndexChanged, which refreshes the
						// buttons and the details for the reselected file.
						listViewItemSeleccionado.Selected = true;
						listViewItemSeleccionado.EnsureVisible();
					}
				}
				this.labelNumeroPlantillas.Text = this.listviewPlantillas.Items.Count.ToString();
			}
		}
		/// <summary>
		/// Enables edit and delete only for exactly one selected entry, remembers its file name for
		/// the next reload and refreshes the details pane.
		/// </summary>
		private void InicializalizaSeleccionListaPlantillas()
		{
			this.buttonEditarPlantilla.Enabled = this.listviewPlantillas.SelectedItems.Count == 1;
			this.buttonEliminarPlantilla.Enabled = this.listviewPlantillas.SelectedItems.Count == 1;
			if (this.listviewPlantillas.SelectedItems.Count == 1)
			{
				this.m_strPlantillaPreseleccionada = this.listviewPlantillas.SelectedItems[0].SubItems[0].Text;
			}
			this.MostrarDetallesPlantillaSeleccionada();
		}
		/// <summary>
		/// Opens the editor on the full path in column 1 with false; with no single selection it
		/// does nothing.
		/// </summary>
		private void EdicionPlantillaSeleccionada()
		{
			if (listviewPlantillas.SelectedItems.Count == 1)
			{
				WelviVo.Formularios.formEditorPlantilla frmEditorPlantilla;
				frmEditorPlantilla = new WelviVo.Formularios.formEditorPlantilla( listviewPlantillas.SelectedItems[0].SubItems[1].Text, false);
				frmEditorPlantilla.FinEdicionEntidad += new WelviVo.Utilidades.Gestor.DelegadoFinEdicionEntidad( this.FinEdicionPlantilla );
				frmEditorPlantilla.Show();
			}
		}
		/// <summary>
		/// Passes the current folder rather than a file, with true, so the editor works on a new
		/// template in that folder.
		/// </summary>
		private void GenerarNuevaPlantilla()
		{
			WelviVo.Formularios.formEditorPlantilla frmEditorPlantilla;
			frmEditorPlantilla = new WelviVo.Formularios.formEditorPlantilla(this.labelCarpetaPlantillas.Text, true);
			frmEditorPlantilla.FinEdicionEntidad += new WelviVo.Utilidades.Gestor.DelegadoFinEdicionEntidad( this.FinEdicionPlantilla );
			frmEditorPlantilla.Show();
		}
		/// <summary>
		/// The path passed back is ignored; the whole folder is read again so that new, renamed or
		/// changed files appear.
		/// </summary>
		private void FinEdicionPlantilla( string strRutaPlantilla )
		{
			//Recargamos lista plantillas;
			this.CargaListaPlantillas();
		}
		/// <summary>
		/// The dialog result is not checked; the code only looks at whether SelectedPath is
		/// non-empty, then reloads even if the folder did not change.
		/// </summary>
		private void RedefinicionCarpetaPlantillas()
		{
			this.folderbrowserdialogRutaAlternativa.Description = WelviVo.Utilidades.Recursos.GestorRecursos.CadenaTexto( "SelectorPlantillas_RutaAlternativa" );
			this.folderbrowserdialogRutaAlternativa.ShowNewFolderButton = true;
			this.folderbrowserdialogRutaAlternativa.ShowDialog();
			if ( this.folderbrowserdialogRutaAlternativa.SelectedPath.Length > 0 )
			{
				if (this.folderbrowserdialogRutaAlternativa.SelectedPath != this.labelCarpetaPlantillas.Text)
				{
					this.labelCarpetaPlantillas.Text = this.folderbrowserdialogRutaAlternativa.SelectedPath;
				}
				// "Back to default" is offered only while the shown folder differs from the one
				// given to the constructor.
				this.toolstripmenuitemVolverCarpetaDefecto.Enabled =
					this.labelCarpetaPlantillas.Text != this.m_strRutaCarpetaPlantillasDefecto;

				// Recargamos la lista de plantillas
				this.CargaListaPlantillas();
			}
		}
		private void VolverCarpetaPlantillasDefecto()
		{
			this.labelCarpetaPlantillas.Text = this.m_strRutaCarpetaPlantillasDefecto;
			this.toolstripmenuitemVolverCarpetaDefecto.Enabled = false;
			// Recargamos la lista de plantillas
			this.CargaListaPlantillas();
		}
		/// <summary>
		/// Asks for confirmation with the file name inserted into a resource message; on OK it
		/// deletes the file and reloads, and any exception from the delete or reload is shown as a
		/// warning instead of propagating.
		/// </summary>
		private void EliminarPlantillaSeleccionada()
		{
			if (this.listviewPlantillas.SelectedItems.Count == 1)
			{
				DialogResult confirm = MessageBox.Show(
					string.Format(WelviVo.Utilidades.Recursos.GestorRecursos.CadenaTexto("SelectorPlantillas_MensajeEliminacionPlantilla"),
						this.listviewPlantillas.SelectedItems[0].SubItems[0].Text),
					WelviVo.Utilidades.Recursos.GestorRecursos.CadenaTexto("SelectorPlantillas_TituloMensajeEliminacion"),
					MessageBoxButtons.OKCancel,
					MessageBoxIcon.Question);
				if (confirm == DialogResult.OK)
				{
					try
					{
						// The path is built from the folder in the label plus "/" plus the file
						// name in column 0, not from the full path in column 1.
						File.Delete(this.labelCarpetaPlantillas.Text +"/"+ this.listviewPlantillas.SelectedItems[0].SubItems[0].Text);
						// Recargamos la lista de plantillas
						this.CargaListaPlantillas();
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message, 
							WelviVo.Utilidades.Recursos.GestorRecursos.CadenaTexto("SelectorPlantillas_TituloMensajeEliminacion"),
							MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
					}
				}
			}
		}
		/// <summary>
		/// Always clears measurements, image and comment first, so a hidden pane or a lost
		/// selection leaves nothing stale. Reading happens only when the image panel of the
		/// properties splitter is not collapsed and exactly one template is selected.
		/// </summary>
		private void MostrarDetallesPlantillaSeleccionada()
		{
			// Limpiamos campos
			this.listviewPlantillaSeleccionadaMedidas.Items.Clear();
			this.pictureboxImagenAsociada.ImageLocation = string.Empty;
			this.labelPlantillaSeleccionadaComentario.Text = string.Empty;

			if ( !this.splitcontainerPropiedadesPlantillaSeleccionada.Panel2Collapsed &&
				this.listviewPlantillas.SelectedItems.Count == 1 )
			{
				// Cargamos datos de la plantilla
				StreamReader streamReader = new StreamReader(this.listviewPlantillas.SelectedItems[0].SubItems[1].Text, Encoding.Unicode);

				try
				{
					string strTemp;
					while ((strTemp = streamReader.ReadLine()) != null)
					{
						if ( strTemp.StartsWith("REMS:\t") )
						{
							this.labelPlantillaSeleccionadaComentario.Text = strTemp.Substring(6);
						}
						else if ( strTemp.StartsWith("DATA:\t") )
						{
							// Example: "DATA:\tA1\tHeight\tC:\img\a.png" becomes "A1", "Height",
							// "C:\img\a.png", and the fourth column shows "a.png". Each DATA line
							// needs at least three tab-separated fields after the prefix.
							string[] arstrDatos = strTemp.Substring(6).Split('\t');

							this.listviewPlantillaSeleccionadaMedidas.Items.Add(
								new ListViewItem(
									new string[]
									{
										arstrDatos[0],	// Código
										arstrDatos[1],	// Descripción
										arstrDatos[2], // Ruta completa imagen asociada
										Path.GetFileName(arstrDatos[2]) // Nombre imagen asociada
									}
									, 1)
								);
						}
					}
					streamReader.Close();

					// Autoajustamos anchos de columnas
					this.columnheaderPlantillaSeleccionadaCodigo.Width = -1;
					this.columnheaderPlantillaSeleccionadaDescripcion.Width = -1;
					this.columnheaderPlantillaSeleccionadaArchivoImagen.Width = -1;

					// Seleccionamos primera medida
					if ( this.listviewPlantillaSeleccionadaMedidas.Items.Count > 0 )
					{
						// Selecting the first measurement raises that list's SelectedIndexChanged,
						// so its image is shown without a click.
						this.listviewPlantillaSeleccionadaMedidas.Items[0].Selected = true;
					}
				}
				finally
				{
					if (streamReader != null)
						((IDisposable)streamReader).Dispose();
				}
			}
		}
		private void MostrarImagenAsociadaDetallePlantilla()
		{
			// The stored image path is resolved through
			// GestorWelviVo.RutaRelativaCarpetaImagenesIdentificacion. The image is shown only if the
			// resolved file exists; otherwise the box is cleared.
			if (this.listviewPlantillaSeleccionadaMedidas.SelectedItems.Count == 1 &&
				this.listviewPlantillaSeleccionadaMedidas.SelectedItems[0].SubItems[2].Text.Length > 0 &&
				File.Exists(
					WelviVo.Utilidades.Gestor.GestorWelviVo.RutaRelativaCarpetaImagenesIdentificacion(
						this.listviewPlantillaSeleccionadaMedidas.SelectedItems[0].SubItems[2].Text)))
			{
				this.pictureboxImagenAsociada.ImageLocation =
					WelviVo.Utilidades.Gestor.GestorWelviVo.RutaRelativaCarpetaImagenesIdentificacion(
					this.listviewPlantillaSeleccionadaMedidas.SelectedItems[0].SubItems[2].Text);
			}
			else
			{
				this.pictureboxImagenAsociada.ImageLocation = string.Empty;
			}
		}

		#region Eventos

		private void formSelectorPlantilla_Load(object sender, EventArgs e)
		{
			// Cargamos lista de plantillas
			this.CargaListaPlantillas();
		}
		private void listviewPlantillas_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.InicializalizaSeleccionListaPlantillas();
		}
		/// <summary>
		/// Checking reloads the list so that the count and comment columns are read from the files;
		/// unchecking only hides those columns with width 0 and leaves their text in place.
		/// </summary>
		private void checkboxMostrarDetallesLista_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkboxMostrarDetallesLista.Checked)
			{
				// Cargamos lista de plantillas
				this.CargaListaPlantillas();
				this.columnheaderNumeroMedidas.Width = 60;
				this.columnheaderComentario.Width = 150;
				this.columnheaderRutaCompletaArchivo.Width = 120;
			}
			else
			{
				this.columnheaderNumeroMedidas.Width = 0;
				this.columnheaderComentario.Width = 0;
				this.columnheaderRutaCompletaArchivo.Width = 0;
			}
		}
		/// <summary>
		/// Shows or hides the whole right-hand panel, then refreshes the details so they match the
		/// new state.
		/// </summary>
		private void checkboxMostrarDetallesPlantilla_CheckedChanged(object sender, EventArgs e)
		{
			this.splitcontainerPlantillas.Panel2Collapsed = !this.checkboxMostrarDetallesPlantilla.Checked;
			this.MostrarDetallesPlantillaSeleccionada();
		}
		private void buttonRecargarPlantillas_Click(object sender, EventArgs e)
		{
			// Cargamos lista de plantillas
			this.CargaListaPlantillas();
		}
		private void buttonCerrar_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		private void buttonEditarPlantilla_Click(object sender, EventArgs e)
		{
			this.EdicionPlantillaSeleccionada();
		}
		private void buttonCrearPlantilla_Click(object sender, EventArgs e)
		{
			this.GenerarNuevaPlantilla();
		}
		private void buttonEliminarPlantilla_Click(object sender, EventArgs e)
		{
			this.EliminarPlantillaSeleccionada();
		}
		/// <summary>
		/// Double-clicking an entry opens the same editor as the edit button.
		/// </summary>
		private void listviewPlantillas_DoubleClick(object sender, EventArgs e)
		{
			this.EdicionPlantillaSeleccionada();
		}
		private void toolstripmenuitemSeleccionarUnaCarpetaAlternativa_Click( object sender, EventArgs e )
		{
			this.RedefinicionCarpetaPlantillas();
		}
		private void toolstripmenuitemVolverCarpetaDefecto_Click(object sender, EventArgs e)
		{
			this.VolverCarpetaPlantillasDefecto();
		}
		/// <summary>
		/// Double-clicking the folder label opens the same folder picker as the context menu item.
		/// </summary>
		private void labelCarpetaPlantillas_DoubleClick(object sender, EventArgs e)
		{
			this.RedefinicionCarpetaPlantillas();
		}
		private void listviewPlantillaSeleccionadaMedidas_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.MostrarImagenAsociadaDetallePlantilla();
		}
		#endregion

		#region Código generado por el Diseñador de Windows Forms

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only on an explicit Dispose call are the designer components in the container
			// released; finalizer calls skip them.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout; the right-hand panel starts collapsed, so the details stay hidden until
		/// the detail box is checked, and both list views share the image list, templates using
		/// image 0 and measurements image 1.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelviVo.Formularios.formSelectorPlantilla));
            this.splitcontainerPlantillas = new System.Windows.Forms.SplitContainer();
            this.groupboxCarpetaPlantillas = new System.Windows.Forms.GroupBox();
            this.labelCarpetaPlantillas = new System.Windows.Forms.Label();
            this.contextmenustripSelectorRutaPlantillas = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolstripmenuitemSeleccionarUnaCarpetaAlternativa = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripmenuitemVolverCarpetaDefecto = new System.Windows.Forms.ToolStripMenuItem();
            this.groupboxPlantillas = new System.Windows.Forms.GroupBox();
            this.buttonEliminarPlantilla = new System.Windows.Forms.Button();
            this.labelNumeroPlantillas = new System.Windows.Forms.Label();
            this.labelDescripcionNumeroPlantillas = new System.Windows.Forms.Label();
            this.checkboxMostrarDetallesLista = new System.Windows.Forms.CheckBox();
            this.buttonRecargarPlantillas = new System.Windows.Forms.Button();
            this.checkboxMostrarDetallesPlantilla = new System.Windows.Forms.CheckBox();
            this.buttonCerrar = new System.Windows.Forms.Button();
            this.buttonCrearPlantilla = new System.Windows.Forms.Button();
            this.buttonEditarPlantilla = new System.Windows.Forms.Button();
            this.listviewPlantillas = new System.Windows.Forms.ListView();
            this.columnheaderArchivo = new System.Windows.Forms.ColumnHeader();
            this.columnheaderRutaCompletaArchivo = new System.Windows.Forms.ColumnHeader();
            this.columnheaderFechaCreacion = new System.Windows.Forms.ColumnHeader();
            this.columnheaderFechaModificacion = new System.Windows.Forms.ColumnHeader();
            this.columnheaderNumeroMedidas = new System.Windows.Forms.ColumnHeader();
            this.columnheaderComentario = new System.Windows.Forms.ColumnHeader();
            this.imagelistPlantillas = new System.Windows.Forms.ImageList(this.components);
            this.splitcontainerPlantillaSeleccionada = new System.Windows.Forms.SplitContainer();
            this.groupboxPlantillaSeleccionada = new System.Windows.Forms.GroupBox();
            this.splitcontainerPropiedadesPlantillaSeleccionada = new System.Windows.Forms.SplitContainer();
            this.groupboxPlantillaSelecciondadMedidas = new System.Windows.Forms.GroupBox();
            this.listviewPlantillaSeleccionadaMedidas = new System.Windows.Forms.ListView();
            this.columnheaderPlantillaSeleccionadaCodigo = new System.Windows.Forms.ColumnHeader();
            this.columnheaderPlantillaSeleccionadaDescripcion = new System.Windows.Forms.ColumnHeader();
            this.columnheaderPlantillaSeleccionadaRutaImagen = new System.Windows.Forms.ColumnHeader();
            this.columnheaderPlantillaSeleccionadaArchivoImagen = new System.Windows.Forms.ColumnHeader();
            this.groupboxImagenAsociada = new System.Windows.Forms.GroupBox();
            this.pictureboxImagenAsociada = new System.Windows.Forms.PictureBox();
            this.groupboxPlantillaSeleccionadaComentario = new System.Windows.Forms.GroupBox();
            this.labelPlantillaSeleccionadaComentario = new System.Windows.Forms.Label();
            this.tooltipPlantilla = new System.Windows.Forms.ToolTip(this.components);
            this.folderbrowserdialogRutaAlternativa = new System.Windows.Forms.FolderBrowserDialog();
            this.splitcontainerPlantillas.Panel1.SuspendLayout();
            this.splitcontainerPlantillas.Panel2.SuspendLayout();
            this.splitcontainerPlantillas.SuspendLayout();
            this.groupboxCarpetaPlantillas.SuspendLayout();
            this.contextmenustripSelectorRutaPlantillas.SuspendLayout();
            this.groupboxPlantillas.SuspendLayout();
            this.splitcontainerPlantillaSeleccionada.Panel1.SuspendLayout();
            this.splitcontainerPlantillaSeleccionada.Panel2.SuspendLayout();
            this.splitcontainerPlantillaSeleccionada.SuspendLayout();
            this.groupboxPlantillaSeleccionada.SuspendLayout();
            this.splitcontainerPropiedadesPlantillaSeleccionada.Panel1.SuspendLayout();
            this.splitcontainerPropiedadesPlantillaSeleccionada.Panel2.SuspendLayout();
            this.splitcontainerPropiedadesPlantillaSeleccionada.SuspendLayout();
            this.groupboxPlantillaSelecciondadMedidas.SuspendLayout();
            this.groupboxImagenAsociada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxImagenAsociada)).BeginInit();
            this.groupboxPlantillaSeleccionadaComentario.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitcontainerPlantillas
            // 
            resources.ApplyResources(this.splitcontainerPlantillas, "splitcontainerPlantillas");
            this.splitcontainerPlantillas.Name = "splitcontainerPlantillas";
            // 
            // splitcontainerPlantillas.Panel1
            // 
            this.splitcontainerPlantillas.Panel1.Controls.Add(this.groupboxCarpetaPlantillas);
            this.splitcontainerPlantillas.Panel1.Controls.Add(this.groupboxPlantillas);
            // 
            // splitcontainerPlantillas.Panel2
            // 
            this.splitcontainerPlantillas.Panel2.Controls.Add(this.splitcontainerPlantillaSeleccionada);
            this.splitcontainerPlantillas.Panel2Collapsed = true;
            // 
            // groupboxCarpetaPlantillas
            // 
            resources.ApplyResources(this.groupboxCarpetaPlantillas, "groupboxCarpetaPlantillas");
            this.groupboxCarpetaPlantillas.Controls.Add(this.labelCarpetaPlantillas);
            this.groupboxCarpetaPlantillas.Name = "groupboxCarpetaPlantillas";
            this.groupboxCarpetaPlantillas.TabStop = false;
            // 
            // labelCarpetaPlantillas
            // 
            resources.ApplyResources(this.labelCarpetaPlantillas, "labelCarpetaPlantillas");
            this.labelCarpetaPlantillas.AutoEllipsis = true;
            this.labelCarpetaPlantillas.ContextMenuStrip = this.contextmenustripSelectorRutaPlantillas;
            this.labelCarpetaPlantillas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCarpetaPlantillas.ForeColor = System.Drawing.Color.Crimson;
            this.labelCarpetaPlantillas.Name = "labelCarpetaPlantillas";
            this.labelCarpetaPlantillas.DoubleClick += new System.EventHandler(this.labelCarpetaPlantillas_DoubleClick);
            // 
            // contextmenustripSelectorRutaPlantillas
            // 
            this.contextmenustripSelectorRutaPlantillas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstripmenuitemSeleccionarUnaCarpetaAlternativa,
            this.toolstripmenuitemVolverCarpetaDefecto});
            this.contextmenustripSelectorRutaPlantillas.Name = "contextmenustripSelectorRutaPlantillas";
            resources.ApplyResources(this.contextmenustripSelectorRutaPlantillas, "contextmenustripSelectorRutaPlantillas");
            // 
            // toolstripmenuitemSeleccionarUnaCarpetaAlternativa
            // 
            resources.ApplyResources(this.toolstripmenuitemSeleccionarUnaCarpetaAlternativa, "toolstripmenuitemSeleccionarUnaCarpetaAlternativa");
            this.toolstripmenuitemSeleccionarUnaCarpetaAlternativa.Name = "toolstripmenuitemSeleccionarUnaCarpetaAlternativa";
            this.toolstripmenuitemSeleccionarUnaCarpetaAlternativa.Click += new System.EventHandler(this.toolstripmenuitemSeleccionarUnaCarpetaAlternativa_Click);
            // 
            // toolstripmenuitemVolverCarpetaDefecto
            // 
            this.toolstripmenuitemVolverCarpetaDefecto.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.toolstripmenuitemVolverCarpetaDefecto, "toolstripmenuitemVolverCarpetaDefecto");
            this.toolstripmenuitemVolverCarpetaDefecto.Name = "toolstripmenuitemVolverCarpetaDefecto";
            this.toolstripmenuitemVolverCarpetaDefecto.Click += new System.EventHandler(this.toolstripmenuitemVolverCarpetaDefecto_Click);
            // 
            // groupboxPlantillas
            // 
            resources.ApplyResources(this.groupboxPlantillas, "groupboxPlantillas");
            this.groupboxPlantillas.Controls.Add(this.buttonEliminarPlantilla);
            this.groupboxPlantillas.Controls.Add(this.labelNumeroPlantillas);
            this.groupboxPlantillas.Controls.Add(this.labelDescripcionNumeroPlantillas);
            this.groupboxPlantillas.Controls.Add(this.checkboxMostrarDetallesLista);
            this.groupboxPlantillas.Controls.Add(this.buttonRecargarPlantillas);
            this.groupboxPlantillas.Controls.Add(this.checkboxMostrarDetallesPlantilla);
            this.groupboxPlantillas.Controls.Add(this.buttonCerrar);
            this.groupboxPlantillas.Controls.Add(this.buttonCrearPlantilla);
            this.groupboxPlantillas.Controls.Add(this.buttonEditarPlantilla);
            this.groupboxPlantillas.Controls.Add(this.listviewPlantillas);
            this.groupboxPlantillas.Name = "groupboxPlantillas";
            this.groupboxPlantillas.TabStop = false;
            // 
            // buttonEliminarPlantilla
            // 
            resources.ApplyResources(this.buttonEliminarPlantilla, "buttonEliminarPlantilla");
            this.buttonEliminarPlantilla.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonEliminarPlantilla.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonEliminarPlantilla.Name = "buttonEliminarPlantilla";
            this.buttonEliminarPlantilla.UseVisualStyleBackColor = true;
            this.buttonEliminarPlantilla.Click += new System.EventHandler(this.buttonEliminarPlantilla_Click);
            // 
            // labelNumeroPlantillas
            // 
            resources.ApplyResources(this.labelNumeroPlantillas, "labelNumeroPlantillas");
            this.labelNumeroPlantillas.AutoEllipsis = true;
            this.labelNumeroPlantillas.ForeColor = System.Drawing.Color.Crimson;
            this.labelNumeroPlantillas.Name = "labelNumeroPlantillas";
            // 
            // labelDescripcionNumeroPlantillas
            // 
            resources.ApplyResources(this.labelDescripcionNumeroPlantillas, "labelDescripcionNumeroPlantillas");
            this.labelDescripcionNumeroPlantillas.AutoEllipsis = true;
            this.labelDescripcionNumeroPlantillas.ForeColor = System.Drawing.Color.Crimson;
            this.labelDescripcionNumeroPlantillas.Name = "labelDescripcionNumeroPlantillas";
            // 
            // checkboxMostrarDetallesLista
            // 
            resources.ApplyResources(this.checkboxMostrarDetallesLista, "checkboxMostrarDetallesLista");
            this.checkboxMostrarDetallesLista.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxMostrarDetallesLista.Name = "checkboxMostrarDetallesLista";
            this.tooltipPlantilla.SetToolTip(this.checkboxMostrarDetallesLista, resources.GetString("checkboxMostrarDetallesLista.ToolTip"));
            this.checkboxMostrarDetallesLista.UseVisualStyleBackColor = true;
            this.checkboxMostrarDetallesLista.CheckedChanged += new System.EventHandler(this.checkboxMostrarDetallesLista_CheckedChanged);
            // 
            // buttonRecargarPlantillas
            // 
            resources.ApplyResources(this.buttonRecargarPlantillas, "buttonRecargarPlantillas");
            this.buttonRecargarPlantillas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRecargarPlantillas.Name = "buttonRecargarPlantillas";
            this.tooltipPlantilla.SetToolTip(this.buttonRecargarPlantillas, resources.GetString("buttonRecargarPlantillas.ToolTip"));
            this.buttonRecargarPlantillas.UseVisualStyleBackColor = true;
            this.buttonRecargarPlantillas.Click += new System.EventHandler(this.buttonRecargarPlantillas_Click);
            // 
            // checkboxMostrarDetallesPlantilla
            // 
            resources.ApplyResources(this.checkboxMostrarDetallesPlantilla, "checkboxMostrarDetallesPlantilla");
            this.checkboxMostrarDetallesPlantilla.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkboxMostrarDetallesPlantilla.Name = "checkboxMostrarDetallesPlantilla";
            this.tooltipPlantilla.SetToolTip(this.checkboxMostrarDetallesPlantilla, resources.GetString("checkboxMostrarDetallesPlantilla.ToolTip"));
            this.checkboxMostrarDetallesPlantilla.UseVisualStyleBackColor = true;
            this.checkboxMostrarDetallesPlantilla.CheckedChanged += new System.EventHandler(this.checkboxMostrarDetallesPlantilla_CheckedChanged);
            // 
            // buttonCerrar
            // 
            resources.ApplyResources(this.buttonCerrar, "buttonCerrar");
            this.buttonCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCerrar.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.UseVisualStyleBackColor = true;
            this.buttonCerrar.Click += new System.EventHandler(this.buttonCerrar_Click);
            // 
            // buttonCrearPlantilla
            // 
            resources.ApplyResources(this.buttonCrearPlantilla, "buttonCrearPlantilla");
            this.buttonCrearPlantilla.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCrearPlantilla.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonCrearPlantilla.Name = "buttonCrearPlantilla";
            this.buttonCrearPlantilla.UseVisualStyleBackColor = true;
            this.buttonCrearPlantilla.Click += new System.EventHandler(this.buttonCrearPlantilla_Click);
            // 
            // buttonEditarPlantilla
            // 
            resources.ApplyResources(this.buttonEditarPlantilla, "buttonEditarPlantilla");
            this.buttonEditarPlantilla.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonEditarPlantilla.ForeColor = System.Drawing.Color.MidnightBlue;
            this.buttonEditarPlantilla.Name = "buttonEditarPlantilla";
            this.buttonEditarPlantilla.UseVisualStyleBackColor = true;
            this.buttonEditarPlantilla.Click += new System.EventHandler(this.buttonEditarPlantilla_Click);
            // 
            // listviewPlantillas
            // 
            resources.ApplyResources(this.listviewPlantillas, "listviewPlantillas");
            this.listviewPlantillas.BackColor = System.Drawing.Color.GhostWhite;
            this.listviewPlantillas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnheaderArchivo,
            this.columnheaderRutaCompletaArchivo,
            this.columnheaderFechaCreacion,
            this.columnheaderFechaModificacion,
            this.columnheaderNumeroMedidas,
            this.columnheaderComentario});
            this.listviewPlantillas.ForeColor = System.Drawing.Color.MidnightBlue;
            this.listviewPlantillas.FullRowSelect = true;
            this.listviewPlantillas.HideSelection = false;
            this.listviewPlantillas.MultiSelect = false;
            this.listviewPlantillas.Name = "listviewPlantillas";
            this.listviewPlantillas.SmallImageList = this.imagelistPlantillas;
            this.listviewPlantillas.UseCompatibleStateImageBehavior = false;
            this.listviewPlantillas.View = System.Windows.Forms.View.Details;
            this.listviewPlantillas.DoubleClick += new System.EventHandler(this.listviewPlantillas_DoubleClick);
            this.listviewPlantillas.SelectedIndexChanged += new System.EventHandler(this.listviewPlantillas_SelectedIndexChanged);
            // 
            // columnheaderArchivo
            // 
            resources.ApplyResources(this.columnheaderArchivo, "columnheaderArchivo");
            // 
            // columnheaderRutaCompletaArchivo
            // 
            resources.ApplyResources(this.columnheaderRutaCompletaArchivo, "columnheaderRutaCompletaArchivo");
            // 
            // columnheaderFechaCreacion
            // 
            resources.ApplyResources(this.columnheaderFechaCreacion, "columnheaderFechaCreacion");
            // 
            // columnheaderFechaModificacion
            // 
            resources.ApplyResources(this.columnheaderFechaModificacion, "columnheaderFechaModificacion");
            // 
            // columnheaderNumeroMedidas
            // 
            resources.ApplyResources(this.columnheaderNumeroMedidas, "columnheaderNumeroMedidas");
            // 
            // columnheaderComentario
            // 
            resources.ApplyResources(this.columnheaderComentario, "columnheaderComentario");
            // 
            // imagelistPlantillas
            // 
            this.imagelistPlantillas.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagelistPlantillas.ImageStream")));
            this.imagelistPlantillas.TransparentColor = System.Drawing.Color.Transparent;
            this.imagelistPlantillas.Images.SetKeyName(0, "Edición036.ico");
            this.imagelistPlantillas.Images.SetKeyName(1, "Edición138.ico");
            // 
            // splitcontainerPlantillaSeleccionada
            // 
            resources.ApplyResources(this.splitcontainerPlantillaSeleccionada, "splitcontainerPlantillaSeleccionada");
            this.splitcontainerPlantillaSeleccionada.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitcontainerPlantillaSeleccionada.Name = "splitcontainerPlantillaSeleccionada";
            // 
            // splitcontainerPlantillaSeleccionada.Panel1
            // 
            this.splitcontainerPlantillaSeleccionada.Panel1.Controls.Add(this.groupboxPlantillaSeleccionada);
            // 
            // splitcontainerPlantillaSeleccionada.Panel2
            // 
            this.splitcontainerPlantillaSeleccionada.Panel2.Controls.Add(this.groupboxPlantillaSeleccionadaComentario);
            // 
            // groupboxPlantillaSeleccionada
            // 
            this.groupboxPlantillaSeleccionada.Controls.Add(this.splitcontainerPropiedadesPlantillaSeleccionada);
            resources.ApplyResources(this.groupboxPlantillaSeleccionada, "groupboxPlantillaSeleccionada");
            this.groupboxPlantillaSeleccionada.Name = "groupboxPlantillaSeleccionada";
            this.groupboxPlantillaSeleccionada.TabStop = false;
            // 
            // splitcontainerPropiedadesPlantillaSeleccionada
            // 
            resources.ApplyResources(this.splitcontainerPropiedadesPlantillaSeleccionada, "splitcontainerPropiedadesPlantillaSeleccionada");
            this.splitcontainerPropiedadesPlantillaSeleccionada.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitcontainerPropiedadesPlantillaSeleccionada.Name = "splitcontainerPropiedadesPlantillaSeleccionada";
            // 
            // splitcontainerPropiedadesPlantillaSeleccionada.Panel1
            // 
            this.splitcontainerPropiedadesPlantillaSeleccionada.Panel1.Controls.Add(this.groupboxPlantillaSelecciondadMedidas);
            // 
            // splitcontainerPropiedadesPlantillaSeleccionada.Panel2
            // 
            this.splitcontainerPropiedadesPlantillaSeleccionada.Panel2.Controls.Add(this.groupboxImagenAsociada);
            // 
            // groupboxPlantillaSelecciondadMedidas
            // 
            this.groupboxPlantillaSelecciondadMedidas.Controls.Add(this.listviewPlantillaSeleccionadaMedidas);
            resources.ApplyResources(this.groupboxPlantillaSelecciondadMedidas, "groupboxPlantillaSelecciondadMedidas");
            this.groupboxPlantillaSelecciondadMedidas.Name = "groupboxPlantillaSelecciondadMedidas";
            this.groupboxPlantillaSelecciondadMedidas.TabStop = false;
            // 
            // listviewPlantillaSeleccionadaMedidas
            // 
            this.listviewPlantillaSeleccionadaMedidas.BackColor = System.Drawing.Color.GhostWhite;
            this.listviewPlantillaSeleccionadaMedidas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnheaderPlantillaSeleccionadaCodigo,
            this.columnheaderPlantillaSeleccionadaDescripcion,
            this.columnheaderPlantillaSeleccionadaRutaImagen,
            this.columnheaderPlantillaSeleccionadaArchivoImagen});
            resources.ApplyResources(this.listviewPlantillaSeleccionadaMedidas, "listviewPlantillaSeleccionadaMedidas");
            this.listviewPlantillaSeleccionadaMedidas.ForeColor = System.Drawing.Color.MidnightBlue;
            this.listviewPlantillaSeleccionadaMedidas.FullRowSelect = true;
            this.listviewPlantillaSeleccionadaMedidas.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listviewPlantillaSeleccionadaMedidas.HideSelection = false;
            this.listviewPlantillaSeleccionadaMedidas.MultiSelect = false;
            this.listviewPlantillaSeleccionadaMedidas.Name = "listviewPlantillaSeleccionadaMedidas";
            this.listviewPlantillaSeleccionadaMedidas.SmallImageList = this.imagelistPlantillas;
            this.listviewPlantillaSeleccionadaMedidas.UseCompatibleStateImageBehavior = false;
            this.listviewPlantillaSeleccionadaMedidas.View = System.Windows.Forms.View.Details;
            this.listviewPlantillaSeleccionadaMedidas.SelectedIndexChanged += new System.EventHandler(this.listviewPlantillaSeleccionadaMedidas_SelectedIndexChanged);
            // 
            // columnheaderPlantillaSeleccionadaCodigo
            // 
            resources.ApplyResources(this.columnheaderPlantillaSeleccionadaCodigo, "columnheaderPlantillaSeleccionadaCodigo");
            // 
            // columnheaderPlantillaSeleccionadaDescripcion
            // 
            resources.ApplyResources(this.columnheaderPlantillaSeleccionadaDescripcion, "columnheaderPlantillaSeleccionadaDescripcion");
            // 
            // columnheaderPlantillaSeleccionadaRutaImagen
            // 
            resources.ApplyResources(this.columnheaderPlantillaSeleccionadaRutaImagen, "columnheaderPlantillaSeleccionadaRutaImagen");
            // 
            // columnheaderPlantillaSeleccionadaArchivoImagen
            // 
            resources.ApplyResources(this.columnheaderPlantillaSeleccionadaArchivoImagen, "columnheaderPlantillaSeleccionadaArchivoImagen");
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
            // groupboxPlantillaSeleccionadaComentario
            // 
            this.groupboxPlantillaSeleccionadaComentario.Controls.Add(this.labelPlantillaSeleccionadaComentario);
            resources.ApplyResources(this.groupboxPlantillaSeleccionadaComentario, "groupboxPlantillaSeleccionadaComentario");
            this.groupboxPlantillaSeleccionadaComentario.Name = "groupboxPlantillaSeleccionadaComentario";
            this.groupboxPlantillaSeleccionadaComentario.TabStop = false;
            // 
            // labelPlantillaSeleccionadaComentario
            // 
            resources.ApplyResources(this.labelPlantillaSeleccionadaComentario, "labelPlantillaSeleccionadaComentario");
            this.labelPlantillaSeleccionadaComentario.ForeColor = System.Drawing.Color.Crimson;
            this.labelPlantillaSeleccionadaComentario.Name = "labelPlantillaSeleccionadaComentario";
            // 
            // formSelectorPlantilla
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitcontainerPlantillas);
            this.Name = "formSelectorPlantilla";
            this.Load += new System.EventHandler(this.formSelectorPlantilla_Load);
            this.splitcontainerPlantillas.Panel1.ResumeLayout(false);
            this.splitcontainerPlantillas.Panel2.ResumeLayout(false);
            this.splitcontainerPlantillas.ResumeLayout(false);
            this.groupboxCarpetaPlantillas.ResumeLayout(false);
            this.contextmenustripSelectorRutaPlantillas.ResumeLayout(false);
            this.groupboxPlantillas.ResumeLayout(false);
            this.splitcontainerPlantillaSeleccionada.Panel1.ResumeLayout(false);
            this.splitcontainerPlantillaSeleccionada.Panel2.ResumeLayout(false);
            this.splitcontainerPlantillaSeleccionada.ResumeLayout(false);
            this.groupboxPlantillaSeleccionada.ResumeLayout(false);
            this.splitcontainerPropiedadesPlantillaSeleccionada.Panel1.ResumeLayout(false);
            this.splitcontainerPropiedadesPlantillaSeleccionada.Panel2.ResumeLayout(false);
            this.splitcontainerPropiedadesPlantillaSeleccionada.ResumeLayout(false);
            this.groupboxPlantillaSelecciondadMedidas.ResumeLayout(false);
            this.groupboxImagenAsociada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureboxImagenAsociada)).EndInit();
            this.groupboxPlantillaSeleccionadaComentario.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
