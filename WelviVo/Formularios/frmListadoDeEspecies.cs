/*
 * Shows a taxonomic tree read through GestorSQL. For the selected node it also shows a picture,
 * per-rank names and link icons, and it offers three search tabs (scientific name, common name,
 * synonym) whose results select the matching tree node. Each tree node's Tag is { bool[7] content
 * flags, int class id }, while each scientific-search item's Tag is { class id, bool[7] flags };
 * HasItems builds those flags from image and map files on disk and from the url column. Owner
 * drawing paints one icon per true flag after the text, and the mouse handlers rebuild the same
 * icon strip to hit-test clicks. Selecting a node reloads its children, so children exist only
 * along the selected path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using WelviVo.Utilidades.Encriptacion;
using WelviVo.Utilidades.Recursos;
using WelviVo.Utilidades.SQLDB;
using WelviVo.Utilidades.Gestor;

namespace WelviVo.Formularios
{
	/// <summary>
	/// Form holding the tree, the search panes and the picture panel; it raises
	/// NuevaImagenSeleccionada whenever the shown picture changes, including an empty notice when
	/// it closes.
	/// </summary>
	public class frmListadoDeEspecies : Form
	{
		/// <summary>
		/// Loads the six icon bitmaps used by the owner-draw handlers from the startup folder; the
		/// Bitmap constructor throws when a file is absent, so the form cannot be built without
		/// them. LinkTimer is only prepared here and is started each time a link is launched from
		/// an icon.
		/// </summary>
		public frmListadoDeEspecies()
		{
			InitializeComponent();
			ControlImagenFondo = null;
			PicIcon = new Bitmap(Application.StartupPath + "/IconImage.png", true);
			MapIcon = new Bitmap(Application.StartupPath + "/IconMap.png", true);
			PDFIcon = new Bitmap(Application.StartupPath + "/IconPDF.png", true);
			WWWIcon = new Bitmap(Application.StartupPath + "/fblogo3.png", true);
			WWWIcon2 = new Bitmap(Application.StartupPath + "/IUCNl4.png", true);
			FAOIcon = new Bitmap(Application.StartupPath + "/FAO2.png", true);
			LinkTimer = new System.Windows.Forms.Timer();
			// One second is the span during which BlockLinks keeps further icon clicks from
			// launching another link.
			LinkTimer.Interval = 1000;
			LinkTimer.Tick += new EventHandler(LinkTimer_Tick);
		}

		private PictureBox m_picImagenFondo;
		/// <summary>
		/// Picture box handed on to formGestorImagen from the image context menu; the constructor
		/// sets it to null, so a caller assigns it when one is wanted.
		/// </summary>
		public PictureBox ControlImagenFondo
		{
			get
			{
				return m_picImagenFondo;
			}
			set
			{
				m_picImagenFondo = value;
			}
		}

		private string m_strImagenDefectoFondo;
		public string ImagenDefectoFondo
		{
			get
			{
				return m_strImagenDefectoFondo;
			}
			set
			{
				m_strImagenDefectoFondo = value;
			}
		}

		/// <summary>
		/// The search pane starts collapsed. Index 0 to 3 of every array below is order, family,
		/// genus and species, and NodoInformacion addresses them with the database nivel minus one,
		/// so nivel 1 writes labelOrden and nivel 4 writes labelSpecies. Per rank, PBEnlaces holds
		/// the fishbase box, PBEnlaces2 the pdf box, PBEnlaces3 the iucn box and PBEnlaces4 the fao
		/// box.
		/// </summary>
		private void frmListadoDeEspecies_Load(object sender, EventArgs e)
		{
			ActivarBusqueda = false;
			CargarOrdenes();
			this.PBEnlaces[0] = this.pictureBoxOrderLinks;
			this.PBEnlaces[1] = this.pictureBoxFamilyLinks;
			this.PBEnlaces[2] = this.pictureBoxGenusLinks;
			this.PBEnlaces[3] = this.pictureBoxSpeciesLinks;
			this.PBEnlaces2[0] = this.pictureBoxOrderLinks2;
			this.PBEnlaces2[1] = this.pictureBoxFamilyLinks2;
			this.PBEnlaces2[2] = this.pictureBoxGenusLinks2;
			this.PBEnlaces2[3] = this.pictureBoxSpeciesLinks2;
			this.PBEnlaces3[0] = this.pictureBoxOrderLinks3;
			this.PBEnlaces3[1] = this.pictureBoxFamilyLinks3;
			this.PBEnlaces3[2] = this.pictureBoxGenusLinks3;
			this.PBEnlaces3[3] = this.pictureBoxSpeciesLinks3;
			this.PBEnlaces4[0] = this.pictureBoxOrderLinks4;
			this.PBEnlaces4[1] = this.pictureBoxFamilyLinks4;
			this.PBEnlaces4[2] = this.pictureBoxGenusLinks4;
			this.PBEnlaces4[3] = this.pictureBoxSpeciesLinks4;
			this.TaxLabels[0] = this.labelOrden;
			this.TaxLabels[1] = this.labelFamily;
			this.TaxLabels[2] = this.labelGenus;
			this.TaxLabels[3] = this.labelSpecies;
		}

		/// <summary>
		/// The displayed picture is a file at the path obtained from CriptoFichero.ArchivoImagen,
		/// and it is deleted when the form closes; the empty event that follows tells subscribers
		/// no image is selected any more.
		/// </summary>
		private void frmListadoDeEspecies_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (picImagen.ImageLocation != null && picImagen.ImageLocation.Length > 0)
				if (File.Exists(picImagen.ImageLocation))
					File.Delete(picImagen.ImageLocation);
			GeneraEventoSeleccionImagen(string.Empty, string.Empty, TipoNivelJerarquico.Desconocido);
		}

		private void btnCerrar_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Builds the first three tree levels at once: a root (Level 0, id -1, image 3), one node
		/// per superclass (Level 1, id 0, image 4) and the rows returned for each superclass (Level
		/// 2, their clase_id, image 5). Deeper levels are loaded on selection by CargarHijos, which
		/// tells these node kinds apart by the id held in the Tag.
		/// </summary>
		private void CargarOrdenes()
		{
			trvClasificacion.Nodes.Clear();

			TreeNode ClsNodoClases = new TreeNode();
			TreeNode ClsNodoSuperClase;
			DataRow ClsSuperClaseDR, ClsOrdenDR;
			string strOrdenNombre;
			int intIDOrden;
			TreeNode ClsNodoOrden;
			bool[] ElementosContenidosEnNodo;

			// Only slot 0 is set, and DrawNode reads slots 1 to 6 alone, so the root draws no
			// content icons; the same flags are given to every superclass node.
			ClsNodoClases.Tag = new object[] { new bool[] { true, false, false, false, false, false, false }, -1 };
			ClsNodoClases.ImageIndex = 3;
			ClsNodoClases.SelectedImageIndex = 3;

			foreach (DataRow ClsSuperClasesDR in GestorSQL.SuperClasesDefinidas().Rows)
			{
				ClsSuperClaseDR = ClsSuperClasesDR;
				ClsNodoSuperClase = new TreeNode(ClsSuperClaseDR["SuperClase"].ToString());

				ClsNodoSuperClase.Tag = new object[] { new bool[] { true, false, false, false, false, false, false }, 0 };
				ClsNodoSuperClase.ImageIndex = 4;
				ClsNodoSuperClase.SelectedImageIndex = 4;

				foreach (DataRow ClsOrdenesDR in GestorSQL.OrdenesEnSuperClase(ClsSuperClaseDR["SuperClase"].ToString()).Rows)
				{
					ClsOrdenDR = ClsOrdenesDR;
					strOrdenNombre = ClsOrdenDR["nombre"].ToString();
					// int.Parse throws on a null or non-numeric clase_id. The id is stored as a
					// boxed int and later code unboxes Tag[1] with (int), so it has to stay an
					// int.
					intIDOrden = int.Parse(ClsOrdenDR["clase_id"].ToString());
					ClsNodoOrden = new TreeNode(strOrdenNombre);
					// A count of 1 keeps HasItems under its 200 limit, so every node built here
					// gets its image, map and link flags checked.
					ElementosContenidosEnNodo = HasItems(1, strOrdenNombre, intIDOrden);
					ClsNodoOrden.Tag = new object[] { ElementosContenidosEnNodo, intIDOrden };
					ClsNodoOrden.ImageIndex = 5;
					ClsNodoOrden.SelectedImageIndex = 5;
					ClsNodoSuperClase.Nodes.Add(ClsNodoOrden);
				}

				ClsNodoClases.Nodes.Add(ClsNodoSuperClase);
			}

			trvClasificacion.Nodes.Add(ClsNodoClases);

			// Only the root is expanded, showing the superclasses; their children are already
			// loaded but stay collapsed.
			ClsNodoClases.Expand();
		}

		/// <summary>
		/// Replaces the children of nodoPadre with fresh rows each time a node is selected,
		/// choosing the query by the id in its Tag: -1 for the root, 0 for a superclass, any other
		/// value for a class id. Image indexes grow by one per level, so below an image-5 node come
		/// children with 6, then 7, then 8.
		/// </summary>
		private void CargarHijos(TreeNode nodoPadre)
		{
			nodoPadre.Nodes.Clear();
			DataRow ClsSuperClasesDR, ClsOrdenesDR;
			TreeNode ClsNodoSuperClase;
			string strClaseNombre;
			int intIDClase;
			TreeNode ClsNodoClase;
			bool[] ElementosContenidosEnNodo;
			int intIDClasePadre;
			SQLiteDataReader ClsNodosDR;

			object[] arrTag = (object[])nodoPadre.Tag;

			// Tag[1] is compared as text because it holds a boxed int; -1 and 0 are the marker ids
			// set in CargarOrdenes for the root and the superclasses.
			if (arrTag[1].ToString() == "-1")
			{
				foreach (DataRow ClsSuperClasesDR1 in GestorSQL.SuperClasesDefinidas().Rows)
				{
					ClsSuperClasesDR = ClsSuperClasesDR1;
					ClsNodoSuperClase = new TreeNode(ClsSuperClasesDR["SuperClase"].ToString());
					ClsNodoSuperClase.Tag = new object[] { new bool[] { true, false, false, false, false, false, false }, 0 };
					ClsNodoSuperClase.ImageIndex = 4;
					ClsNodoSuperClase.SelectedImageIndex = 4;
					nodoPadre.Nodes.Add(ClsNodoSuperClase);
				}
			}
			else if (arrTag[1].ToString() == "0")
			{
				// Superclass nodes carry no class id, so their children are looked up by the
				// node's text.
				foreach (DataRow ClsOrdenesDR1 in GestorSQL.OrdenesEnSuperClase(nodoPadre.Text).Rows)
				{
					ClsOrdenesDR = ClsOrdenesDR1;
					strClaseNombre = ClsOrdenesDR["nombre"].ToString();
					intIDClase = int.Parse(ClsOrdenesDR["clase_id"].ToString());
					ElementosContenidosEnNodo = HasItems(1, strClaseNombre, intIDClase);
					ClsNodoClase = new TreeNode(strClaseNombre);
					ClsNodoClase.Tag = new object[] { ElementosContenidosEnNodo, intIDClase };
					ClsNodoClase.ImageIndex = 5;
					ClsNodoClase.SelectedImageIndex = 5;
					nodoPadre.Nodes.Add(ClsNodoClase);
				}
			}
			else
			{
				// A real class id; the reader from HijosDeClaseDR is read to its end and closed
				// once the loop finishes.
				intIDClasePadre = (int)arrTag[1];
				ClsNodosDR = GestorSQL.HijosDeClaseDR(intIDClasePadre);
				while (ClsNodosDR.Read())
				{
					strClaseNombre = ClsNodosDR["nombre"].ToString();
					intIDClase = int.Parse(ClsNodosDR["clase_id"].ToString());
					ElementosContenidosEnNodo = HasItems(1, strClaseNombre, intIDClase);
					ClsNodoClase = new TreeNode(strClaseNombre);
					ClsNodoClase.Tag = new object[] { ElementosContenidosEnNodo, intIDClase };
					ClsNodoClase.ImageIndex = nodoPadre.ImageIndex + 1;
					ClsNodoClase.SelectedImageIndex = nodoPadre.SelectedImageIndex + 1;
					// Image 8 is the deepest level (tree Level 5). The count descriptor is
					// appended after HasItems ran on the bare name, so file lookups use the plain
					// name, while later code recovers that name by cutting one character before
					// the first '('.
					if (ClsNodoClase.ImageIndex == 8)
					{
						ClsNodoClase.Text += GestorSQL.DescriptorNumeroIndividuosEnClase(int.Parse(ClsNodosDR["clase_id"].ToString()));
					}
					nodoPadre.Nodes.Add(ClsNodoClase);
				}
				ClsNodosDR.Close();
			}
		}

		/// <summary>
		/// Drops the loaded children of every sibling of Nodo, leaving only the selected branch
		/// populated. AfterSelect calls it at each level up to the root, so below any node at most
		/// one child keeps children. A node without a parent, the root, is left as it is.
		/// </summary>
		private void CerrarHermanos(TreeNode Nodo)
		{
			TreeNode objNodoPadre = Nodo.Parent;
			if (objNodoPadre != null)
			{
				foreach (TreeNode objNodoHermano in objNodoPadre.Nodes)
				{
					if ((objNodoHermano != Nodo))
						objNodoHermano.Nodes.Clear();
				}
			}
		}

		/// <summary>
		/// Fills the rank label and link boxes for one tree node from InformacionNodoDR. The row's
		/// nivel picks the slot (1 to 4 map to order to species); a nivel of 0 or below changes
		/// nothing. The four link boxes of that rank are hidden first, then each '|'-separated
		/// entry of the url column re-enables the box for its prefix with the URL as Tag.
		/// </summary>
		private void NodoInformacion(TreeNode Nodo)
		{
			object[] arrTag = (object[])Nodo.Tag;
			SQLiteDataReader clsNodosDR = GestorSQL.InformacionNodoDR((int)arrTag[1]);

			if ((clsNodosDR != null))
			{
				if (clsNodosDR.Read())
				{
					int nivel = int.Parse(clsNodosDR["nivel"].ToString());
					if (nivel > 0)
					{
						var etiquetaNivel = TaxLabels[nivel - 1];
						var pbEnlace = this.PBEnlaces[nivel - 1];
						var pbEnlace2 = this.PBEnlaces2[nivel - 1];
						var pbEnlace3 = this.PBEnlaces3[nivel - 1];
						var pbEnlace4 = this.PBEnlaces4[nivel - 1];

						pbEnlace.Visible = false;
						pbEnlace2.Visible = false;
						pbEnlace3.Visible = false;
						pbEnlace4.Visible = false;

						etiquetaNivel.Text = clsNodosDR["nombre"].ToString();

						var links = clsNodosDR["url"].ToString();
						// Only a value containing '|' is parsed; a single entry without a
						// separator leaves every link box of the rank hidden.
						if (links.Contains("|"))
						{
							var twolinks = links.Split('|');

							foreach (var link in twolinks)
							{
								// Prefix tests ignore case, and the cut drops the prefix and one
								// more character: for the 8 letters 'fishbase', one separator and
								// a URL, Substring(9) yields the URL. The Length > 9 check
								// requires at least one character after that.
								if (link.ToLowerInvariant().StartsWith("fishbase"))
								{
									if (link.Length > 9)
									{
										String URLLink = link.Substring(9);
										pbEnlace.Tag = URLLink;
										pbEnlace.Visible = true;
									}
                                }

                                // Four letters plus one separator, so the URL starts at index 5.
                                if (link.ToLowerInvariant().StartsWith("iucn"))
                                {
                                    if (link.Length > 5)
                                    {
                                        String URLLink = link.Substring(5);
                                        pbEnlace3.Tag = URLLink;
                                        pbEnlace3.Visible = true;
                                    }
                                }

                                // Three letters plus one separator, so the URL starts at index 4.
                                if (link.ToLowerInvariant().StartsWith("fao"))
                                {
                                    if (link.Length > 4)
                                    {
                                        String URLLink = link.Substring(4);
                                        pbEnlace4.Tag = URLLink;
                                        pbEnlace4.Visible = true;
                                    }
                                }

                                // Same cut as for fao; the pdf target goes to the second link box,
                                // which pictureBoxLink_MouseClick opens like any URL.
                                if (link.ToLowerInvariant().StartsWith("pdf"))
                                {
                                    if (link.Length > 4)
                                    {
                                        String URLLink = link.Substring(4);
                                        pbEnlace2.Tag = URLLink;
                                        pbEnlace2.Visible = true;
                                    }
                                }
                            }
                        }
                    }
					clsNodosDR.Close();
				}
			}
		}

		/// <summary>
		/// Per-rank link boxes filled in Load; each visible box keeps its URL string in Tag for
		/// pictureBoxLink_MouseClick.
		/// </summary>
		private PictureBox[] PBEnlaces = new PictureBox[4];
        private PictureBox[] PBEnlaces2 = new PictureBox[4];
        private PictureBox[] PBEnlaces3 = new PictureBox[4];
        private PictureBox[] PBEnlaces4 = new PictureBox[4];
		/// <summary>
		/// Rank name labels, order to species, indexed by the database nivel minus one.
		/// </summary>
		private Label[] TaxLabels = new Label[4];

		/// <summary>
		/// Points picImagen at the file for the node name, raises NuevaImagenSeleccionada and then
		/// deletes the file the box showed before. An empty name hides the box and raises the empty
		/// event. The old path is read first because ImageLocation is overwritten before the delete
		/// runs.
		/// </summary>
		private void MostrarImagen(string strImagenNombre, TipoNivelJerarquico nivelJerarquico)
		{
			string strImagenAnterior = picImagen.ImageLocation;
			if ((strImagenNombre.Length == 0))
			{
				picImagen.ImageLocation = string.Empty;
				picImagen.Visible = false;
				GeneraEventoSeleccionImagen(string.Empty, string.Empty, TipoNivelJerarquico.Desconocido);
			}
			else
			{
				if ((nivelJerarquico == TipoNivelJerarquico.Especie))
				{
					// Species text carries the count suffix from CargarHijos, and cutting one
					// character before the first '(' removes it: 'Xus yus (3)' has '(' at 8, so
					// Remove(7) keeps 'Xus yus'. The text has to contain '(' here, otherwise
					// Remove throws.
					strImagenNombre = strImagenNombre.Remove(strImagenNombre.IndexOf("(") - 1);
				}
				// Tag keeps the bare name, which toolstripmenuitemMultiIdioma_Click passes on to
				// formGestorImagen.
				picImagen.Tag = strImagenNombre;
				string strImagenRuta = CriptoFichero.ArchivoImagen(strImagenNombre);
				// An empty path means no image file for the name; the box is hidden but the event
				// below still fires, carrying that empty path.
				if (strImagenRuta.Length > 0)
				{
					picImagen.ImageLocation = strImagenRuta;
					picImagen.Visible = true;
				}
				else
				{
					picImagen.ImageLocation = string.Empty;
					picImagen.Visible = false;
				}
				GeneraEventoSeleccionImagen(strImagenNombre, strImagenRuta, nivelJerarquico);
			}
			if (strImagenAnterior != null && strImagenAnterior.Length > 0)
			{
				if (File.Exists(strImagenAnterior))
				{
					// The wait cursor stays up until the delete loop ends and is reset afterwards,
					// even when the file had already gone.
					bool boolFichero = true;
					int intIntentos = 0;
					Cursor = Cursors.WaitCursor;
					// The delete is retried with DoEvents, and a file that can never be deleted
					// is given up after a limited number of attempts.
					while (boolFichero && intIntentos++ < CriptoFichero.IntentosBorradoTemporal)
					{
						try
						{
							File.Delete(strImagenAnterior);
							boolFichero = false;
						}
						catch
						{
							// DoEvents lets pending messages run before the next try. Because
							// intIntentos is post-incremented in the test, at most
							// IntentosBorradoTemporal attempts are made: with 3, the values 0, 1
							// and 2 pass.
							Application.DoEvents();
							boolFichero = true;
						}
					}
				}
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Raised with the form's Name as origin, the image name, its path and the rank; an empty
		/// name and path mean no image is selected.
		/// </summary>
		public event DelegadoVisualizacionImagenes NuevaImagenSeleccionada;

		/// <summary>
		/// Does nothing when no handler is attached.
		/// </summary>
		private void GeneraEventoSeleccionImagen(string strNombreImagen, string strRutaImagen, TipoNivelJerarquico nivelJerarquico)
		{
			if (NuevaImagenSeleccionada != null)
			{
				NuevaImagenSeleccionada(this.Name, strNombreImagen, strRutaImagen, nivelJerarquico);
			}
		}

		/// <summary>
		/// Set when a link is launched from an icon click and cleared by LinkTimer one second
		/// later; while it is set, further icon clicks open nothing.
		/// </summary>
		bool BlockLinks = false;

		private System.Windows.Forms.Timer LinkTimer;

		/// <summary>
		/// Stopping the timer here makes each launch block links for exactly one interval.
		/// </summary>
		private void LinkTimer_Tick(object sender, EventArgs e)
		{
			LinkTimer.Stop();
			BlockLinks = false;
		}

		/// <summary>
		/// Drives the whole display for the chosen node. It reloads and expands the node's
		/// children, clears the rank panel from the node's rank down and shows its picture. It then
		/// walks up to the root, refreshing each node's rank label and links and pruning siblings
		/// on the way. Every SelectedNode assignment in SeleccionaNodo comes through here, which is
		/// how that method finds children already loaded.
		/// </summary>
		private void trvClasificacion_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if ((e.Node != null))
			{
				CargarHijos(e.Node);
				e.Node.Expand();
				// Clears slots Level-1 to 3: Level 1 clears all four, Level 2 clears family, genus
				// and species, Level 4 only species. At Level 5 the start index is 4, so nothing
				// is cleared and the upward walk overwrites what it reaches.
				if (e.Node.Level >= 1)
				{
					for (int i = e.Node.Level - 1; i < 4; i++)
					{
						this.TaxLabels[i].Text = string.Empty;
						this.PBEnlaces[i].Tag = null;
						this.PBEnlaces2[i].Tag = null;
						this.PBEnlaces3[i].Tag = null;
						this.PBEnlaces4[i].Tag = null;
						this.PBEnlaces[i].Visible = false;
						this.PBEnlaces2[i].Visible = false;
						this.PBEnlaces3[i].Visible = false;
						this.PBEnlaces4[i].Visible = false;
					}
				}

				// Tree levels 2 to 5 map to order, family, genus and species; the root and the
				// superclasses stay Desconocido.
				TipoNivelJerarquico nivelJerarquico = TipoNivelJerarquico.Desconocido;
				if ((trvClasificacion.SelectedNode.Level == 5))
				{
					nivelJerarquico = TipoNivelJerarquico.Especie;
				}
				else if ((trvClasificacion.SelectedNode.Level == 4))
				{
					nivelJerarquico = TipoNivelJerarquico.Genero;
				}
				else if ((trvClasificacion.SelectedNode.Level == 3))
				{
					nivelJerarquico = TipoNivelJerarquico.Familia;
				}
				else if ((trvClasificacion.SelectedNode.Level == 2))
				{
					nivelJerarquico = TipoNivelJerarquico.Orden;
				}

				// e.Node.Text still has any count suffix; MostrarImagen strips it only for
				// Especie.
				MostrarImagen(e.Node.Text, nivelJerarquico);


				TreeNode objNodo = e.Node;
				// The root's id, -1, is the stop mark for the upward walk.
				object[] objArrNodosInfo = (object[])trvClasificacion.Nodes[0].Tag;
				int intArrNodo = (int)objArrNodosInfo[1];

				object[] objArrTagClase = (object[])objNodo.Tag;
				int intTagClase = (int)objArrTagClase[1];

				// Each pass handles one node, from the selected one up to the child of the root,
				// so a species selection visits species, genus, family, order and superclass in
				// turn. Superclass nodes, with id 0, reach NodoInformacion too.
				while ((intTagClase != intArrNodo))
				{
					CerrarHermanos(objNodo);
					NodoInformacion(objNodo);
					objNodo = objNodo.Parent;
					objArrTagClase = (object[])objNodo.Tag;
					intTagClase = (int)objArrTagClase[1];
				}

				// The common-names dialog and the map need a species' scientific name, so these
				// menu items are enabled only at Level 5.
				toolstripmenuitemConsultarNombresComunes.Enabled = (trvClasificacion.SelectedNode.Level == 5);
				toolstripmenuitemMapa.Enabled = (trvClasificacion.SelectedNode.Level == 5);
			}
			// TMHoverItem follows the selected node, not the one under the pointer;
			// trvClasificacion_MouseMove uses it to show the hand cursor over that node's icons.
			TMHoverItem = e.Node;
		}

		/// <summary>
		/// A right click selects the node under the pointer before the context menu opens, so the
		/// menu acts on it; GetNodeAt gives null over empty space, which clears the selection.
		/// </summary>
		private void trvClasificacion_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
				trvClasificacion.SelectedNode = trvClasificacion.GetNodeAt(e.X, e.Y);
		}

		/// <summary>
		/// Opens the common-names dialog modally for a species node, passing the class id from
		/// Tag[1] and the node text as displayed, and disposes the dialog after it closes.
		/// </summary>
		private void trvClasificacion_DoubleClick(object sender, EventArgs e)
		{
			if (trvClasificacion.SelectedNode != null && trvClasificacion.SelectedNode.Level == 5)
			{
				object[] objArrTag = (object[])trvClasificacion.SelectedNode.Tag;
				int intClaseID = (int)objArrTag[1];
				formNombresComunesClase frmNC = new formNombresComunesClase(intClaseID, trvClasificacion.SelectedNode.Text, string.Empty);
				frmNC.ShowDialog();
				frmNC.Dispose();
			}
		}

		/// <summary>
		/// Flips the property below, which collapses or shows the search panel and swaps the button
		/// image.
		/// </summary>
		private void buttonActivarBusqueda_Click(object sender, EventArgs e)
		{
			this.ActivarBusqueda = !this.ActivarBusqueda;
		}

		/// <summary>
		/// Rows of the last scientific-name search; replaced and disposed by
		/// InicializaPresentacionResultadoBusqueda(true).
		/// </summary>
		private DataTable m_dttResultadosBuscador = null;

		/// <summary>
		/// Set while the form changes search controls itself, such as clearing the text or
		/// unchecking the level boxes, so the TextChanged and CheckedChanged handlers skip their
		/// searches.
		/// </summary>
		private bool m_bolOperacionPrivada = false;

		private void tabcontrolBuscador_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// With incremental search on, each keystroke reruns the query.
		/// </summary>
		private void textboxBusqueda_TextChanged(object sender, System.EventArgs e)
		{
			if (!m_bolOperacionPrivada & checkboxBusquedaIncremental.Checked)
			{
				BuscarElementos();
			}
		}

		private void buttonIniciarBusqueda_Click(object sender, System.EventArgs e)
		{
			BuscarElementos();
		}

		/// <summary>
		/// CheckedChanged also fires for the radio button losing its check; testing Checked keeps a
		/// switch to one search.
		/// </summary>
		private void radiobuttonPatronInicial_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radiobuttonPatronInicial.Checked & checkboxBusquedaIncremental.Checked)
			{
				BuscarElementos();
			}
		}

		private void radiobuttonPatronIntermedio_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radiobuttonPatronIntermedio.Checked & checkboxBusquedaIncremental.Checked)
			{
				BuscarElementos();
			}
		}

		private void radiobuttonPatronFinal_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radiobuttonPatronFinal.Checked & checkboxBusquedaIncremental.Checked)
			{
				BuscarElementos();
			}
		}

		/// <summary>
		/// Tag[0] is the clase_id. NodoClase supplies the node's id, nivel and superclass, which
		/// SeleccionaNodo uses to select it in the tree; an id of 0 or below means no node was
		/// found.
		/// </summary>
		private void listviewResultadoBusqueda_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listviewResultadoBusqueda.SelectedItems.Count == 1)
			{
				object[] objArrTag = (object[])listviewResultadoBusqueda.SelectedItems[0].Tag;
				InfoNodoClase objNodoClase = GestorSQL.NodoClase(int.Parse(objArrTag[0].ToString()));
				if (objNodoClase.IDNodo > 0)
				{
					SeleccionaNodo(objNodoClase.IDNodo, objNodoClase.Nivel, objNodoClase.SuperClase);
				}
			}
		}

		/// <summary>
		/// Clears the old results first, so an empty box leaves an empty list. The text becomes a
		/// LIKE pattern with % wildcards: 'sal' turns into 'sal%', '%sal%' or '%sal' for start,
		/// middle or end matching. With none of the three radio buttons checked the text is sent
		/// unchanged.
		/// </summary>
		private void BuscarElementos()
		{
			InicializaPresentacionResultadoBusqueda(true);
			if (textboxBusqueda.Text.Length == 0)
				return;

			string strPatronBuscado = textboxBusqueda.Text;
			if (radiobuttonPatronInicial.Checked)
			{
				strPatronBuscado = strPatronBuscado + "%";
			}
			else if (radiobuttonPatronIntermedio.Checked)
			{
				strPatronBuscado = "%" + strPatronBuscado + "%";
			}
			else if (radiobuttonPatronFinal.Checked)
			{
				strPatronBuscado = "%" + strPatronBuscado;
			}
			// The first flag asks for any level; the other four limit the search to order, family,
			// genus and species when the any-level box is off.
			m_dttResultadosBuscador = GestorSQL.ListaClasesBuscador(strPatronBuscado, checkboxCualquierNivel.Checked, checkboxIncluirNivelOrden.Checked, checkboxIncluirNivelFamilia.Checked, checkboxIncluirNivelGenero.Checked, checkboxIncluirNivelEspecie.Checked);

			PresentaResultadoBusqueda();
		}

		/// <summary>
		/// Resets the result list, header, count label and cancel button. With true it also
		/// disposes the stored table; PresentaResultadoBusqueda passes false so it can redraw the
		/// same rows in another layout.
		/// </summary>
		private void InicializaPresentacionResultadoBusqueda(bool bolInicializarDatos)
		{
			this.listviewResultadoBusqueda.Groups.Clear();
			this.listviewResultadoBusqueda.Items.Clear();
			this.listviewResultadoBusqueda.HeaderStyle = ColumnHeaderStyle.None;
			this.labelResumenResultados.Text = string.Empty;
			this.buttonAnularBusqueda.Visible = false;

			if (bolInicializarDatos)
			{
				if (null != m_dttResultadosBuscador)
				{
					m_dttResultadosBuscador.Dispose();
				}
				m_dttResultadosBuscador = null;
			}
		}

		/// <summary>
		/// Renders m_dttResultadosBuscador in the layout chosen by checkboxAgruparClases, then
		/// writes the count through the localized format string and shows the cancel button only
		/// when items exist.
		/// </summary>
		private void PresentaResultadoBusqueda()
		{
			InicializaPresentacionResultadoBusqueda(false);
			if (this.checkboxAgruparClases.Checked)
			{
				PresentaResultadoBusquedaFormatoAgrupado();
			}
			else
			{
				PresentaResultadoBusquedaFormatoLista();
			}
			this.labelResumenResultados.Text = string.Format(GestorRecursos.CadenaTexto("NombresComunesClase_ElementosEncontrados"), this.listviewResultadoBusqueda.Items.Count.ToString());
			this.buttonAnularBusqueda.Visible = (this.listviewResultadoBusqueda.Items.Count > 0);
		}

		/// <summary>
		/// Looks for the jpg named after the given text under IMG beside the executable, inside a
		/// subfolder named by IdiomaDefecto when that setting is not empty. For setting 'es' and
		/// name 'X' the path is the executable's folder, then IMG, es and X.jpg.
		/// </summary>
		public bool HasImage(String strNombreArchivoEncriptado)
		{
			String image_name = "";

			if (Properties.Settings.Default.IdiomaDefecto == "")
			{
				image_name = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IMG" + Path.DirectorySeparatorChar + strNombreArchivoEncriptado + ".jpg";
			}
			else
			{
				image_name = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "IMG" + Path.DirectorySeparatorChar + "" + Properties.Settings.Default.IdiomaDefecto + Path.DirectorySeparatorChar + strNombreArchivoEncriptado + ".jpg";
			}

			if (File.Exists(image_name))
				return true;
			else
				return false;
		}
        /// <summary>
        /// Same lookup in MAPAS, with no language subfolder.
        /// </summary>
        public bool HasMap(String strNombreArchivoEncriptado)
        {
            String image_name = "";

            image_name = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "MAPAS" + Path.DirectorySeparatorChar + strNombreArchivoEncriptado + ".jpg";

            if (File.Exists(image_name))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns four flags for the node's url column, in the order fishbase, iucn, fao, pdf. A
        /// flag is set when an entry with that prefix has text after the prefix and its separator.
        /// The value is parsed only when it contains '|'; any other non-empty value shows a message
        /// box and leaves all four false.
        /// </summary>
        public bool[] HasLinks(long ClaseId)
        {
            bool[] bolArr = new Boolean[4];
            bolArr[0] = false;
            bolArr[1] = false;
            bolArr[2] = false;
            bolArr[3] = false;

            if (ClaseId == 1114)
            {
                Console.WriteLine("Stop");
            }

            // The long id is narrowed to int for the query.
            SQLiteDataReader clsNodosDR = GestorSQL.InformacionNodoDR((int)ClaseId);

            if ((clsNodosDR != null))
            {
                if (clsNodosDR.Read())
                {
                    int nivel = int.Parse(clsNodosDR["nivel"].ToString());
                    if (nivel > 0)
                    {
                        var links = clsNodosDR["url"].ToString();
                        if (links.Contains("|"))
                        {
                            var twolinks = links.Split('|');

                            foreach (var link in twolinks)
                            {
                                // Blank pieces, such as the one after a trailing '|', are skipped.
                                if (String.IsNullOrWhiteSpace(link))
                                {
                                    continue;
                                }

                                if (link.ToLowerInvariant().StartsWith("fishbase"))
                                {
                                    if (link.Length > 9)
                                        bolArr[0] = true;
                                }

                                if (link.ToLowerInvariant().StartsWith("iucn"))
                                {
                                    if (link.Length > 5)
                                        bolArr[1] = true;
                                }

                                if (link.ToLowerInvariant().StartsWith("fao"))
                                {
                                    if (link.Length > 4)
                                        bolArr[2] = true;
                                }

                                if (link.ToLowerInvariant().StartsWith("pdf"))
                                {
                                    if (link.Length > 4)
                                        bolArr[3] = true;
                                }
                            }
                        }
                        else if (links.Length > 0)
                        {
                            MessageBox.Show("Wrong format in HasLinks");
                        }
                    }
                }
                // The reader is closed whether or not a row was read.
                clsNodosDR.Close();
            }

            return bolArr;
        }

        /// <summary>
        /// Combines HasImage, HasMap and HasLinks into the seven flags listed below. Callers pass
        /// the number of items being shown: tree loads pass 1 and the search lists pass their row
        /// count. A search with 201 or more rows therefore skips the file and database checks and
        /// marks every item overloaded, which the drawing code treats as no icons.
        /// </summary>
        private bool[] HasItems(int NumberItems, String Text, long ClaseId)
        {
            // Devuelve el tipo de elemento que muestra
            // [0] -> Sobrecargado
            // [1] -> Imagen
            // [2] -> Mapa distribución
            // [3] -> Enlace Fishbase
            // [4] -> Enlace IUCN
            // [5] -> Enlace FAO
            // [6] -> Enlace PDF

            bool[] bolArr = new Boolean[7];

            if (NumberItems > 200) // Demasiados elementos para comprobar su contenido
            {
                bolArr[0] = true; // Sobrecargado
                return bolArr;
            }

            // Imagen incluida
            bolArr[0] = false;
            if (HasImage(Text) == true) bolArr[1] = true; else bolArr[1] = false;

            // Mapa incluido
            if (HasMap(Text) == true) bolArr[2] = true; else bolArr[2] = false;

            // Enlaces incluidos
            bool[] links = HasLinks(ClaseId);
            if (links[0] == true) bolArr[3] = true; else bolArr[3] = false;
            if (links[1] == true) bolArr[4] = true; else bolArr[4] = false;
            if (links[2] == true) bolArr[5] = true; else bolArr[5] = false;
            if (links[3] == true) bolArr[6] = true; else bolArr[6] = false;

            return bolArr;
        }

        /// <summary>
        /// Two-column layout in which SubItems[0] is the rank name, taken from the matching level
        /// checkbox text, and SubItems[1] is the scientific name. The Tag is { clase_id, flags },
        /// the reverse of the tree's order, and DrawItem and MouseUp rely on that order.
        /// </summary>
        private void PresentaResultadoBusquedaFormatoLista()
		{
			this.listviewResultadoBusqueda.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.listviewResultadoBusqueda.Columns.Clear();
			this.listviewResultadoBusqueda.Columns.Add(this.columnheaderNivel);
			this.listviewResultadoBusqueda.Columns.Add(this.columnheaderNodo);
			if (m_dttResultadosBuscador != null && m_dttResultadosBuscador.Rows.Count > 0)
			{
				foreach (DataRow drw in m_dttResultadosBuscador.Rows)
				{
					ListViewItem ClsItemElemento = new ListViewItem(new String[] { string.Empty, drw["Nombre"].ToString() });
					Object o = drw["clase_id"];

					// The (long) unbox works only when clase_id comes back in the table as an
					// Int64.
					bool[] ContentFlagArray = HasItems(m_dttResultadosBuscador.Rows.Count, drw["Nombre"].ToString(), (long)o);
					ClsItemElemento.Tag = new Object[] { o, ContentFlagArray };

					// A Nivel outside 1 to 4 leaves the first column empty.
					if (int.Parse(drw["Nivel"].ToString()) == 1)
					{
						ClsItemElemento.SubItems[0].Text = this.checkboxIncluirNivelOrden.Text;
					}
					else if (int.Parse(drw["Nivel"].ToString()) == 2)
					{
						ClsItemElemento.SubItems[0].Text = this.checkboxIncluirNivelFamilia.Text;
					}
					else if (int.Parse(drw["Nivel"].ToString()) == 3)
					{
						ClsItemElemento.SubItems[0].Text = this.checkboxIncluirNivelGenero.Text;
					}
					else if (int.Parse(drw["Nivel"].ToString()) == 4)
					{
						ClsItemElemento.SubItems[0].Text = this.checkboxIncluirNivelEspecie.Text;
					}
					ClsItemElemento.ImageIndex = 2;
					this.listviewResultadoBusqueda.Items.Add(ClsItemElemento);
				}
			}
		}

		/// <summary>
		/// One-column layout with up to four groups built from DataTable.Select on nivel 1 to 4;
		/// rows with any other nivel are not shown. Each item goes into both its group and the
		/// list's Items, and a group is added only when it received items.
		/// </summary>
		private void PresentaResultadoBusquedaFormatoAgrupado()
		{
			this.listviewResultadoBusqueda.HeaderStyle = ColumnHeaderStyle.None;
			this.listviewResultadoBusqueda.Columns.Clear();
			this.listviewResultadoBusqueda.Columns.Add(this.columnheaderNodo);
			if (m_dttResultadosBuscador != null && m_dttResultadosBuscador.Rows.Count > 0)
			{
				ListViewGroup ClsGrupoOrden = new ListViewGroup(this.checkboxIncluirNivelOrden.Text, HorizontalAlignment.Left);
				foreach (DataRow drw in m_dttResultadosBuscador.Select("nivel=1"))
				{
					ListViewItem ClsItemOrden = new ListViewItem(new string[] { drw["Nombre"].ToString() });
					ClsItemOrden.ImageIndex = 2;
					Object o = drw["clase_id"];
					bool[] ContentFlagArray = HasItems(m_dttResultadosBuscador.Rows.Count, ClsItemOrden.Text, (long)o);

					ClsItemOrden.Tag = new Object[] { o, ContentFlagArray };
					ClsGrupoOrden.Items.Add(ClsItemOrden);
					this.listviewResultadoBusqueda.Items.Add(ClsItemOrden);
				}
				if (ClsGrupoOrden.Items.Count > 0)
				{
					this.listviewResultadoBusqueda.Groups.Add(ClsGrupoOrden);
				}

				ListViewGroup ClsGrupoFamilia = new ListViewGroup(this.checkboxIncluirNivelFamilia.Text, HorizontalAlignment.Left);
				foreach (DataRow drw in m_dttResultadosBuscador.Select("nivel=2"))
				{
					ListViewItem ClsItemFamilia = new ListViewItem(new string[] { drw["Nombre"].ToString() });
					ClsItemFamilia.ImageIndex = 2;
					Object o = drw["clase_id"];
					bool[] ContentFlagArray = HasItems(m_dttResultadosBuscador.Rows.Count, ClsItemFamilia.Text, (long)o);

					ClsItemFamilia.Tag = new Object[] { o, ContentFlagArray };
					ClsGrupoFamilia.Items.Add(ClsItemFamilia);
					this.listviewResultadoBusqueda.Items.Add(ClsItemFamilia);
				}
				if (ClsGrupoFamilia.Items.Count > 0)
				{
					this.listviewResultadoBusqueda.Groups.Add(ClsGrupoFamilia);
				}

				ListViewGroup ClsGrupoGenero = new ListViewGroup(this.checkboxIncluirNivelGenero.Text, HorizontalAlignment.Left);
				foreach (DataRow drw in m_dttResultadosBuscador.Select("nivel=3"))
				{
					ListViewItem ClsItemGenero = new ListViewItem(new string[] { drw["Nombre"].ToString() });
					ClsItemGenero.ImageIndex = 2;

					Object o = drw["clase_id"];
					bool[] ContentFlagArray = HasItems(m_dttResultadosBuscador.Rows.Count, ClsItemGenero.Text, (long)o);

					ClsItemGenero.Tag = new Object[] { o, ContentFlagArray };
					ClsGrupoGenero.Items.Add(ClsItemGenero);
					this.listviewResultadoBusqueda.Items.Add(ClsItemGenero);
				}
				if (ClsGrupoGenero.Items.Count > 0)
				{
					this.listviewResultadoBusqueda.Groups.Add(ClsGrupoGenero);
				}

				ListViewGroup ClsGrupoEspecie = new ListViewGroup(this.checkboxIncluirNivelEspecie.Text, HorizontalAlignment.Left);
				foreach (DataRow drw in m_dttResultadosBuscador.Select("nivel=4"))
				{
					ListViewItem ClsItemEspecie = new ListViewItem(new string[] { drw["Nombre"].ToString() });
					ClsItemEspecie.ImageIndex = 2;

					Object o = drw["clase_id"];
					bool[] ContentFlagArray = HasItems(m_dttResultadosBuscador.Rows.Count, ClsItemEspecie.Text, (long)o);

					ClsItemEspecie.Tag = new Object[] { o, ContentFlagArray };
					ClsGrupoEspecie.Items.Add(ClsItemEspecie);
					this.listviewResultadoBusqueda.Items.Add(ClsItemEspecie);
				}
				if (ClsGrupoEspecie.Items.Count > 0)
				{
					this.listviewResultadoBusqueda.Groups.Add(ClsGrupoEspecie);
				}
			}
		}

		/// <summary>
		/// Any-level disables and clears the four rank boxes. The private flag keeps the four
		/// unchecks from starting four searches; a single search follows when incremental mode is
		/// on. Unchecking any-level only re-enables the boxes.
		/// </summary>
		private void checkboxCualquierNivel_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.checkboxCualquierNivel.Checked)
			{
				this.checkboxIncluirNivelOrden.Enabled = false;
				this.checkboxIncluirNivelFamilia.Enabled = false;
				this.checkboxIncluirNivelGenero.Enabled = false;
				this.checkboxIncluirNivelEspecie.Enabled = false;
				m_bolOperacionPrivada = true;
				this.checkboxIncluirNivelOrden.Checked = false;
				this.checkboxIncluirNivelFamilia.Checked = false;
				this.checkboxIncluirNivelGenero.Checked = false;
				this.checkboxIncluirNivelEspecie.Checked = false;
				m_bolOperacionPrivada = false;
				if (this.checkboxBusquedaIncremental.Checked)
				{
					BuscarElementos();
				}
			}
			else
			{
				this.checkboxIncluirNivelOrden.Enabled = true;
				this.checkboxIncluirNivelFamilia.Enabled = true;
				this.checkboxIncluirNivelGenero.Enabled = true;
				this.checkboxIncluirNivelEspecie.Enabled = true;
			}
		}

		private void checkboxIncluirNivelOrden_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!m_bolOperacionPrivada & checkboxBusquedaIncremental.Checked)
			{
				BuscarElementos();
			}
		}

		private void checkboxIncluirNivelFamilia_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!m_bolOperacionPrivada & checkboxBusquedaIncremental.Checked)
			{
				BuscarElementos();
			}
		}

		private void checkboxIncluirNivelGenero_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!m_bolOperacionPrivada & checkboxBusquedaIncremental.Checked)
			{
				BuscarElementos();
			}
		}

		private void checkboxIncluirNivelEspecie_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!m_bolOperacionPrivada & checkboxBusquedaIncremental.Checked)
			{
				BuscarElementos();
			}
		}

		/// <summary>
		/// Incremental mode hides the start button and searches at once with the current text.
		/// </summary>
		private void checkboxBusquedaIncremental_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkboxBusquedaIncremental.Checked)
			{
				this.buttonIniciarBusqueda.Visible = false;
				BuscarElementos();
			}
			else
			{
				this.buttonIniciarBusqueda.Visible = true;
			}
		}

		/// <summary>
		/// Regroups only when a list is showing; the stored table is reused, so no new query runs.
		/// </summary>
		private void checkboxAgruparClases_CheckedChanged(object sender, System.EventArgs e)
		{
			if (listviewResultadoBusqueda.Items.Count > 0)
			{
				PresentaResultadoBusqueda();
			}
		}

		/// <summary>
		/// The text is cleared with the private flag set so TextChanged does not search; then the
		/// results and the table are dropped.
		/// </summary>
		private void buttonAnularBusqueda_Click(object sender, System.EventArgs e)
		{
			m_bolOperacionPrivada = true;
			this.textboxBusqueda.Text = string.Empty;
			m_bolOperacionPrivada = false;
			this.InicializaPresentacionResultadoBusqueda(true);
		}

		/// <summary>
		/// True while the search panel is shown; setting it also swaps the button image between
		/// list images 0 (collapsed) and 1 (shown).
		/// </summary>
		public bool ActivarBusqueda
		{
			get
			{
				return !splitcontainerClasificacion.Panel2Collapsed;
			}
			set
			{
				splitcontainerClasificacion.Panel2Collapsed = !value;
				if ((splitcontainerClasificacion.Panel2Collapsed))
				{
					buttonActivarBusqueda.ImageIndex = 0;
				}
				else
				{
					buttonActivarBusqueda.ImageIndex = 1;
				}
			}
		}

		/// <summary>
		/// Rows of the last common-name search, read below through the NombreComun, UsadoEn,
		/// Lengua, NombreCientifico and Nodo columns.
		/// </summary>
		private DataTable m_dttResultadosBuscadorNombreComun = null;
		private void checkboxBusquedaIncrementalComun_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkboxBusquedaIncrementalComun.Checked)
			{
				this.buttonIniciarBusquedaComun.Visible = false;
				BuscarElementosNombreComun();
			}
			else
			{
				this.buttonIniciarBusquedaComun.Visible = true;
			}
		}

		private void textboxBusquedaComun_TextChanged(object sender, System.EventArgs e)
		{
			if (!m_bolOperacionPrivada & checkboxBusquedaIncrementalComun.Checked)
			{
				BuscarElementosNombreComun();
			}
		}

		private void buttonIniciarBusquedaComun_Click(object sender, System.EventArgs e)
		{
			BuscarElementosNombreComun();
		}

		private void radiobuttonPatronInicialComun_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radiobuttonPatronInicialComun.Checked & checkboxBusquedaIncrementalComun.Checked)
			{
				BuscarElementosNombreComun();
			}
		}

		private void radiobuttonPatronIntermedioComun_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radiobuttonPatronIntermedioComun.Checked & checkboxBusquedaIncrementalComun.Checked)
			{
				BuscarElementosNombreComun();
			}
		}

		private void radiobuttonPatronFinalComun_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radiobuttonPatronFinalComun.Checked & checkboxBusquedaIncrementalComun.Checked)
			{
				BuscarElementosNombreComun();
			}
		}

		/// <summary>
		/// Same clearing steps as the scientific tab, for the common-name box and list.
		/// </summary>
		private void buttonAnularBusquedaComun_Click(object sender, System.EventArgs e)
		{
			m_bolOperacionPrivada = true;
			this.textboxBusquedaComun.Text = string.Empty;
			m_bolOperacionPrivada = false;
			this.InicializaPresentacionResultadoBusquedaNombreComun(true);
		}

		private void listviewResultadoBusquedaComun_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listviewResultadoBusquedaComun.SelectedItems.Count == 1)
			{
				// Here the Tag is the Nodo value itself, not an array as in the scientific list.
				InfoNodoClase objNodoClase = GestorSQL.NodoClase(int.Parse(listviewResultadoBusquedaComun.SelectedItems[0].Tag.ToString()));
				if (objNodoClase.IDNodo > 0)
				{
					SeleccionaNodo(objNodoClase.IDNodo, objNodoClase.Nivel, objNodoClase.SuperClase);
				}
			}
		}

		private void checkboxAgruparClasesComun_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.listviewResultadoBusquedaComun.Items.Count > 0)
			{
				PresentaResultadoBusquedaNombreComun();
			}
		}

		private void radioButtonOrganizarNombreComun_CheckedChanged(object sender, System.EventArgs e)
		{
			// Each organize option re-renders only when results exist; testing Checked avoids a
			// second render from the option being unchecked.
			if (this.radioButtonOrganizarNombreComun.Checked & listviewResultadoBusquedaComun.Items.Count > 0)
			{
				PresentaResultadoBusquedaNombreComun();
			}
		}

		private void radioButtonOrganizarUsadoEn_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.radioButtonOrganizarUsadoEn.Checked & listviewResultadoBusquedaComun.Items.Count > 0)
			{
				PresentaResultadoBusquedaNombreComun();
			}
		}

		private void radioButtonOrganizarLengua_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.radioButtonOrganizarLengua.Checked & this.listviewResultadoBusquedaComun.Items.Count > 0)
			{
				PresentaResultadoBusquedaNombreComun();
			}
		}

		/// <summary>
		/// Same pattern building as BuscarElementos; this query takes no level filter.
		/// </summary>
		private void BuscarElementosNombreComun()
		{
			InicializaPresentacionResultadoBusquedaNombreComun(true);
			if (textboxBusquedaComun.Text.Length == 0)
				return;

			string strPatronBuscado = textboxBusquedaComun.Text;
			if (radiobuttonPatronInicialComun.Checked)
			{
				strPatronBuscado = strPatronBuscado + "%";
			}
			else if (radiobuttonPatronIntermedioComun.Checked)
			{
				strPatronBuscado = "%" + strPatronBuscado + "%";
			}
			else if (radiobuttonPatronFinalComun.Checked)
			{
				strPatronBuscado = "%" + strPatronBuscado;
			}
			m_dttResultadosBuscadorNombreComun = GestorSQL.ListaClasesBuscadorNombreComun(strPatronBuscado);
			PresentaResultadoBusquedaNombreComun();
		}

		/// <summary>
		/// Same reset as the scientific version, applied to the common-name list and table.
		/// </summary>
		private void InicializaPresentacionResultadoBusquedaNombreComun(bool bolInicializarDatos)
		{
			this.listviewResultadoBusquedaComun.Groups.Clear();
			this.listviewResultadoBusquedaComun.Items.Clear();
			this.listviewResultadoBusquedaComun.HeaderStyle = ColumnHeaderStyle.None;
			this.labelResumenResultadosComun.Text = string.Empty;
			this.buttonAnularBusquedaComun.Visible = false;

			if (bolInicializarDatos)
			{
				if (null != m_dttResultadosBuscadorNombreComun)
				{
					m_dttResultadosBuscadorNombreComun.Dispose();
				}
				m_dttResultadosBuscadorNombreComun = null;
			}
		}

		private void PresentaResultadoBusquedaNombreComun()
		{
			InicializaPresentacionResultadoBusquedaNombreComun(false);
			if (this.checkboxAgruparClasesComun.Checked)
			{
				PresentaResultadoBusquedaNombreComunFormatoAgrupado();
			}
			else
			{
				PresentaResultadoBusquedaNombreComunFormatoLista();
			}
			this.labelResumenResultadosComun.Text = string.Format(GestorRecursos.CadenaTexto("NombresComunesClase_ElementosEncontrados"), this.listviewResultadoBusquedaComun.Items.Count.ToString());
			this.buttonAnularBusquedaComun.Visible = (this.listviewResultadoBusquedaComun.Items.Count > 0);
		}

		/// <summary>
		/// Four columns, with rows sorted by the chosen organize option through DataTable.Select;
		/// BeginUpdate and EndUpdate hold off repainting while items are added.
		/// </summary>
		private void PresentaResultadoBusquedaNombreComunFormatoLista()
		{
			this.listviewResultadoBusquedaComun.BeginUpdate();
			this.Cursor = Cursors.WaitCursor;

			this.listviewResultadoBusquedaComun.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.listviewResultadoBusquedaComun.Columns.Clear();
			this.listviewResultadoBusquedaComun.Columns.Add(this.columnheaderNombreComun);
			this.listviewResultadoBusquedaComun.Columns.Add(this.columnheaderUsadoEn);
			this.listviewResultadoBusquedaComun.Columns.Add(this.columnheaderLengua);
			this.listviewResultadoBusquedaComun.Columns.Add(this.columnheaderNombreCientifico);

			string strSort = string.Empty;
			// With no option checked strSort stays empty and rows keep table order.
			if (this.radioButtonOrganizarNombreComun.Checked) { strSort = "NombreComun"; }
			else if (this.radioButtonOrganizarUsadoEn.Checked) { strSort = "UsadoEn"; }
			else if (this.radioButtonOrganizarLengua.Checked) { strSort = "Lengua"; }

			if (m_dttResultadosBuscadorNombreComun != null && m_dttResultadosBuscadorNombreComun.Rows.Count > 0)
			{
				foreach (DataRow drw in m_dttResultadosBuscadorNombreComun.Select("", strSort))
				{
					ListViewItem ClsItemElemento = new ListViewItem(new String[] { drw["NombreComun"].ToString(), drw["UsadoEn"].ToString(), drw["Lengua"].ToString(), drw["NombreCientifico"].ToString() });
					ClsItemElemento.Tag = drw["Nodo"];
					ClsItemElemento.ImageIndex = 2;

					this.listviewResultadoBusquedaComun.Items.Add(ClsItemElemento);
				}
			}
			this.Cursor = Cursors.Default;
			this.listviewResultadoBusquedaComun.EndUpdate();
		}

		/// <summary>
		/// Groups rows by one column and shows the other three. Rows are sorted by the group key
		/// and then a second key, and a SortedList keyed by the group text collects one
		/// ListViewGroup per distinct value. Rows with the same key share a group, and groups reach
		/// the list in the SortedList's key order.
		/// </summary>
		private void PresentaResultadoBusquedaNombreComunFormatoAgrupado()
		{
			this.listviewResultadoBusquedaComun.BeginUpdate();
			this.Cursor = Cursors.WaitCursor;

			this.listviewResultadoBusquedaComun.HeaderStyle = ColumnHeaderStyle.None;
			this.listviewResultadoBusquedaComun.Columns.Clear();
			if (m_dttResultadosBuscadorNombreComun != null && m_dttResultadosBuscadorNombreComun.Rows.Count > 0)
			{
				if (this.radioButtonOrganizarNombreComun.Checked)
				{
					this.listviewResultadoBusquedaComun.Columns.Add(this.columnheaderUsadoEn);
					this.listviewResultadoBusquedaComun.Columns.Add(this.columnheaderLengua);
					this.listviewResultadoBusquedaComun.Columns.Add(this.columnheaderNombreCientifico);

					SortedList objListaGrupo = new System.Collections.SortedList();
					foreach (DataRow drw in m_dttResultadosBuscadorNombreComun.Select("", "NombreComun, UsadoEn"))
					{
						ListViewItem ClsItemElemento = new ListViewItem(new String[] { drw["UsadoEn"].ToString(), drw["Lengua"].ToString(), drw["NombreCientifico"].ToString() });
						ClsItemElemento.Tag = drw["Nodo"];
						ClsItemElemento.ImageIndex = 2;

						// The first row with a key creates its group; later rows with the same key
						// are appended to it.
						if (objListaGrupo.Contains(drw["NombreComun"].ToString()))
						{
							((ListViewGroup)objListaGrupo[drw["NombreComun"].ToString()]).Items.Add(ClsItemElemento);
						}
						else
						{
							ListViewGroup objListaItem = new ListViewGroup(drw["NombreComun"].ToString(), HorizontalAlignment.Left);
							objListaItem.Items.Add(ClsItemElemento);
							objListaGrupo.Add(drw["NombreComun"].ToString(), objListaItem);
						}
					}
					// Each group is added to the list before its items go into Items, so every
					// item shows under its group.
					IDictionaryEnumerator enumerator = objListaGrupo.GetEnumerator();
					while (enumerator.MoveNext())
					{
						if (((ListViewGroup)enumerator.Value).Items.Count > 0)
						{
							this.listviewResultadoBusquedaComun.Groups.Add(((ListViewGroup)enumerator.Value));
							if (((ListViewGroup)enumerator.Value).Items.Count > 0)
							{
								foreach (ListViewItem lvwitm in ((ListViewGroup)enumerator.Value).Items)
								{
									this.listviewResultadoBusquedaComun.Items.Add(lvwitm);
								}
							}
						}
					}
					// Only the lookup is cleared; the groups and items stay in the list.
					objListaGrupo.Clear();
				}
				else if (this.radioButtonOrganizarUsadoEn.Checked)
				{
					// Same steps keyed by UsadoEn, with the common name as first column.
					this.listviewResultadoBusquedaComun.Columns.Add(this.columnheaderNombreComun);
					this.listviewResultadoBusquedaComun.Columns.Add(this.columnheaderLengua);
					this.listviewResultadoBusquedaComun.Columns.Add(this.columnheaderNombreCientifico);

					SortedList objListaGrupo = new System.Collections.SortedList();
					foreach (DataRow drw in m_dttResultadosBuscadorNombreComun.Select("", "UsadoEn, NombreComun"))
					{
						ListViewItem ClsItemElemento = new ListViewItem(new String[] { drw["NombreComun"].ToString(), drw["Lengua"].ToString(), drw["NombreCientifico"].ToString() });
						ClsItemElemento.Tag = drw["Nodo"];
						ClsItemElemento.ImageIndex = 2;

						if (objListaGrupo.Contains(drw["UsadoEn"].ToString()))
						{
							((ListViewGroup)objListaGrupo[drw["UsadoEn"].ToString()]).Items.Add(ClsItemElemento);
						}
						else
						{
							ListViewGroup objListaItem = new ListViewGroup(drw["UsadoEn"].ToString(), HorizontalAlignment.Left);
							objListaItem.Items.Add(ClsItemElemento);
							objListaGrupo.Add(drw["UsadoEn"].ToString(), objListaItem);
						}
					}
					IDictionaryEnumerator enumerator = objListaGrupo.GetEnumerator();
					while (enumerator.MoveNext())
					{
						if (((ListViewGroup)enumerator.Value).Items.Count > 0)
						{
							this.listviewResultadoBusquedaComun.Groups.Add(((ListViewGroup)enumerator.Value));
							if (((ListViewGroup)enumerator.Value).Items.Count > 0)
							{
								foreach (ListViewItem lvwitm in ((ListViewGroup)enumerator.Value).Items)
								{
									this.listviewResultadoBusquedaComun.Items.Add(lvwitm);
								}
							}
						}
					}
					objListaGrupo.Clear();
				}
				else if (this.radioButtonOrganizarLengua.Checked)
				{
					// Same steps keyed by Lengua.
					this.listviewResultadoBusquedaComun.Columns.Add(this.columnheaderNombreComun);
					this.listviewResultadoBusquedaComun.Columns.Add(this.columnheaderUsadoEn);
					this.listviewResultadoBusquedaComun.Columns.Add(this.columnheaderNombreCientifico);

					SortedList objListaGrupo = new System.Collections.SortedList();
					foreach (DataRow drw in m_dttResultadosBuscadorNombreComun.Select("", "Lengua, NombreComun"))
					{
						ListViewItem ClsItemElemento = new ListViewItem(new String[] { drw["NombreComun"].ToString(), drw["UsadoEn"].ToString(), drw["NombreCientifico"].ToString() });
						ClsItemElemento.Tag = drw["Nodo"];
						ClsItemElemento.ImageIndex = 2;

						if (objListaGrupo.Contains(drw["Lengua"].ToString()))
						{
							((ListViewGroup)objListaGrupo[drw["Lengua"].ToString()]).Items.Add(ClsItemElemento);
						}
						else
						{
							ListViewGroup objListaItem = new ListViewGroup(drw["Lengua"].ToString(), HorizontalAlignment.Left);
							objListaItem.Items.Add(ClsItemElemento);
							objListaGrupo.Add(drw["Lengua"].ToString(), objListaItem);
						}
					}
					IDictionaryEnumerator enumerator = objListaGrupo.GetEnumerator();
					while (enumerator.MoveNext())
					{
						if (((ListViewGroup)enumerator.Value).Items.Count > 0)
						{
							this.listviewResultadoBusquedaComun.Groups.Add(((ListViewGroup)enumerator.Value));
							if (((ListViewGroup)enumerator.Value).Items.Count > 0)
							{
								foreach (ListViewItem lvwitm in ((ListViewGroup)enumerator.Value).Items)
								{
									this.listviewResultadoBusquedaComun.Items.Add(lvwitm);
								}
							}
						}
					}
					objListaGrupo.Clear();
				}
			}
			this.Cursor = Cursors.Default;
			this.listviewResultadoBusquedaComun.EndUpdate();
		}

		/// <summary>
		/// Rows of the last synonym search, read below through the Sinonimo, NombreCientifico and
		/// Nodo columns.
		/// </summary>
		private DataTable m_dttResultadosBuscadorSinonimo = null;
		private void checkboxBusquedaIncrementalSinonimo_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkboxBusquedaIncrementalSinonimo.Checked)
			{
				this.buttonIniciarBusquedaSinonimo.Visible = false;
				BuscarElementosSinonimo();
			}
			else
			{
				this.buttonIniciarBusquedaSinonimo.Visible = true;
			}
		}

		private void textboxBusquedaSinonimo_TextChanged(object sender, System.EventArgs e)
		{
			if (!m_bolOperacionPrivada & checkboxBusquedaIncrementalSinonimo.Checked)
			{
				BuscarElementosSinonimo();
			}
		}

		private void buttonIniciarBusquedaSinonimo_Click(object sender, System.EventArgs e)
		{
			BuscarElementosSinonimo();
		}

		private void radiobuttonPatronInicialSinonimo_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radiobuttonPatronInicialSinonimo.Checked & checkboxBusquedaIncrementalSinonimo.Checked)
			{
				BuscarElementosSinonimo();
			}
		}

		private void radiobuttonPatronIntermedioSinonimo_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radiobuttonPatronIntermedioSinonimo.Checked & checkboxBusquedaIncrementalSinonimo.Checked)
			{
				BuscarElementosSinonimo();
			}
		}

		private void radiobuttonPatronFinalSinonimo_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radiobuttonPatronFinalSinonimo.Checked & checkboxBusquedaIncrementalSinonimo.Checked)
			{
				BuscarElementosSinonimo();
			}
		}

		private void buttonAnularBusquedaSinonimo_Click(object sender, System.EventArgs e)
		{
			m_bolOperacionPrivada = true;
			this.textboxBusquedaSinonimo.Text = string.Empty;
			m_bolOperacionPrivada = false;
			this.InicializaPresentacionResultadoBusquedaSinonimo(true);
		}

		private void listviewResultadoBusquedaSinonimo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listviewResultadoBusquedaSinonimo.SelectedItems.Count == 1)
			{
				// Tag is the Nodo value, as in the common-name list.
				InfoNodoClase objNodoClase = GestorSQL.NodoClase(int.Parse(listviewResultadoBusquedaSinonimo.SelectedItems[0].Tag.ToString()));
				if (objNodoClase.IDNodo > 0)
				{
					SeleccionaNodo(objNodoClase.IDNodo, objNodoClase.Nivel, objNodoClase.SuperClase);
				}
			}
		}

		/// <summary>
		/// Same pattern building as the other searches; synonyms get neither grouping nor sorting.
		/// </summary>
		private void BuscarElementosSinonimo()
		{
			InicializaPresentacionResultadoBusquedaSinonimo(true);
			if (textboxBusquedaSinonimo.Text.Length == 0)
				return;

			string strPatronBuscado = textboxBusquedaSinonimo.Text;
			if (radiobuttonPatronInicialSinonimo.Checked)
			{
				strPatronBuscado = strPatronBuscado + "%";
			}
			else if (radiobuttonPatronIntermedioSinonimo.Checked)
			{
				strPatronBuscado = "%" + strPatronBuscado + "%";
			}
			else if (radiobuttonPatronFinalSinonimo.Checked)
			{
				strPatronBuscado = "%" + strPatronBuscado;
			}
			m_dttResultadosBuscadorSinonimo = GestorSQL.ListaClasesBuscadorSinonimo(strPatronBuscado);
			PresentaResultadoBusquedaSinonimo();
		}

		/// <summary>
		/// Unlike the other two resets, this one leaves the groups alone, as the synonym list is
		/// never given any.
		/// </summary>
		private void InicializaPresentacionResultadoBusquedaSinonimo(bool bolInicializarDatos)
		{
			this.listviewResultadoBusquedaSinonimo.Items.Clear();
			this.listviewResultadoBusquedaSinonimo.HeaderStyle = ColumnHeaderStyle.None;
			this.labelResumenResultadosSinonimo.Text = string.Empty;
			this.buttonAnularBusquedaSinonimo.Visible = false;

			if (bolInicializarDatos)
			{
				if (null != m_dttResultadosBuscadorSinonimo)
				{
					m_dttResultadosBuscadorSinonimo.Dispose();
				}
				m_dttResultadosBuscadorSinonimo = null;
			}
		}

		/// <summary>
		/// Two columns, rows in table order, with the count written through its own resource
		/// string.
		/// </summary>
		private void PresentaResultadoBusquedaSinonimo()
		{
			InicializaPresentacionResultadoBusquedaSinonimo(false);
			this.listviewResultadoBusquedaSinonimo.BeginUpdate();
			this.Cursor = Cursors.WaitCursor;

			this.listviewResultadoBusquedaSinonimo.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			if (m_dttResultadosBuscadorSinonimo != null && m_dttResultadosBuscadorSinonimo.Rows.Count > 0)
			{
				foreach (DataRow drw in m_dttResultadosBuscadorSinonimo.Rows)
				{
					ListViewItem ClsItemElemento = new ListViewItem(new String[] { drw["Sinonimo"].ToString(), drw["NombreCientifico"].ToString() });
					ClsItemElemento.Tag = drw["Nodo"];
					ClsItemElemento.ImageIndex = 2;
					this.listviewResultadoBusquedaSinonimo.Items.Add(ClsItemElemento);
				}
			}
			this.Cursor = Cursors.Default;
			this.listviewResultadoBusquedaSinonimo.EndUpdate();
			this.labelResumenResultadosSinonimo.Text = string.Format(GestorRecursos.CadenaTexto("SinonimosClase_ElementosEncontrados"), this.listviewResultadoBusquedaSinonimo.Items.Count.ToString());
			this.buttonAnularBusquedaSinonimo.Visible = (this.listviewResultadoBusquedaSinonimo.Items.Count > 0);
		}

		/// <summary>
		/// Selects a class's tree node by first selecting its ancestors, recursively, down from the
		/// superclass. Each SelectedNode assignment runs AfterSelect, which loads that node's
		/// children, so the next level can be found among them. For a species at nivel 4 the calls
		/// go genus, family, order, then nivel 0, which matches the superclass by text. Returns the
		/// selected node, or null when a step finds no match, in which case the deeper levels are
		/// skipped.
		/// </summary>
		private TreeNode SeleccionaNodo(int intIDNodo, int intNivel, string strSuperClase)
		{
			TreeNode objReturn = null;
			if (intIDNodo == 0 || intNivel == 0)
			{
				foreach (TreeNode objSuperClase in trvClasificacion.Nodes[0].Nodes)
				{
					if (objSuperClase.Text == strSuperClase)
					{
						this.trvClasificacion.SelectedNode = objSuperClase;
						objReturn = objSuperClase;
						break;
					}
				}
			}
			else
			{
				InfoNodoClase objNodoClase = GestorSQL.NodoClase(intIDNodo);

				// The parent's id and nivel minus one move one rank up; the superclass name is
				// carried along for the base case.
				TreeNode objNodoPadre = SeleccionaNodo(objNodoClase.IDNodoPadre, objNodoClase.Nivel - 1, objNodoClase.SuperClase);
				if (objNodoPadre != null && objNodoPadre.Nodes.Count > 0)
				{
					int intIDClaseTag;
					object[] objTag;
					foreach (TreeNode objNodoHijo in objNodoPadre.Nodes)
					{
						objTag = (object[])objNodoHijo.Tag;
						intIDClaseTag = (int)objTag[1];
						if (intIDClaseTag == intIDNodo)
						{
							this.trvClasificacion.SelectedNode = objNodoHijo;
							objReturn = objNodoHijo;
							break;
						}
					}
				}
			}

			return objReturn;
		}

		/// <summary>
		/// Opens the common-names dialog for a species with the count suffix cut off the node text;
		/// the id is read through ToString and int.Parse.
		/// </summary>
		private void toolstripmenuitemConsultarNombresComunes_Click(object sender, EventArgs e)
		{
			if (trvClasificacion.SelectedNode != null && trvClasificacion.SelectedNode.Level == 5)
			{
				object[] objArrTag = (object[])trvClasificacion.SelectedNode.Tag;
				formNombresComunesClase frmNC = new formNombresComunesClase(int.Parse(objArrTag[1].ToString()), trvClasificacion.SelectedNode.Text.Remove(trvClasificacion.SelectedNode.Text.IndexOf("(") - 1), string.Empty);
				frmNC.ShowDialog();
				frmNC.Dispose();
			}
		}

		/// <summary>
		/// Needs an image name in picImagen.Tag; the dialog's own image-change event is forwarded
		/// through gestorImagen_NuevaImagenSeleccionada.
		/// </summary>
		private void toolstripmenuitemMultiIdioma_Click(object sender, EventArgs e)
		{
			if (picImagen.Tag != null && picImagen.Tag.ToString() != string.Empty)
			{
				formGestorImagen frmGI = new formGestorImagen(Path.GetFileName(picImagen.Tag.ToString()), picImagen, ControlImagenFondo);
				frmGI.NuevaImagenSeleccionada += new DelegadoVisualizacionImagenes(gestorImagen_NuevaImagenSeleccionada);
				frmGI.ShowDialog();
				frmGI.Dispose();
			}
		}

		/// <summary>
		/// Opens the map window modelessly for the species' bare name; this handler does not
		/// dispose it.
		/// </summary>
		private void toolstripmenuitemMapa_Click(object sender, EventArgs e)
		{
			if (trvClasificacion.SelectedNode != null && trvClasificacion.SelectedNode.Level == 5)
			{
				String strNombreCientifico = trvClasificacion.SelectedNode.Text;
				strNombreCientifico = strNombreCientifico.Remove(strNombreCientifico.IndexOf("(") - 1);

				formGestorMapa frmMA = new formGestorMapa(strNombreCientifico);
				frmMA.Show();
			}
		}

		/// <summary>
		/// Each move of the outer splitter pulls the inner splitter left by one pixel while its
		/// distance is above zero.
		/// </summary>
		private void splitcontainerEspecies_SplitterMoved(object sender, SplitterEventArgs e)
		{
			if (splitcontainerClasificacion.SplitterDistance > 0)
			{
				splitcontainerClasificacion.SplitterDistance -= 1;
			}
		}

		/// <summary>
		/// A non-empty path from formGestorImagen replaces the picture and its name; the event is
		/// raised in either case.
		/// </summary>
		private void gestorImagen_NuevaImagenSeleccionada(string strOrigenImagen, string strNombreImagen, string strRutaImagen, TipoNivelJerarquico nivelJerarquico)
		{
			if (strRutaImagen.Length > 0)
			{
				picImagen.ImageLocation = strRutaImagen;
				picImagen.Tag = strNombreImagen;
				picImagen.Visible = true;
			}
			GeneraEventoSeleccionImagen(strNombreImagen, strRutaImagen, nivelJerarquico);
		}

		/// <summary>
		/// Opens the URL stored in the clicked link box's Tag through Process.Start, which hands it
		/// to the shell; a null or empty Tag does nothing.
		/// </summary>
		private void pictureBoxLink_MouseClick(object sender, MouseEventArgs e)
		{
			PictureBox pbEnlace = (PictureBox)sender;
			if (pbEnlace.Tag == null)
				return;
			String strUrl = (string)pbEnlace.Tag;
			if (strUrl != "")
			{
				Process.Start(strUrl);
			}
		}

        /// <summary>
        /// Paints every scientific-result row by hand: the list image at x 0, the text at Left +
        /// 20, then one icon per true flag in slots 1 to 6 starting at the text width plus 19.
        /// Icons advance 20 pixels and the map 25. In list mode the text is the rank and the name
        /// joined by ':   ', while grouped mode draws the name alone. MouseUp and MouseMove rebuild
        /// the same offsets to hit-test the icons.
        /// </summary>
        private void listviewResultadoBusqueda_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            if (checkboxAgruparClases.Checked == false)
            {
                e.DrawDefault = false;

                // Indicadores de contenido guardados en el Tag
                object[] tagContent = (object[])e.Item.Tag;
                bool[] ContentFlagArray = (bool[])tagContent[1];

                Image ItemImage = e.Item.ImageList.Images[e.Item.ImageIndex];
                String Content = e.Item.Text;

                if (e.Item.SubItems.Count > 1)
                {
                    String Comun = e.Item.SubItems[1].ToString();
                    // ListViewSubItem.ToString wraps the text in braces after a type label, so the
                    // part between the first '{' and the first '}' is the sub-item text, here the
                    // scientific name.
                    Comun = Comun.Substring(Comun.IndexOf("{") + 1, Comun.IndexOf("}") - Comun.IndexOf("{") - 1);
                    Content = Content + ":   " + Comun;
                }
                e.Graphics.DrawImage(ItemImage, 0, e.Item.Bounds.Top);

                // Size of the Text
                float Contentsize = e.Graphics.MeasureString(Content, e.Item.Font).Width - 7;

                if (e.Item.Selected == false)
                {  // Color de fondo cuando no está seleccionado (sólo si cambia: en Mono cada asignación vuelve a dibujar la lista)

                    if (e.Item.BackColor != Color.LightGray) e.Item.BackColor = Color.LightGray;
                    e.Graphics.DrawString(Content, Control.DefaultFont, new SolidBrush(e.Item.ForeColor), e.Item.Bounds.Left + 20, e.Item.Bounds.Top);
                }
                else
                {
                    e.Graphics.DrawString(Content, Control.DefaultFont, new SolidBrush(Color.White), e.Item.Bounds.Left + 20, e.Item.Bounds.Top);

                }

                // Here we will add extra icons
                int xSize = (int)e.Graphics.MeasureString(Content, e.Item.Font).Width + 19;

                // Slot 0 marks a result list of more than 200 rows, for which HasItems left every
                // other flag false, so no icons are drawn.
                if (ContentFlagArray[0] == true)
                {
                    // Item is splitted to smaller items, so do nothing
                }
                else
                {
                    // Item is complete. Will be displayed completely.
                    int startx = e.Item.Bounds.Left + xSize;
                    // Example: a text 100 pixels wide at Left 0 with image and map flags puts the
                    // image at 119, the map at 139 and any next icon at 164.
                    if (ContentFlagArray[1] == true) { e.Graphics.DrawImage(PicIcon, startx, e.Item.Bounds.Top - 2); startx = startx + 20; }
                    if (ContentFlagArray[2] == true) { e.Graphics.DrawImage(MapIcon, startx, e.Item.Bounds.Top); startx = startx + 25; }
                    if (ContentFlagArray[3] == true) { e.Graphics.DrawImage(WWWIcon, startx, e.Item.Bounds.Top - 2); startx = startx + 20; }
                    if (ContentFlagArray[4] == true) { e.Graphics.DrawImage(WWWIcon2, startx, e.Item.Bounds.Top - 2); startx = startx + 20; }
                    if (ContentFlagArray[5] == true) { e.Graphics.DrawImage(FAOIcon, startx, e.Item.Bounds.Top - 2); startx = startx + 20; }
                    if (ContentFlagArray[6] == true) { e.Graphics.DrawImage(PDFIcon, startx, e.Item.Bounds.Top - 2); startx = startx + 20; }
                }
            }
            else
            {
                // Grouped mode uses the same layout on the item text alone, and draws that text in
                // the item's fore colour whether selected or not.
                e.DrawDefault = false;

                object[] tagContent = (object[])e.Item.Tag;
                bool[] ContentFlagArray = (bool[])tagContent[1];

                int xSize = (int)e.Graphics.MeasureString(e.Item.Text.ToString(), e.Item.Font).Width + 19;

                Image ItemImage = e.Item.ImageList.Images[e.Item.ImageIndex];
                String Content = e.Item.Text;

                e.Graphics.DrawImage(ItemImage, 0, e.Item.Bounds.Top);
                if (e.Item.Selected == false)
                {  // Color de fondo cuando no está seleccionado (sólo si cambia: en Mono cada asignación vuelve a dibujar la lista)
                    if (e.Item.BackColor != Color.LightGray) e.Item.BackColor = Color.LightGray;
                    e.Graphics.DrawString(Content, Control.DefaultFont, new SolidBrush(e.Item.ForeColor), e.Item.Bounds.Left + 20, e.Item.Bounds.Top);
                }
                else
                {
                    float Contentsize = e.Graphics.MeasureString(Content, e.Item.Font).Width - 7;
                    e.Graphics.DrawString(Content, Control.DefaultFont, new SolidBrush(e.Item.ForeColor), e.Item.Bounds.Left + 20, e.Item.Bounds.Top);
                }

                if (ContentFlagArray[0] == true)
                {
                    // Item is splitted to smaller items, so do nothing
                }
                else
                {
                    // Item is complete. Will be displayed completely.
                    int startx = e.Item.Bounds.Left + xSize;
                    if (ContentFlagArray[1] == true) { e.Graphics.DrawImage(PicIcon, startx, e.Item.Bounds.Top - 2); startx = startx + 20; }
                    if (ContentFlagArray[2] == true) { e.Graphics.DrawImage(MapIcon, startx, e.Item.Bounds.Top); startx = startx + 25; }
                    if (ContentFlagArray[3] == true) { e.Graphics.DrawImage(WWWIcon, startx, e.Item.Bounds.Top - 2); startx = startx + 20; }
                    if (ContentFlagArray[4] == true) { e.Graphics.DrawImage(WWWIcon2, startx, e.Item.Bounds.Top - 2); startx = startx + 20; }
                    if (ContentFlagArray[5] == true) { e.Graphics.DrawImage(FAOIcon, startx, e.Item.Bounds.Top - 2); startx = startx + 20; }
                    if (ContentFlagArray[6] == true) { e.Graphics.DrawImage(PDFIcon, startx, e.Item.Bounds.Top - 2); startx = startx + 20; }
                }
            }
        }

        /// <summary>
        /// Icons loaded in the constructor and drawn after item text in flag order: image, map,
        /// fishbase, iucn, fao, pdf.
        /// </summary>
        private Image PicIcon;
        private Image MapIcon;
        private Image WWWIcon;
        private Image WWWIcon2;
        private Image PDFIcon;
        private Image FAOIcon;

        /// <summary>
        /// Lets the tree draw each node normally, then paints the node's content icons to the right
        /// of its text, starting 8 pixels past the measured width. These are the offsets
        /// trvClasificacion_MouseUp and trvClasificacion_MouseMove test.
        /// </summary>
        private void trvClasificacion_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            e.DrawDefault = true;

            object[] tagContent = (object[])e.Node.Tag;
            bool[] ContentFlagArray = (bool[])tagContent[0];

            int xSize = (int)e.Graphics.MeasureString(e.Node.Text.ToString(), trvClasificacion.Font).Width + 8;

            int startx = e.Node.Bounds.Left + xSize;
            if (ContentFlagArray[1] == true) { e.Graphics.DrawImage(PicIcon, startx, e.Node.Bounds.Top); startx = startx + 20; }
            if (ContentFlagArray[2] == true) { e.Graphics.DrawImage(MapIcon, startx, e.Node.Bounds.Top + 2); startx = startx + 25; }
            if (ContentFlagArray[3] == true) { e.Graphics.DrawImage(WWWIcon, startx, e.Node.Bounds.Top); startx = startx + 20; }
            // The iucn icon is skipped, without moving startx, for a node whose bounds start at y
            // 0.
            if (ContentFlagArray[4] == true) { if (e.Node.Bounds.Top != 0) { e.Graphics.DrawImage(WWWIcon2, startx, e.Node.Bounds.Top); startx = startx + 20; } }
            if (ContentFlagArray[5] == true) { e.Graphics.DrawImage(FAOIcon, startx, e.Node.Bounds.Top); startx = startx + 20; }
            if (ContentFlagArray[6] == true) { e.Graphics.DrawImage(PDFIcon, startx, e.Node.Bounds.Top); startx = startx + 20; }


        }

        /// <summary>
        /// Hand cursor while over a link box; the MouseLeave handlers set it back to the default.
        /// </summary>
        private void pictureBoxLinks_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void pictureBoxLinks_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void listviewResultadoBusqueda_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Turns a click on an icon of the selected result into an action. It rebuilds the icon
        /// intervals DrawItem used and finds those containing the click's x. Slot 2 opens the map
        /// for the tree's selected species. Slots 3 to 6 reread the url column for the item's id
        /// and start the entry with the matching prefix. Slot 1, the image icon, has no action.
        /// </summary>
        private void listviewResultadoBusqueda_MouseUp(object sender, MouseEventArgs e)
        {
            if (listviewResultadoBusqueda.SelectedItems.Count == 0)
            {
                return; // Just go
            }

            ListViewItem i = listviewResultadoBusqueda.SelectedItems[0];

            object[] tagContent = (object[])i.Tag;
            bool[] ContentFlagArray = (bool[])tagContent[1];

            String TestItem = i.Text;
            // En formato lista DrawItem dibuja también el nombre tras el nivel.
            if (checkboxAgruparClases.Checked == false && i.SubItems.Count > 1) TestItem = TestItem + ":   " + i.SubItems[1].Text;
            // The hit zones start at the drawn text width + 19, where DrawItem draws the icons. The
            // Graphics is from the form, not the list.
            Graphics ClsGrafico = this.CreateGraphics();
            int SubItemSize = (int)ClsGrafico.MeasureString(TestItem, i.Font).Width;
            int xSize = SubItemSize + 19;

            int startx = i.Bounds.Left + xSize;
            int xClick = e.X - startx;
            xClick = e.X;

            // Each entry is { left x, right x, flag slot }; a slot whose flag is false adds
            // nothing, so the following icon moves left to fill the gap.
            List<int[]> Field = new List<int[]>();

            // Crea la tabla con las imagenes que se muestran

            if (ContentFlagArray[1] == true) { Field.Add(new int[] { startx, startx + 20, 1 }); startx = startx + 20; }
            if (ContentFlagArray[2] == true) { Field.Add(new int[] { startx, startx + 25, 2 }); startx = startx + 25; }
            if (ContentFlagArray[3] == true) { Field.Add(new int[] { startx, startx + 20, 3 }); startx = startx + 20; }
            if (ContentFlagArray[4] == true) { Field.Add(new int[] { startx, startx + 20, 4 }); startx = startx + 20; }
            if (ContentFlagArray[5] == true) { Field.Add(new int[] { startx, startx + 20, 5 }); startx = startx + 20; }
            if (ContentFlagArray[6] == true) { Field.Add(new int[] { startx, startx + 20, 6 }); startx = startx + 20; }

            foreach (int[] x in Field)
            {
                if ((xClick >= x[0] && xClick <= x[1]))
                {
                    switch (x[2])
                    {
                        // The map uses the tree's selected node, which SelectedIndexChanged has
                        // moved to this result, and opens only for a species at Level 5.
                        case 2:
                            // Mapa de distribución
                            if (trvClasificacion.SelectedNode != null && trvClasificacion.SelectedNode.Level == 5)
                            {
                                String strNombreCientifico = trvClasificacion.SelectedNode.Text;
                                strNombreCientifico = strNombreCientifico.Remove(strNombreCientifico.IndexOf("(") - 1);

                                formGestorMapa frmMA = new formGestorMapa(strNombreCientifico);
                                frmMA.Show();

                                break;
                            }
                            break;
                        case 3:
                            // Fishbase

                            long claseID = (long)tagContent[0];

                            // tagContent[0] is the clase_id boxed as long in the result list; it
                            // is narrowed to int for the query.
                            SQLiteDataReader claseID2 = GestorSQL.InformacionNodoDR((int)claseID);
                            if (claseID2 != null)
                            {
                                if (claseID2.Read())
                                {
                                    int nivel = int.Parse(claseID2["nivel"].ToString());
                                    if (nivel > 0)
                                    {

                                        var links = claseID2["url"].ToString();
                                        if (links.Contains("|"))
                                        {
                                            var allTypes = links.Split('|');
                                            String PDF = "";

                                            // The last entry with the fishbase prefix is kept,
                                            // minus its first 9 characters as in NodoInformacion;
                                            // nothing opens when no entry matches.
                                            foreach (var onetype in allTypes)
                                            {
                                                if (onetype.ToLowerInvariant().StartsWith("fishbase"))
                                                {
                                                }
                                                else
                                                    continue;

                                                PDF = onetype.Substring(9);
                                            }

                                            if (PDF != "")
                                            {
                                                // BlockLinks allows one launch per LinkTimer
                                                // interval; the timer clears it after one second.
                                                if (BlockLinks == false)
                                                {
                                                    BlockLinks = true;
                                                    Process.Start(PDF);
                                                    LinkTimer.Start();
                                                }                                                
                                            }
                                        }
                                    }
                                }
                            }

                            break;

                        // Same lookup for the iucn entry, cut after 5 characters.
                        case 4:
                            // IUCN

                            claseID = (long)tagContent[0];

                            claseID2 = GestorSQL.InformacionNodoDR((int)claseID);
                            if (claseID2 != null)
                            {
                                if (claseID2.Read())
                                {
                                    int nivel = int.Parse(claseID2["nivel"].ToString());
                                    if (nivel > 0)
                                    {

                                        var links = claseID2["url"].ToString();
                                        if (links.Contains("|"))
                                        {
                                            var allTypes = links.Split('|');
                                            String PDF = "";

                                            foreach (var onetype in allTypes)
                                            {
                                                if (onetype.ToLowerInvariant().StartsWith("iucn"))
                                                {
                                                }
                                                else
                                                    continue;

                                                PDF = onetype.Substring(5);
                                            }

                                            if (PDF != "")
                                            {
                                                if (BlockLinks == false)
                                                {
                                                    BlockLinks = true;
                                                    Process.Start(PDF);
                                                    LinkTimer.Start();
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            break;

                        // Same lookup for the fao entry, cut after 4 characters.
                        case 5:
                            // FAO

                            claseID = (long)tagContent[0];

                            claseID2 = GestorSQL.InformacionNodoDR((int)claseID);
                            if (claseID2 != null)
                            {
                                if (claseID2.Read())
                                {
                                    int nivel = int.Parse(claseID2["nivel"].ToString());
                                    if (nivel > 0)
                                    {

                                        var links = claseID2["url"].ToString();
                                        if (links.Contains("|"))
                                        {
                                            var allTypes = links.Split('|');
                                            String PDF = "";

                                            foreach (var onetype in allTypes)
                                            {
                                                if (onetype.ToLowerInvariant().StartsWith("fao"))
                                                {
                                                }
                                                else
                                                    continue;

                                                PDF = onetype.Substring(4);
                                            }

                                            if (PDF != "")
                                            {
                                                if (BlockLinks == false)
                                                {
                                                    BlockLinks = true;
                                                    Process.Start(PDF);
                                                    LinkTimer.Start();
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            break;

                        // Same lookup for the pdf entry, cut after 4 characters; the target is
                        // passed to Process.Start like the web links.
                        case 6:
                            // PDF

                            claseID = (long)tagContent[0];

                            claseID2 = GestorSQL.InformacionNodoDR((int)claseID);
                            if (claseID2 != null)
                            {
                                if (claseID2.Read())
                                {
                                    int nivel = int.Parse(claseID2["nivel"].ToString());
                                    if (nivel > 0)
                                    {

                                        var links = claseID2["url"].ToString();
                                        if (links.Contains("|"))
                                        {
                                            var allTypes = links.Split('|');
                                            String PDF = "";

                                            foreach (var onetype in allTypes)
                                            {
                                                if (onetype.ToLowerInvariant().StartsWith("pdf"))
                                                {
                                                }
                                                else
                                                    continue;

                                                PDF = onetype.Substring(4);
                                            }

                                            if (PDF != "")
                                            {
                                                if (BlockLinks == false)
                                                {
                                                    BlockLinks = true;
                                                    Process.Start(PDF);
                                                    LinkTimer.Start();
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            break;
                    }

                }
            }
        }

        /// <summary>
        /// Item last reported by ItemMouseHover; cleared when the pointer leaves the list, and also
        /// when it leaves any of the four fao link boxes, which share that MouseLeave handler.
        /// </summary>
        private ListViewItem MHoverItem = null;

        private void listviewResultadoBusqueda_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            MHoverItem = e.Item;
        }

        private void listviewResultadoBusqueda_MouseLeave(object sender, EventArgs e)
        {
            MHoverItem = null;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows the hand cursor while the pointer's x lies in the hovered item's icon strip, from
        /// the first icon's left edge up to, but not including, the end of the last; elsewhere it
        /// shows the arrow. Only x is tested, so the row is whichever one ItemMouseHover last
        /// reported.
        /// </summary>
        private void listviewResultadoBusqueda_MouseMove(object sender, MouseEventArgs e)
        {
            ListViewItem i = MHoverItem;

            if (i == null)
            {
                return; // Just go
            }

            object[] tagContent = (object[])i.Tag;
            bool[] ContentFlagArray = (bool[])tagContent[1];

            String TestItem = i.Text;
            if (checkboxAgruparClases.Checked == false && i.SubItems.Count > 1) TestItem = TestItem + ":   " + i.SubItems[1].Text;
            Graphics ClsGrafico = this.CreateGraphics();
            int SubItemSize = (int)ClsGrafico.MeasureString(TestItem, i.Font).Width;
            int xSize = SubItemSize + 19;

            int startx = i.Bounds.Left + xSize;
            int xClick = e.X - startx;
            xClick = e.X;
            int xClick2 = startx;

            List<int[]> Field = new List<int[]>();

            // Crea la tabla con las imagenes que se muestran

            if (ContentFlagArray[1] == true) { Field.Add(new int[] { startx, startx + 20, 1 }); startx = startx + 20; }
            if (ContentFlagArray[2] == true) { Field.Add(new int[] { startx, startx + 25, 2 }); startx = startx + 25; }
            if (ContentFlagArray[3] == true) { Field.Add(new int[] { startx, startx + 20, 3 }); startx = startx + 20; }
            if (ContentFlagArray[4] == true) { Field.Add(new int[] { startx, startx + 20, 4 }); startx = startx + 20; }
            if (ContentFlagArray[5] == true) { Field.Add(new int[] { startx, startx + 20, 5 }); startx = startx + 20; }
            if (ContentFlagArray[6] == true) { Field.Add(new int[] { startx, startx + 20, 6 }); startx = startx + 20; }

            // With no flags set, startx still equals xClick2, the range is empty and the arrow
            // shows.
            if ((xClick >= xClick2 && xClick < startx))
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Arrow;
            }




        }

        /// <summary>
        /// Same icon hit test as the result list, for the selected tree node. Clicks outside its
        /// vertical bounds are ignored, the offsets start 8 pixels past the text as in DrawNode,
        /// and the id comes from Tag[1] as an int.
        /// </summary>
        private void trvClasificacion_MouseUp(object sender, MouseEventArgs e)
        {
            TreeNode drawNode = trvClasificacion.SelectedNode;

            if (drawNode == null)
            {
                return; // Just go
            }

            if (e.Y < drawNode.Bounds.Top || e.Y > drawNode.Bounds.Bottom)
            {
                return;
            }

            object[] tagContent = (object[])drawNode.Tag;
            bool[] ContentFlagArray = (bool[])tagContent[0];

            String TestItem = drawNode.Text;

            Graphics ClsGrafico = this.CreateGraphics();
            int SubItemSize = (int)ClsGrafico.MeasureString(TestItem, trvClasificacion.Font).Width;
            int xSize = SubItemSize + 8;


            int startx = drawNode.Bounds.Left + xSize;
            int xClick = e.X - startx;
            xClick = e.X;

            List<int[]> Field = new List<int[]>();

            // Adding corresponding icon list.

            if (ContentFlagArray[1] == true) { Field.Add(new int[] { startx, startx + 20, 1 }); startx = startx + 20; }
            if (ContentFlagArray[2] == true) { Field.Add(new int[] { startx, startx + 25, 2 }); startx = startx + 25; }
            if (ContentFlagArray[3] == true) { Field.Add(new int[] { startx, startx + 20, 3 }); startx = startx + 20; }
            if (ContentFlagArray[4] == true) { Field.Add(new int[] { startx, startx + 20, 4 }); startx = startx + 20; }
            if (ContentFlagArray[5] == true) { Field.Add(new int[] { startx, startx + 20, 5 }); startx = startx + 20; }
            if (ContentFlagArray[6] == true) { Field.Add(new int[] { startx, startx + 20, 6 }); startx = startx + 20; }

            foreach (int[] x in Field)
            {
                if ((xClick >= x[0] && xClick <= x[1]))
                {
                    switch (x[2])
                    {
                        case 2:
                            // Mapa de distribución
                            if (trvClasificacion.SelectedNode != null && trvClasificacion.SelectedNode.Level == 5)
                            {
                                // Species text carries the count suffix; the cut before '(' gives
                                // the scientific name for the map.
                                formGestorMapa frmMA = new formGestorMapa(trvClasificacion.SelectedNode.Text.Remove(trvClasificacion.SelectedNode.Text.IndexOf("(") - 1));
                                frmMA.Show();

                                break;
                            }
                            break;
                        case 3:
                            // Fishbase

                            int claseID = (int)tagContent[1];

                            // Tree tags hold the id as an int in slot 1, unlike the result list.
                            SQLiteDataReader claseID2 = GestorSQL.InformacionNodoDR(claseID);
                            if (claseID2 != null)
                            {
                                if (claseID2.Read())
                                {
                                    int nivel = int.Parse(claseID2["nivel"].ToString());
                                    if (nivel > 0)
                                    {
                                        
                                        var links = claseID2["url"].ToString();
                                        if (links.Contains("|"))
                                        {
                                            var allTypes = links.Split('|');
                                            String PDF = "";

                                            foreach (var onetype in allTypes)
                                            {
                                                if (onetype.ToLowerInvariant().StartsWith("fishbase"))
                                                {
                                                }
                                                else
                                                    continue;

                                                PDF = onetype.Substring(9);
                                            }

                                            if (PDF != "")
                                            {
                                                if (BlockLinks == false)
                                                {
                                                    BlockLinks = true;
                                                    Process.Start(PDF);
                                                    LinkTimer.Start();
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            break;

                        // Same lookup for the iucn entry, cut after 5 characters.
                        case 4:
                            // IUCN

                            claseID = (int)tagContent[1];

                            claseID2 = GestorSQL.InformacionNodoDR(claseID);
                            if (claseID2 != null)
                            {
                                if (claseID2.Read())
                                {
                                    int nivel = int.Parse(claseID2["nivel"].ToString());
                                    if (nivel > 0)
                                    {

                                        var links = claseID2["url"].ToString();
                                        if (links.Contains("|"))
                                        {
                                            var allTypes = links.Split('|');
                                            String PDF = "";

                                            foreach (var onetype in allTypes)
                                            {
                                                if (onetype.ToLowerInvariant().StartsWith("iucn"))
                                                {
                                                }
                                                else
                                                    continue;

                                                PDF = onetype.Substring(5);
                                            }

                                            if (PDF != "")
                                            {
                                                if (BlockLinks == false)
                                                {
                                                    BlockLinks = true;
                                                    Process.Start(PDF);
                                                    LinkTimer.Start();
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            break;

                        // Same lookup for the fao entry, cut after 4 characters.
                        case 5:
                            // FAO

                            claseID = (int)tagContent[1];

                            claseID2 = GestorSQL.InformacionNodoDR(claseID);
                            if (claseID2 != null)
                            {
                                if (claseID2.Read())
                                {
                                    int nivel = int.Parse(claseID2["nivel"].ToString());
                                    if (nivel > 0)
                                    {

                                        var links = claseID2["url"].ToString();
                                        if (links.Contains("|"))
                                        {
                                            var allTypes = links.Split('|');
                                            String PDF = "";

                                            foreach (var onetype in allTypes)
                                            {
                                                if (onetype.ToLowerInvariant().StartsWith("fao"))
                                                {
                                                }
                                                else
                                                    continue;

                                                PDF = onetype.Substring(4);
                                            }

                                            if (PDF != "")
                                            {
                                                if (BlockLinks == false)
                                                {
                                                    BlockLinks = true;
                                                    Process.Start(PDF);
                                                    LinkTimer.Start();
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            break;

                        // Same lookup for the pdf entry, cut after 4 characters.
                        case 6:
                            // PDF

                            claseID = (int)tagContent[1];

                            claseID2 = GestorSQL.InformacionNodoDR(claseID);
                            if (claseID2 != null)
                            {
                                if (claseID2.Read())
                                {
                                    int nivel = int.Parse(claseID2["nivel"].ToString());
                                    if (nivel > 0)
                                    {

                                        var links = claseID2["url"].ToString();
                                        if (links.Contains("|"))
                                        {
                                            var allTypes = links.Split('|');
                                            String PDF = "";

                                            foreach (var onetype in allTypes)
                                            {
                                                if (onetype.ToLowerInvariant().StartsWith("pdf"))
                                                {
                                                }
                                                else
                                                    continue;

                                                PDF = onetype.Substring(4);
                                            }

                                            if (PDF != "")
                                            {
                                                if (BlockLinks == false)
                                                {
                                                    BlockLinks = true;
                                                    Process.Start(PDF);
                                                    LinkTimer.Start();
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            break;
                    }

                }
            }
        }

        private void trvClasificacion_NodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e)
        {
        }

        /// <summary>
        /// Set by AfterSelect to the selected node and cleared on MouseLeave;
        /// trvClasificacion_MouseMove reads it.
        /// </summary>
        private TreeNode TMHoverItem = null;

        private void trvClasificacion_MouseLeave(object sender, EventArgs e)
        {
            TMHoverItem = null;
        }

        /// <summary>
        /// Switches to the hand cursor over the selected node's icon strip and sets the default
        /// cursor when the pointer is above or below that node. TMHoverItem is cleared on leave and
        /// set again only by a new selection, so after the pointer re-enters, the cursor does not
        /// change until a node is selected.
        /// </summary>
        private void trvClasificacion_MouseMove(object sender, MouseEventArgs e)
        {
            TreeNode drawNode = TMHoverItem;

            if (drawNode == null)
            {
                return; // Just go
            }

            if (e.Y < drawNode.Bounds.Top || e.Y > drawNode.Bounds.Bottom)
            {
                this.Cursor = Cursors.Default;
            }
            else
            {

                object[] tagContent = (object[])drawNode.Tag;
                bool[] ContentFlagArray = (bool[])tagContent[0];

                String TestItem = drawNode.Text;

                Graphics ClsGrafico = this.CreateGraphics();
                int SubItemSize = (int)ClsGrafico.MeasureString(TestItem, trvClasificacion.Font).Width;
                int xSize = SubItemSize + 8;

                int startx = drawNode.Bounds.Left + xSize;
                int xClick = e.X - startx;
                xClick = e.X;
                int xClick2 = startx;

                List<int[]> Field = new List<int[]>();

                // Adding corresponding icon list.

                if (ContentFlagArray[1] == true) { Field.Add(new int[] { startx, startx + 20, 1 }); startx = startx + 20; }
                if (ContentFlagArray[2] == true) { Field.Add(new int[] { startx, startx + 25, 2 }); startx = startx + 25; }
                if (ContentFlagArray[3] == true) { Field.Add(new int[] { startx, startx + 20, 3 }); startx = startx + 20; }
                if (ContentFlagArray[4] == true) { Field.Add(new int[] { startx, startx + 20, 4 }); startx = startx + 20; }
                if (ContentFlagArray[5] == true) { Field.Add(new int[] { startx, startx + 20, 5 }); startx = startx + 20; }
                if (ContentFlagArray[6] == true) { Field.Add(new int[] { startx, startx + 20, 6 }); startx = startx + 20; }


                if ((xClick >= xClick2 && xClick < startx))
                {
                    this.Cursor = Cursors.Hand;
                }
                else
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

		/// <summary>
		/// Container for the context menus, image list and tooltip, disposed with the form.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out every control, applies localized properties from the form's
		/// resources and wires the handlers above. trvClasificacion uses OwnerDrawAll so DrawNode
		/// runs, and listviewResultadoBusqueda is OwnerDraw so DrawItem runs. The image list order
		/// gives the indexes used in code: 0 and 1 for the search button, 2 for result items, 3 to
		/// 8 for the tree levels.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoDeEspecies));
			this.splitcontainerEspecies = new System.Windows.Forms.SplitContainer();
			this.splitcontainerClasificacion = new System.Windows.Forms.SplitContainer();
			this.groupboxClasificacion = new System.Windows.Forms.GroupBox();
			this.trvClasificacion = new System.Windows.Forms.TreeView();
			this.contextmenustripClases = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.imagelistEspecies = new System.Windows.Forms.ImageList(this.components);
			this.groupboxBuscador = new System.Windows.Forms.GroupBox();
			this.tabcontrolBuscador = new System.Windows.Forms.TabControl();
			this.tabpageNombreCientifico = new System.Windows.Forms.TabPage();
			this.groupboxResultadosBusqueda = new System.Windows.Forms.GroupBox();
			this.buttonAnularBusqueda = new System.Windows.Forms.Button();
			this.labelResumenResultados = new System.Windows.Forms.Label();
			this.checkboxAgruparClases = new System.Windows.Forms.CheckBox();
			this.listviewResultadoBusqueda = new System.Windows.Forms.ListView();
			this.columnheaderNivel = new System.Windows.Forms.ColumnHeader();
			this.columnheaderNodo = new System.Windows.Forms.ColumnHeader();
			this.radiobuttonPatronFinal = new System.Windows.Forms.RadioButton();
			this.textboxBusqueda = new System.Windows.Forms.TextBox();
			this.radiobuttonPatronIntermedio = new System.Windows.Forms.RadioButton();
			this.buttonIniciarBusqueda = new System.Windows.Forms.Button();
			this.radiobuttonPatronInicial = new System.Windows.Forms.RadioButton();
			this.labelDescripcionNivelBusqueda = new System.Windows.Forms.Label();
			this.checkboxBusquedaIncremental = new System.Windows.Forms.CheckBox();
			this.checkboxCualquierNivel = new System.Windows.Forms.CheckBox();
			this.checkboxIncluirNivelEspecie = new System.Windows.Forms.CheckBox();
			this.checkboxIncluirNivelOrden = new System.Windows.Forms.CheckBox();
			this.checkboxIncluirNivelGenero = new System.Windows.Forms.CheckBox();
			this.checkboxIncluirNivelFamilia = new System.Windows.Forms.CheckBox();
			this.tabpageNombreComun = new System.Windows.Forms.TabPage();
			this.panelOrganizacion = new System.Windows.Forms.Panel();
			this.radioButtonOrganizarLengua = new System.Windows.Forms.RadioButton();
			this.radioButtonOrganizarUsadoEn = new System.Windows.Forms.RadioButton();
			this.radioButtonOrganizarNombreComun = new System.Windows.Forms.RadioButton();
			this.labelDescripcionOrganizarBusquedaComun = new System.Windows.Forms.Label();
			this.radiobuttonPatronFinalComun = new System.Windows.Forms.RadioButton();
			this.radiobuttonPatronIntermedioComun = new System.Windows.Forms.RadioButton();
			this.radiobuttonPatronInicialComun = new System.Windows.Forms.RadioButton();
			this.checkboxBusquedaIncrementalComun = new System.Windows.Forms.CheckBox();
			this.groupboxResultadosBusquedaComun = new System.Windows.Forms.GroupBox();
			this.buttonAnularBusquedaComun = new System.Windows.Forms.Button();
			this.labelResumenResultadosComun = new System.Windows.Forms.Label();
			this.checkboxAgruparClasesComun = new System.Windows.Forms.CheckBox();
			this.listviewResultadoBusquedaComun = new System.Windows.Forms.ListView();
			this.columnheaderNombreComun = new System.Windows.Forms.ColumnHeader();
			this.columnheaderUsadoEn = new System.Windows.Forms.ColumnHeader();
			this.columnheaderLengua = new System.Windows.Forms.ColumnHeader();
			this.columnheaderNombreCientifico = new System.Windows.Forms.ColumnHeader();
			this.buttonIniciarBusquedaComun = new System.Windows.Forms.Button();
			this.textboxBusquedaComun = new System.Windows.Forms.TextBox();
			this.tabpageNombreSinonimo = new System.Windows.Forms.TabPage();
			this.radiobuttonPatronFinalSinonimo = new System.Windows.Forms.RadioButton();
			this.radiobuttonPatronIntermedioSinonimo = new System.Windows.Forms.RadioButton();
			this.radiobuttonPatronInicialSinonimo = new System.Windows.Forms.RadioButton();
			this.checkboxBusquedaIncrementalSinonimo = new System.Windows.Forms.CheckBox();
			this.groupboxResultadosBusquedaSinonimo = new System.Windows.Forms.GroupBox();
			this.buttonAnularBusquedaSinonimo = new System.Windows.Forms.Button();
			this.labelResumenResultadosSinonimo = new System.Windows.Forms.Label();
			this.listviewResultadoBusquedaSinonimo = new System.Windows.Forms.ListView();
			this.columnheaderSinonimo = new System.Windows.Forms.ColumnHeader();
			this.columnheaderNombreCientificoSinonimo = new System.Windows.Forms.ColumnHeader();
			this.buttonIniciarBusquedaSinonimo = new System.Windows.Forms.Button();
			this.textboxBusquedaSinonimo = new System.Windows.Forms.TextBox();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBoxFamilyLinks = new System.Windows.Forms.PictureBox();
			this.pictureBoxSpeciesLinks = new System.Windows.Forms.PictureBox();
			this.pictureBoxGenusLinks = new System.Windows.Forms.PictureBox();
			this.pictureBoxOrderLinks = new System.Windows.Forms.PictureBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.pictureBoxSpeciesLinks3 = new System.Windows.Forms.PictureBox();
			this.pictureBoxGenusLinks3 = new System.Windows.Forms.PictureBox();
			this.pictureBoxFamilyLinks3 = new System.Windows.Forms.PictureBox();
			this.pictureBoxOrderLinks3 = new System.Windows.Forms.PictureBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.pictureBoxFamilyLinks4 = new System.Windows.Forms.PictureBox();
			this.pictureBoxOrderLinks4 = new System.Windows.Forms.PictureBox();
			this.pictureBoxGenusLinks4 = new System.Windows.Forms.PictureBox();
			this.pictureBoxSpeciesLinks4 = new System.Windows.Forms.PictureBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.pictureBoxOrderLinks2 = new System.Windows.Forms.PictureBox();
			this.pictureBoxFamilyLinks2 = new System.Windows.Forms.PictureBox();
			this.pictureBoxGenusLinks2 = new System.Windows.Forms.PictureBox();
			this.pictureBoxSpeciesLinks2 = new System.Windows.Forms.PictureBox();
			this.labelSpecies = new System.Windows.Forms.Label();
			this.labelGenus = new System.Windows.Forms.Label();
			this.labelFamily = new System.Windows.Forms.Label();
			this.labelOrden = new System.Windows.Forms.Label();
			this.lblOrden = new System.Windows.Forms.Label();
			this.lblEspecie = new System.Windows.Forms.Label();
			this.lblGenero = new System.Windows.Forms.Label();
			this.lblFamilia = new System.Windows.Forms.Label();
			this.grbImagen = new System.Windows.Forms.GroupBox();
			this.picImagen = new System.Windows.Forms.PictureBox();
			this.contextmenustripImagen = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolstripmenuitemMultiIdioma = new System.Windows.Forms.ToolStripMenuItem();
			this.toolstripmenuitemConsultarNombresComunes = new System.Windows.Forms.ToolStripMenuItem();
			this.toolstripmenuitemMapa = new System.Windows.Forms.ToolStripMenuItem();
			this.labelImagenNoDisponible = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnCerrar = new System.Windows.Forms.Button();
			this.buttonActivarBusqueda = new System.Windows.Forms.Button();
			this.tooltipEspecies = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.splitcontainerEspecies)).BeginInit();
			this.splitcontainerEspecies.Panel1.SuspendLayout();
			this.splitcontainerEspecies.Panel2.SuspendLayout();
			this.splitcontainerEspecies.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitcontainerClasificacion)).BeginInit();
			this.splitcontainerClasificacion.Panel1.SuspendLayout();
			this.splitcontainerClasificacion.Panel2.SuspendLayout();
			this.splitcontainerClasificacion.SuspendLayout();
			this.groupboxClasificacion.SuspendLayout();
			this.groupboxBuscador.SuspendLayout();
			this.tabcontrolBuscador.SuspendLayout();
			this.tabpageNombreCientifico.SuspendLayout();
			this.groupboxResultadosBusqueda.SuspendLayout();
			this.tabpageNombreComun.SuspendLayout();
			this.panelOrganizacion.SuspendLayout();
			this.groupboxResultadosBusquedaComun.SuspendLayout();
			this.tabpageNombreSinonimo.SuspendLayout();
			this.groupboxResultadosBusquedaSinonimo.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFamilyLinks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpeciesLinks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGenusLinks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxOrderLinks)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpeciesLinks3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGenusLinks3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFamilyLinks3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxOrderLinks3)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFamilyLinks4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxOrderLinks4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGenusLinks4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpeciesLinks4)).BeginInit();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxOrderLinks2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFamilyLinks2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGenusLinks2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpeciesLinks2)).BeginInit();
			this.grbImagen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picImagen)).BeginInit();
			this.contextmenustripImagen.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitcontainerEspecies
			// 
			resources.ApplyResources(this.splitcontainerEspecies, "splitcontainerEspecies");
			this.splitcontainerEspecies.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitcontainerEspecies.Name = "splitcontainerEspecies";
			this.splitcontainerEspecies.Panel1.Controls.Add(this.splitcontainerClasificacion);
			this.splitcontainerEspecies.Panel2.Controls.Add(this.panel5);
			this.splitcontainerEspecies.Panel2.Controls.Add(this.grbImagen);
			this.splitcontainerEspecies.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitcontainerEspecies_SplitterMoved);
			// 
			// splitcontainerClasificacion
			// 
			resources.ApplyResources(this.splitcontainerClasificacion, "splitcontainerClasificacion");
			this.splitcontainerClasificacion.Name = "splitcontainerClasificacion";
			this.splitcontainerClasificacion.Panel1.Controls.Add(this.groupboxClasificacion);
			this.splitcontainerClasificacion.Panel2.Controls.Add(this.groupboxBuscador);
			// 
			// groupboxClasificacion
			// 
			this.groupboxClasificacion.Controls.Add(this.trvClasificacion);
			resources.ApplyResources(this.groupboxClasificacion, "groupboxClasificacion");
			this.groupboxClasificacion.Name = "groupboxClasificacion";
			this.groupboxClasificacion.TabStop = false;
			// 
			// trvClasificacion
			// 
			this.trvClasificacion.ContextMenuStrip = this.contextmenustripClases;
			this.trvClasificacion.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.trvClasificacion, "trvClasificacion");
			this.trvClasificacion.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
			this.trvClasificacion.ForeColor = System.Drawing.Color.MidnightBlue;
			this.trvClasificacion.FullRowSelect = true;
			this.trvClasificacion.HideSelection = false;
			this.trvClasificacion.ImageList = this.imagelistEspecies;
			this.trvClasificacion.Name = "trvClasificacion";
			this.trvClasificacion.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.trvClasificacion_DrawNode);
			this.trvClasificacion.NodeMouseHover += new System.Windows.Forms.TreeNodeMouseHoverEventHandler(this.trvClasificacion_NodeMouseHover);
			this.trvClasificacion.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvClasificacion_AfterSelect);
			this.trvClasificacion.DoubleClick += new System.EventHandler(this.trvClasificacion_DoubleClick);
			this.trvClasificacion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trvClasificacion_MouseDown);
			this.trvClasificacion.MouseLeave += new System.EventHandler(this.trvClasificacion_MouseLeave);
			this.trvClasificacion.MouseMove += new System.Windows.Forms.MouseEventHandler(this.trvClasificacion_MouseMove);
			this.trvClasificacion.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trvClasificacion_MouseUp);
			// 
			// contextmenustripClases
			// 
			this.contextmenustripClases.Name = "contextmenustripClases";
			resources.ApplyResources(this.contextmenustripClases, "contextmenustripClases");
			// 
			// imagelistEspecies
			// 
			this.imagelistEspecies.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagelistEspecies.ImageStream")));
			this.imagelistEspecies.TransparentColor = System.Drawing.Color.Transparent;
			this.imagelistEspecies.Images.SetKeyName(0, "BuscarFiltrar005.ico");
			this.imagelistEspecies.Images.SetKeyName(1, "BuscarFiltrar037.ico");
			this.imagelistEspecies.Images.SetKeyName(2, "Directorio084.ico");
			this.imagelistEspecies.Images.SetKeyName(3, "Directorio003.ico");
			this.imagelistEspecies.Images.SetKeyName(4, "Aprovisionamiento173.ico");
			this.imagelistEspecies.Images.SetKeyName(5, "Aprovisionamiento169.ico");
			this.imagelistEspecies.Images.SetKeyName(6, "Aprovisionamiento170.ico");
			this.imagelistEspecies.Images.SetKeyName(7, "Aprovisionamiento171.ico");
			this.imagelistEspecies.Images.SetKeyName(8, "Aprovisionamiento174.ico");
			this.imagelistEspecies.Images.SetKeyName(9, "BaseDatos016.ico");
			this.imagelistEspecies.Images.SetKeyName(10, "Usuario009.ico");
			this.imagelistEspecies.Images.SetKeyName(11, "BuscarFiltrar003.ico");
			// 
			// groupboxBuscador
			// 
			this.groupboxBuscador.Controls.Add(this.tabcontrolBuscador);
			resources.ApplyResources(this.groupboxBuscador, "groupboxBuscador");
			this.groupboxBuscador.Name = "groupboxBuscador";
			this.groupboxBuscador.TabStop = false;
			// 
			// tabcontrolBuscador
			// 
			resources.ApplyResources(this.tabcontrolBuscador, "tabcontrolBuscador");
			this.tabcontrolBuscador.Controls.Add(this.tabpageNombreCientifico);
			this.tabcontrolBuscador.Controls.Add(this.tabpageNombreComun);
			this.tabcontrolBuscador.Controls.Add(this.tabpageNombreSinonimo);
			this.tabcontrolBuscador.ImageList = this.imagelistEspecies;
			this.tabcontrolBuscador.Name = "tabcontrolBuscador";
			this.tabcontrolBuscador.SelectedIndex = 0;
			this.tabcontrolBuscador.SelectedIndexChanged += new System.EventHandler(this.tabcontrolBuscador_SelectedIndexChanged);
			// 
			// tabpageNombreCientifico
			// 
			this.tabpageNombreCientifico.Controls.Add(this.groupboxResultadosBusqueda);
			this.tabpageNombreCientifico.Controls.Add(this.radiobuttonPatronFinal);
			this.tabpageNombreCientifico.Controls.Add(this.textboxBusqueda);
			this.tabpageNombreCientifico.Controls.Add(this.radiobuttonPatronIntermedio);
			this.tabpageNombreCientifico.Controls.Add(this.buttonIniciarBusqueda);
			this.tabpageNombreCientifico.Controls.Add(this.radiobuttonPatronInicial);
			this.tabpageNombreCientifico.Controls.Add(this.labelDescripcionNivelBusqueda);
			this.tabpageNombreCientifico.Controls.Add(this.checkboxBusquedaIncremental);
			this.tabpageNombreCientifico.Controls.Add(this.checkboxCualquierNivel);
			this.tabpageNombreCientifico.Controls.Add(this.checkboxIncluirNivelEspecie);
			this.tabpageNombreCientifico.Controls.Add(this.checkboxIncluirNivelOrden);
			this.tabpageNombreCientifico.Controls.Add(this.checkboxIncluirNivelGenero);
			this.tabpageNombreCientifico.Controls.Add(this.checkboxIncluirNivelFamilia);
			resources.ApplyResources(this.tabpageNombreCientifico, "tabpageNombreCientifico");
			this.tabpageNombreCientifico.Name = "tabpageNombreCientifico";
			this.tabpageNombreCientifico.UseVisualStyleBackColor = true;
			// 
			// groupboxResultadosBusqueda
			// 
			resources.ApplyResources(this.groupboxResultadosBusqueda, "groupboxResultadosBusqueda");
			this.groupboxResultadosBusqueda.Controls.Add(this.buttonAnularBusqueda);
			this.groupboxResultadosBusqueda.Controls.Add(this.labelResumenResultados);
			this.groupboxResultadosBusqueda.Controls.Add(this.checkboxAgruparClases);
			this.groupboxResultadosBusqueda.Controls.Add(this.listviewResultadoBusqueda);
			this.groupboxResultadosBusqueda.Name = "groupboxResultadosBusqueda";
			this.groupboxResultadosBusqueda.TabStop = false;
			// 
			// buttonAnularBusqueda
			// 
			resources.ApplyResources(this.buttonAnularBusqueda, "buttonAnularBusqueda");
			this.buttonAnularBusqueda.Name = "buttonAnularBusqueda";
			this.tooltipEspecies.SetToolTip(this.buttonAnularBusqueda, resources.GetString("buttonAnularBusqueda.ToolTip"));
			this.buttonAnularBusqueda.UseVisualStyleBackColor = true;
			this.buttonAnularBusqueda.Click += new System.EventHandler(this.buttonAnularBusqueda_Click);
			// 
			// labelResumenResultados
			// 
			resources.ApplyResources(this.labelResumenResultados, "labelResumenResultados");
			this.labelResumenResultados.ForeColor = System.Drawing.Color.Crimson;
			this.labelResumenResultados.Name = "labelResumenResultados";
			// 
			// checkboxAgruparClases
			// 
			resources.ApplyResources(this.checkboxAgruparClases, "checkboxAgruparClases");
			this.checkboxAgruparClases.Checked = true;
			this.checkboxAgruparClases.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.checkboxAgruparClases.Cursor = System.Windows.Forms.Cursors.Hand;
			this.checkboxAgruparClases.Name = "checkboxAgruparClases";
			this.tooltipEspecies.SetToolTip(this.checkboxAgruparClases, resources.GetString("checkboxAgruparClases.ToolTip"));
			this.checkboxAgruparClases.UseVisualStyleBackColor = true;
			this.checkboxAgruparClases.CheckedChanged += new System.EventHandler(this.checkboxAgruparClases_CheckedChanged);
			// 
			// listviewResultadoBusqueda
			// 
			resources.ApplyResources(this.listviewResultadoBusqueda, "listviewResultadoBusqueda");
			this.listviewResultadoBusqueda.BackColor = System.Drawing.Color.GhostWhite;
			this.listviewResultadoBusqueda.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnheaderNivel,
            this.columnheaderNodo});
			this.listviewResultadoBusqueda.ForeColor = System.Drawing.Color.MidnightBlue;
			this.listviewResultadoBusqueda.FullRowSelect = true;
			this.listviewResultadoBusqueda.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listviewResultadoBusqueda.HideSelection = false;
			this.listviewResultadoBusqueda.MultiSelect = false;
			this.listviewResultadoBusqueda.Name = "listviewResultadoBusqueda";
			this.listviewResultadoBusqueda.OwnerDraw = true;
			this.listviewResultadoBusqueda.SmallImageList = this.imagelistEspecies;
			this.listviewResultadoBusqueda.UseCompatibleStateImageBehavior = false;
			this.listviewResultadoBusqueda.View = System.Windows.Forms.View.Details;
			this.listviewResultadoBusqueda.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listviewResultadoBusqueda_DrawItem);
			this.listviewResultadoBusqueda.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.listviewResultadoBusqueda_ItemMouseHover);
			this.listviewResultadoBusqueda.SelectedIndexChanged += new System.EventHandler(this.listviewResultadoBusqueda_SelectedIndexChanged);
			this.listviewResultadoBusqueda.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listviewResultadoBusqueda_MouseDown);
			this.listviewResultadoBusqueda.MouseLeave += new System.EventHandler(this.listviewResultadoBusqueda_MouseLeave);
			this.listviewResultadoBusqueda.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listviewResultadoBusqueda_MouseMove);
			this.listviewResultadoBusqueda.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listviewResultadoBusqueda_MouseUp);
			// 
			// columnheaderNivel
			// 
			resources.ApplyResources(this.columnheaderNivel, "columnheaderNivel");
			// 
			// columnheaderNodo
			// 
			resources.ApplyResources(this.columnheaderNodo, "columnheaderNodo");
			// 
			// radiobuttonPatronFinal
			// 
			resources.ApplyResources(this.radiobuttonPatronFinal, "radiobuttonPatronFinal");
			this.radiobuttonPatronFinal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.radiobuttonPatronFinal.ForeColor = System.Drawing.Color.MidnightBlue;
			this.radiobuttonPatronFinal.Name = "radiobuttonPatronFinal";
			this.tooltipEspecies.SetToolTip(this.radiobuttonPatronFinal, resources.GetString("radiobuttonPatronFinal.ToolTip"));
			this.radiobuttonPatronFinal.UseVisualStyleBackColor = true;
			this.radiobuttonPatronFinal.CheckedChanged += new System.EventHandler(this.radiobuttonPatronFinal_CheckedChanged);
			// 
			// textboxBusqueda
			// 
			resources.ApplyResources(this.textboxBusqueda, "textboxBusqueda");
			this.textboxBusqueda.Name = "textboxBusqueda";
			this.textboxBusqueda.TextChanged += new System.EventHandler(this.textboxBusqueda_TextChanged);
			// 
			// radiobuttonPatronIntermedio
			// 
			resources.ApplyResources(this.radiobuttonPatronIntermedio, "radiobuttonPatronIntermedio");
			this.radiobuttonPatronIntermedio.Cursor = System.Windows.Forms.Cursors.Hand;
			this.radiobuttonPatronIntermedio.ForeColor = System.Drawing.Color.MidnightBlue;
			this.radiobuttonPatronIntermedio.Name = "radiobuttonPatronIntermedio";
			this.tooltipEspecies.SetToolTip(this.radiobuttonPatronIntermedio, resources.GetString("radiobuttonPatronIntermedio.ToolTip"));
			this.radiobuttonPatronIntermedio.UseVisualStyleBackColor = true;
			this.radiobuttonPatronIntermedio.CheckedChanged += new System.EventHandler(this.radiobuttonPatronIntermedio_CheckedChanged);
			// 
			// buttonIniciarBusqueda
			// 
			this.buttonIniciarBusqueda.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.buttonIniciarBusqueda, "buttonIniciarBusqueda");
			this.buttonIniciarBusqueda.Name = "buttonIniciarBusqueda";
			this.tooltipEspecies.SetToolTip(this.buttonIniciarBusqueda, resources.GetString("buttonIniciarBusqueda.ToolTip"));
			this.buttonIniciarBusqueda.UseVisualStyleBackColor = true;
			this.buttonIniciarBusqueda.Click += new System.EventHandler(this.buttonIniciarBusqueda_Click);
			// 
			// radiobuttonPatronInicial
			// 
			resources.ApplyResources(this.radiobuttonPatronInicial, "radiobuttonPatronInicial");
			this.radiobuttonPatronInicial.Checked = true;
			this.radiobuttonPatronInicial.Cursor = System.Windows.Forms.Cursors.Hand;
			this.radiobuttonPatronInicial.ForeColor = System.Drawing.Color.MidnightBlue;
			this.radiobuttonPatronInicial.Name = "radiobuttonPatronInicial";
			this.radiobuttonPatronInicial.TabStop = true;
			this.tooltipEspecies.SetToolTip(this.radiobuttonPatronInicial, resources.GetString("radiobuttonPatronInicial.ToolTip"));
			this.radiobuttonPatronInicial.UseVisualStyleBackColor = true;
			this.radiobuttonPatronInicial.CheckedChanged += new System.EventHandler(this.radiobuttonPatronInicial_CheckedChanged);
			// 
			// labelDescripcionNivelBusqueda
			// 
			this.labelDescripcionNivelBusqueda.ForeColor = System.Drawing.Color.MidnightBlue;
			resources.ApplyResources(this.labelDescripcionNivelBusqueda, "labelDescripcionNivelBusqueda");
			this.labelDescripcionNivelBusqueda.Name = "labelDescripcionNivelBusqueda";
			// 
			// checkboxBusquedaIncremental
			// 
			resources.ApplyResources(this.checkboxBusquedaIncremental, "checkboxBusquedaIncremental");
			this.checkboxBusquedaIncremental.Checked = true;
			this.checkboxBusquedaIncremental.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkboxBusquedaIncremental.Cursor = System.Windows.Forms.Cursors.Hand;
			this.checkboxBusquedaIncremental.Name = "checkboxBusquedaIncremental";
			this.tooltipEspecies.SetToolTip(this.checkboxBusquedaIncremental, resources.GetString("checkboxBusquedaIncremental.ToolTip"));
			this.checkboxBusquedaIncremental.UseVisualStyleBackColor = true;
			this.checkboxBusquedaIncremental.CheckedChanged += new System.EventHandler(this.checkboxBusquedaIncremental_CheckedChanged);
			// 
			// checkboxCualquierNivel
			// 
			this.checkboxCualquierNivel.Checked = true;
			this.checkboxCualquierNivel.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkboxCualquierNivel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.checkboxCualquierNivel.ForeColor = System.Drawing.Color.MidnightBlue;
			resources.ApplyResources(this.checkboxCualquierNivel, "checkboxCualquierNivel");
			this.checkboxCualquierNivel.Name = "checkboxCualquierNivel";
			this.checkboxCualquierNivel.UseVisualStyleBackColor = true;
			this.checkboxCualquierNivel.CheckedChanged += new System.EventHandler(this.checkboxCualquierNivel_CheckedChanged);
			// 
			// checkboxIncluirNivelEspecie
			// 
			this.checkboxIncluirNivelEspecie.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.checkboxIncluirNivelEspecie, "checkboxIncluirNivelEspecie");
			this.checkboxIncluirNivelEspecie.ForeColor = System.Drawing.Color.MidnightBlue;
			this.checkboxIncluirNivelEspecie.Name = "checkboxIncluirNivelEspecie";
			this.checkboxIncluirNivelEspecie.UseVisualStyleBackColor = true;
			this.checkboxIncluirNivelEspecie.CheckedChanged += new System.EventHandler(this.checkboxIncluirNivelEspecie_CheckedChanged);
			// 
			// checkboxIncluirNivelOrden
			// 
			this.checkboxIncluirNivelOrden.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.checkboxIncluirNivelOrden, "checkboxIncluirNivelOrden");
			this.checkboxIncluirNivelOrden.ForeColor = System.Drawing.Color.MidnightBlue;
			this.checkboxIncluirNivelOrden.Name = "checkboxIncluirNivelOrden";
			this.checkboxIncluirNivelOrden.UseVisualStyleBackColor = true;
			this.checkboxIncluirNivelOrden.CheckedChanged += new System.EventHandler(this.checkboxIncluirNivelOrden_CheckedChanged);
			// 
			// checkboxIncluirNivelGenero
			// 
			this.checkboxIncluirNivelGenero.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.checkboxIncluirNivelGenero, "checkboxIncluirNivelGenero");
			this.checkboxIncluirNivelGenero.ForeColor = System.Drawing.Color.MidnightBlue;
			this.checkboxIncluirNivelGenero.Name = "checkboxIncluirNivelGenero";
			this.checkboxIncluirNivelGenero.UseVisualStyleBackColor = true;
			this.checkboxIncluirNivelGenero.CheckedChanged += new System.EventHandler(this.checkboxIncluirNivelGenero_CheckedChanged);
			// 
			// checkboxIncluirNivelFamilia
			// 
			this.checkboxIncluirNivelFamilia.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.checkboxIncluirNivelFamilia, "checkboxIncluirNivelFamilia");
			this.checkboxIncluirNivelFamilia.ForeColor = System.Drawing.Color.MidnightBlue;
			this.checkboxIncluirNivelFamilia.Name = "checkboxIncluirNivelFamilia";
			this.checkboxIncluirNivelFamilia.UseVisualStyleBackColor = true;
			this.checkboxIncluirNivelFamilia.CheckedChanged += new System.EventHandler(this.checkboxIncluirNivelFamilia_CheckedChanged);
			// 
			// tabpageNombreComun
			// 
			this.tabpageNombreComun.Controls.Add(this.panelOrganizacion);
			this.tabpageNombreComun.Controls.Add(this.radiobuttonPatronFinalComun);
			this.tabpageNombreComun.Controls.Add(this.radiobuttonPatronIntermedioComun);
			this.tabpageNombreComun.Controls.Add(this.radiobuttonPatronInicialComun);
			this.tabpageNombreComun.Controls.Add(this.checkboxBusquedaIncrementalComun);
			this.tabpageNombreComun.Controls.Add(this.groupboxResultadosBusquedaComun);
			this.tabpageNombreComun.Controls.Add(this.buttonIniciarBusquedaComun);
			this.tabpageNombreComun.Controls.Add(this.textboxBusquedaComun);
			resources.ApplyResources(this.tabpageNombreComun, "tabpageNombreComun");
			this.tabpageNombreComun.Name = "tabpageNombreComun";
			this.tabpageNombreComun.UseVisualStyleBackColor = true;
			// 
			// panelOrganizacion
			// 
			this.panelOrganizacion.Controls.Add(this.radioButtonOrganizarLengua);
			this.panelOrganizacion.Controls.Add(this.radioButtonOrganizarUsadoEn);
			this.panelOrganizacion.Controls.Add(this.radioButtonOrganizarNombreComun);
			this.panelOrganizacion.Controls.Add(this.labelDescripcionOrganizarBusquedaComun);
			resources.ApplyResources(this.panelOrganizacion, "panelOrganizacion");
			this.panelOrganizacion.Name = "panelOrganizacion";
			// 
			// radioButtonOrganizarLengua
			// 
			resources.ApplyResources(this.radioButtonOrganizarLengua, "radioButtonOrganizarLengua");
			this.radioButtonOrganizarLengua.Cursor = System.Windows.Forms.Cursors.Hand;
			this.radioButtonOrganizarLengua.ForeColor = System.Drawing.Color.MidnightBlue;
			this.radioButtonOrganizarLengua.Name = "radioButtonOrganizarLengua";
			this.radioButtonOrganizarLengua.UseVisualStyleBackColor = true;
			this.radioButtonOrganizarLengua.CheckedChanged += new System.EventHandler(this.radioButtonOrganizarLengua_CheckedChanged);
			// 
			// radioButtonOrganizarUsadoEn
			// 
			resources.ApplyResources(this.radioButtonOrganizarUsadoEn, "radioButtonOrganizarUsadoEn");
			this.radioButtonOrganizarUsadoEn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.radioButtonOrganizarUsadoEn.ForeColor = System.Drawing.Color.MidnightBlue;
			this.radioButtonOrganizarUsadoEn.Name = "radioButtonOrganizarUsadoEn";
			this.radioButtonOrganizarUsadoEn.UseVisualStyleBackColor = true;
			this.radioButtonOrganizarUsadoEn.CheckedChanged += new System.EventHandler(this.radioButtonOrganizarUsadoEn_CheckedChanged);
			// 
			// radioButtonOrganizarNombreComun
			// 
			resources.ApplyResources(this.radioButtonOrganizarNombreComun, "radioButtonOrganizarNombreComun");
			this.radioButtonOrganizarNombreComun.Checked = true;
			this.radioButtonOrganizarNombreComun.Cursor = System.Windows.Forms.Cursors.Hand;
			this.radioButtonOrganizarNombreComun.ForeColor = System.Drawing.Color.MidnightBlue;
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
			// radiobuttonPatronFinalComun
			// 
			resources.ApplyResources(this.radiobuttonPatronFinalComun, "radiobuttonPatronFinalComun");
			this.radiobuttonPatronFinalComun.Cursor = System.Windows.Forms.Cursors.Hand;
			this.radiobuttonPatronFinalComun.ForeColor = System.Drawing.Color.MidnightBlue;
			this.radiobuttonPatronFinalComun.Name = "radiobuttonPatronFinalComun";
			this.tooltipEspecies.SetToolTip(this.radiobuttonPatronFinalComun, resources.GetString("radiobuttonPatronFinalComun.ToolTip"));
			this.radiobuttonPatronFinalComun.UseVisualStyleBackColor = true;
			this.radiobuttonPatronFinalComun.CheckedChanged += new System.EventHandler(this.radiobuttonPatronFinalComun_CheckedChanged);
			// 
			// radiobuttonPatronIntermedioComun
			// 
			resources.ApplyResources(this.radiobuttonPatronIntermedioComun, "radiobuttonPatronIntermedioComun");
			this.radiobuttonPatronIntermedioComun.Cursor = System.Windows.Forms.Cursors.Hand;
			this.radiobuttonPatronIntermedioComun.ForeColor = System.Drawing.Color.MidnightBlue;
			this.radiobuttonPatronIntermedioComun.Name = "radiobuttonPatronIntermedioComun";
			this.tooltipEspecies.SetToolTip(this.radiobuttonPatronIntermedioComun, resources.GetString("radiobuttonPatronIntermedioComun.ToolTip"));
			this.radiobuttonPatronIntermedioComun.UseVisualStyleBackColor = true;
			this.radiobuttonPatronIntermedioComun.CheckedChanged += new System.EventHandler(this.radiobuttonPatronIntermedioComun_CheckedChanged);
			// 
			// radiobuttonPatronInicialComun
			// 
			resources.ApplyResources(this.radiobuttonPatronInicialComun, "radiobuttonPatronInicialComun");
			this.radiobuttonPatronInicialComun.Checked = true;
			this.radiobuttonPatronInicialComun.Cursor = System.Windows.Forms.Cursors.Hand;
			this.radiobuttonPatronInicialComun.ForeColor = System.Drawing.Color.MidnightBlue;
			this.radiobuttonPatronInicialComun.Name = "radiobuttonPatronInicialComun";
			this.radiobuttonPatronInicialComun.TabStop = true;
			this.tooltipEspecies.SetToolTip(this.radiobuttonPatronInicialComun, resources.GetString("radiobuttonPatronInicialComun.ToolTip"));
			this.radiobuttonPatronInicialComun.UseVisualStyleBackColor = true;
			this.radiobuttonPatronInicialComun.CheckedChanged += new System.EventHandler(this.radiobuttonPatronInicialComun_CheckedChanged);
			// 
			// checkboxBusquedaIncrementalComun
			// 
			resources.ApplyResources(this.checkboxBusquedaIncrementalComun, "checkboxBusquedaIncrementalComun");
			this.checkboxBusquedaIncrementalComun.Checked = true;
			this.checkboxBusquedaIncrementalComun.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkboxBusquedaIncrementalComun.Cursor = System.Windows.Forms.Cursors.Hand;
			this.checkboxBusquedaIncrementalComun.Name = "checkboxBusquedaIncrementalComun";
			this.tooltipEspecies.SetToolTip(this.checkboxBusquedaIncrementalComun, resources.GetString("checkboxBusquedaIncrementalComun.ToolTip"));
			this.checkboxBusquedaIncrementalComun.UseVisualStyleBackColor = true;
			this.checkboxBusquedaIncrementalComun.CheckedChanged += new System.EventHandler(this.checkboxBusquedaIncrementalComun_CheckedChanged);
			// 
			// groupboxResultadosBusquedaComun
			// 
			resources.ApplyResources(this.groupboxResultadosBusquedaComun, "groupboxResultadosBusquedaComun");
			this.groupboxResultadosBusquedaComun.Controls.Add(this.buttonAnularBusquedaComun);
			this.groupboxResultadosBusquedaComun.Controls.Add(this.labelResumenResultadosComun);
			this.groupboxResultadosBusquedaComun.Controls.Add(this.checkboxAgruparClasesComun);
			this.groupboxResultadosBusquedaComun.Controls.Add(this.listviewResultadoBusquedaComun);
			this.groupboxResultadosBusquedaComun.Name = "groupboxResultadosBusquedaComun";
			this.groupboxResultadosBusquedaComun.TabStop = false;
			// 
			// buttonAnularBusquedaComun
			// 
			resources.ApplyResources(this.buttonAnularBusquedaComun, "buttonAnularBusquedaComun");
			this.buttonAnularBusquedaComun.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonAnularBusquedaComun.Name = "buttonAnularBusquedaComun";
			this.tooltipEspecies.SetToolTip(this.buttonAnularBusquedaComun, resources.GetString("buttonAnularBusquedaComun.ToolTip"));
			this.buttonAnularBusquedaComun.UseVisualStyleBackColor = true;
			this.buttonAnularBusquedaComun.Click += new System.EventHandler(this.buttonAnularBusquedaComun_Click);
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
			this.tooltipEspecies.SetToolTip(this.checkboxAgruparClasesComun, resources.GetString("checkboxAgruparClasesComun.ToolTip"));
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
            this.columnheaderLengua,
            this.columnheaderNombreCientifico});
			this.listviewResultadoBusquedaComun.ForeColor = System.Drawing.Color.MidnightBlue;
			this.listviewResultadoBusquedaComun.FullRowSelect = true;
			this.listviewResultadoBusquedaComun.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listviewResultadoBusquedaComun.HideSelection = false;
			this.listviewResultadoBusquedaComun.MultiSelect = false;
			this.listviewResultadoBusquedaComun.Name = "listviewResultadoBusquedaComun";
			this.listviewResultadoBusquedaComun.SmallImageList = this.imagelistEspecies;
			this.listviewResultadoBusquedaComun.UseCompatibleStateImageBehavior = false;
			this.listviewResultadoBusquedaComun.View = System.Windows.Forms.View.Details;
			this.listviewResultadoBusquedaComun.SelectedIndexChanged += new System.EventHandler(this.listviewResultadoBusquedaComun_SelectedIndexChanged);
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
			// columnheaderNombreCientifico
			// 
			resources.ApplyResources(this.columnheaderNombreCientifico, "columnheaderNombreCientifico");
			// 
			// buttonIniciarBusquedaComun
			// 
			this.buttonIniciarBusquedaComun.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.buttonIniciarBusquedaComun, "buttonIniciarBusquedaComun");
			this.buttonIniciarBusquedaComun.Name = "buttonIniciarBusquedaComun";
			this.tooltipEspecies.SetToolTip(this.buttonIniciarBusquedaComun, resources.GetString("buttonIniciarBusquedaComun.ToolTip"));
			this.buttonIniciarBusquedaComun.UseVisualStyleBackColor = true;
			this.buttonIniciarBusquedaComun.Click += new System.EventHandler(this.buttonIniciarBusquedaComun_Click);
			// 
			// textboxBusquedaComun
			// 
			resources.ApplyResources(this.textboxBusquedaComun, "textboxBusquedaComun");
			this.textboxBusquedaComun.Name = "textboxBusquedaComun";
			this.textboxBusquedaComun.TextChanged += new System.EventHandler(this.textboxBusquedaComun_TextChanged);
			// 
			// tabpageNombreSinonimo
			// 
			this.tabpageNombreSinonimo.Controls.Add(this.radiobuttonPatronFinalSinonimo);
			this.tabpageNombreSinonimo.Controls.Add(this.radiobuttonPatronIntermedioSinonimo);
			this.tabpageNombreSinonimo.Controls.Add(this.radiobuttonPatronInicialSinonimo);
			this.tabpageNombreSinonimo.Controls.Add(this.checkboxBusquedaIncrementalSinonimo);
			this.tabpageNombreSinonimo.Controls.Add(this.groupboxResultadosBusquedaSinonimo);
			this.tabpageNombreSinonimo.Controls.Add(this.buttonIniciarBusquedaSinonimo);
			this.tabpageNombreSinonimo.Controls.Add(this.textboxBusquedaSinonimo);
			resources.ApplyResources(this.tabpageNombreSinonimo, "tabpageNombreSinonimo");
			this.tabpageNombreSinonimo.Name = "tabpageNombreSinonimo";
			this.tabpageNombreSinonimo.UseVisualStyleBackColor = true;
			// 
			// radiobuttonPatronFinalSinonimo
			// 
			resources.ApplyResources(this.radiobuttonPatronFinalSinonimo, "radiobuttonPatronFinalSinonimo");
			this.radiobuttonPatronFinalSinonimo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.radiobuttonPatronFinalSinonimo.ForeColor = System.Drawing.Color.MidnightBlue;
			this.radiobuttonPatronFinalSinonimo.Name = "radiobuttonPatronFinalSinonimo";
			this.tooltipEspecies.SetToolTip(this.radiobuttonPatronFinalSinonimo, resources.GetString("radiobuttonPatronFinalSinonimo.ToolTip"));
			this.radiobuttonPatronFinalSinonimo.UseVisualStyleBackColor = true;
			this.radiobuttonPatronFinalSinonimo.CheckedChanged += new System.EventHandler(this.radiobuttonPatronFinalSinonimo_CheckedChanged);
			// 
			// radiobuttonPatronIntermedioSinonimo
			// 
			resources.ApplyResources(this.radiobuttonPatronIntermedioSinonimo, "radiobuttonPatronIntermedioSinonimo");
			this.radiobuttonPatronIntermedioSinonimo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.radiobuttonPatronIntermedioSinonimo.ForeColor = System.Drawing.Color.MidnightBlue;
			this.radiobuttonPatronIntermedioSinonimo.Name = "radiobuttonPatronIntermedioSinonimo";
			this.tooltipEspecies.SetToolTip(this.radiobuttonPatronIntermedioSinonimo, resources.GetString("radiobuttonPatronIntermedioSinonimo.ToolTip"));
			this.radiobuttonPatronIntermedioSinonimo.UseVisualStyleBackColor = true;
			this.radiobuttonPatronIntermedioSinonimo.CheckedChanged += new System.EventHandler(this.radiobuttonPatronIntermedioSinonimo_CheckedChanged);
			// 
			// radiobuttonPatronInicialSinonimo
			// 
			resources.ApplyResources(this.radiobuttonPatronInicialSinonimo, "radiobuttonPatronInicialSinonimo");
			this.radiobuttonPatronInicialSinonimo.Checked = true;
			this.radiobuttonPatronInicialSinonimo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.radiobuttonPatronInicialSinonimo.ForeColor = System.Drawing.Color.MidnightBlue;
			this.radiobuttonPatronInicialSinonimo.Name = "radiobuttonPatronInicialSinonimo";
			this.radiobuttonPatronInicialSinonimo.TabStop = true;
			this.tooltipEspecies.SetToolTip(this.radiobuttonPatronInicialSinonimo, resources.GetString("radiobuttonPatronInicialSinonimo.ToolTip"));
			this.radiobuttonPatronInicialSinonimo.UseVisualStyleBackColor = true;
			this.radiobuttonPatronInicialSinonimo.CheckedChanged += new System.EventHandler(this.radiobuttonPatronInicialSinonimo_CheckedChanged);
			// 
			// checkboxBusquedaIncrementalSinonimo
			// 
			resources.ApplyResources(this.checkboxBusquedaIncrementalSinonimo, "checkboxBusquedaIncrementalSinonimo");
			this.checkboxBusquedaIncrementalSinonimo.Checked = true;
			this.checkboxBusquedaIncrementalSinonimo.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkboxBusquedaIncrementalSinonimo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.checkboxBusquedaIncrementalSinonimo.Name = "checkboxBusquedaIncrementalSinonimo";
			this.tooltipEspecies.SetToolTip(this.checkboxBusquedaIncrementalSinonimo, resources.GetString("checkboxBusquedaIncrementalSinonimo.ToolTip"));
			this.checkboxBusquedaIncrementalSinonimo.UseVisualStyleBackColor = true;
			this.checkboxBusquedaIncrementalSinonimo.CheckedChanged += new System.EventHandler(this.checkboxBusquedaIncrementalSinonimo_CheckedChanged);
			// 
			// groupboxResultadosBusquedaSinonimo
			// 
			resources.ApplyResources(this.groupboxResultadosBusquedaSinonimo, "groupboxResultadosBusquedaSinonimo");
			this.groupboxResultadosBusquedaSinonimo.Controls.Add(this.buttonAnularBusquedaSinonimo);
			this.groupboxResultadosBusquedaSinonimo.Controls.Add(this.labelResumenResultadosSinonimo);
			this.groupboxResultadosBusquedaSinonimo.Controls.Add(this.listviewResultadoBusquedaSinonimo);
			this.groupboxResultadosBusquedaSinonimo.Name = "groupboxResultadosBusquedaSinonimo";
			this.groupboxResultadosBusquedaSinonimo.TabStop = false;
			// 
			// buttonAnularBusquedaSinonimo
			// 
			resources.ApplyResources(this.buttonAnularBusquedaSinonimo, "buttonAnularBusquedaSinonimo");
			this.buttonAnularBusquedaSinonimo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonAnularBusquedaSinonimo.Name = "buttonAnularBusquedaSinonimo";
			this.tooltipEspecies.SetToolTip(this.buttonAnularBusquedaSinonimo, resources.GetString("buttonAnularBusquedaSinonimo.ToolTip"));
			this.buttonAnularBusquedaSinonimo.UseVisualStyleBackColor = true;
			this.buttonAnularBusquedaSinonimo.Click += new System.EventHandler(this.buttonAnularBusquedaSinonimo_Click);
			// 
			// labelResumenResultadosSinonimo
			// 
			resources.ApplyResources(this.labelResumenResultadosSinonimo, "labelResumenResultadosSinonimo");
			this.labelResumenResultadosSinonimo.ForeColor = System.Drawing.Color.Crimson;
			this.labelResumenResultadosSinonimo.Name = "labelResumenResultadosSinonimo";
			// 
			// listviewResultadoBusquedaSinonimo
			// 
			resources.ApplyResources(this.listviewResultadoBusquedaSinonimo, "listviewResultadoBusquedaSinonimo");
			this.listviewResultadoBusquedaSinonimo.BackColor = System.Drawing.Color.GhostWhite;
			this.listviewResultadoBusquedaSinonimo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnheaderSinonimo,
            this.columnheaderNombreCientificoSinonimo});
			this.listviewResultadoBusquedaSinonimo.ForeColor = System.Drawing.Color.MidnightBlue;
			this.listviewResultadoBusquedaSinonimo.FullRowSelect = true;
			this.listviewResultadoBusquedaSinonimo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listviewResultadoBusquedaSinonimo.HideSelection = false;
			this.listviewResultadoBusquedaSinonimo.MultiSelect = false;
			this.listviewResultadoBusquedaSinonimo.Name = "listviewResultadoBusquedaSinonimo";
			this.listviewResultadoBusquedaSinonimo.SmallImageList = this.imagelistEspecies;
			this.listviewResultadoBusquedaSinonimo.UseCompatibleStateImageBehavior = false;
			this.listviewResultadoBusquedaSinonimo.View = System.Windows.Forms.View.Details;
			this.listviewResultadoBusquedaSinonimo.SelectedIndexChanged += new System.EventHandler(this.listviewResultadoBusquedaSinonimo_SelectedIndexChanged);
			// 
			// columnheaderSinonimo
			// 
			resources.ApplyResources(this.columnheaderSinonimo, "columnheaderSinonimo");
			// 
			// columnheaderNombreCientificoSinonimo
			// 
			resources.ApplyResources(this.columnheaderNombreCientificoSinonimo, "columnheaderNombreCientificoSinonimo");
			// 
			// buttonIniciarBusquedaSinonimo
			// 
			this.buttonIniciarBusquedaSinonimo.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.buttonIniciarBusquedaSinonimo, "buttonIniciarBusquedaSinonimo");
			this.buttonIniciarBusquedaSinonimo.Name = "buttonIniciarBusquedaSinonimo";
			this.tooltipEspecies.SetToolTip(this.buttonIniciarBusquedaSinonimo, resources.GetString("buttonIniciarBusquedaSinonimo.ToolTip"));
			this.buttonIniciarBusquedaSinonimo.UseVisualStyleBackColor = true;
			this.buttonIniciarBusquedaSinonimo.Click += new System.EventHandler(this.buttonIniciarBusquedaSinonimo_Click);
			// 
			// textboxBusquedaSinonimo
			// 
			resources.ApplyResources(this.textboxBusquedaSinonimo, "textboxBusquedaSinonimo");
			this.textboxBusquedaSinonimo.Name = "textboxBusquedaSinonimo";
			this.textboxBusquedaSinonimo.TextChanged += new System.EventHandler(this.textboxBusquedaSinonimo_TextChanged);
			// 
			// panel5
			// 
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.Controls.Add(this.panel1);
			this.panel5.Controls.Add(this.panel2);
			this.panel5.Controls.Add(this.panel3);
			this.panel5.Controls.Add(this.panel4);
			this.panel5.Controls.Add(this.labelSpecies);
			this.panel5.Controls.Add(this.labelGenus);
			this.panel5.Controls.Add(this.labelFamily);
			this.panel5.Controls.Add(this.labelOrden);
			this.panel5.Controls.Add(this.lblOrden);
			this.panel5.Controls.Add(this.lblEspecie);
			this.panel5.Controls.Add(this.lblGenero);
			this.panel5.Controls.Add(this.lblFamilia);
			this.panel5.Name = "panel5";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.pictureBoxFamilyLinks);
			this.panel1.Controls.Add(this.pictureBoxSpeciesLinks);
			this.panel1.Controls.Add(this.pictureBoxGenusLinks);
			this.panel1.Controls.Add(this.pictureBoxOrderLinks);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// pictureBoxFamilyLinks
			// 
			resources.ApplyResources(this.pictureBoxFamilyLinks, "pictureBoxFamilyLinks");
			this.pictureBoxFamilyLinks.Name = "pictureBoxFamilyLinks";
			this.pictureBoxFamilyLinks.TabStop = false;
			this.pictureBoxFamilyLinks.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLink_MouseClick);
			this.pictureBoxFamilyLinks.MouseEnter += new System.EventHandler(this.pictureBoxLinks_MouseEnter);
			this.pictureBoxFamilyLinks.MouseLeave += new System.EventHandler(this.pictureBoxLinks_MouseLeave);
			// 
			// pictureBoxSpeciesLinks
			// 
			resources.ApplyResources(this.pictureBoxSpeciesLinks, "pictureBoxSpeciesLinks");
			this.pictureBoxSpeciesLinks.Name = "pictureBoxSpeciesLinks";
			this.pictureBoxSpeciesLinks.TabStop = false;
			this.pictureBoxSpeciesLinks.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLink_MouseClick);
			this.pictureBoxSpeciesLinks.MouseEnter += new System.EventHandler(this.pictureBoxLinks_MouseEnter);
			this.pictureBoxSpeciesLinks.MouseLeave += new System.EventHandler(this.pictureBoxLinks_MouseLeave);
			// 
			// pictureBoxGenusLinks
			// 
			resources.ApplyResources(this.pictureBoxGenusLinks, "pictureBoxGenusLinks");
			this.pictureBoxGenusLinks.Name = "pictureBoxGenusLinks";
			this.pictureBoxGenusLinks.TabStop = false;
			this.pictureBoxGenusLinks.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLink_MouseClick);
			this.pictureBoxGenusLinks.MouseEnter += new System.EventHandler(this.pictureBoxLinks_MouseEnter);
			this.pictureBoxGenusLinks.MouseLeave += new System.EventHandler(this.pictureBoxLinks_MouseLeave);
			// 
			// pictureBoxOrderLinks
			// 
			resources.ApplyResources(this.pictureBoxOrderLinks, "pictureBoxOrderLinks");
			this.pictureBoxOrderLinks.Name = "pictureBoxOrderLinks";
			this.pictureBoxOrderLinks.TabStop = false;
			this.pictureBoxOrderLinks.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLink_MouseClick);
			this.pictureBoxOrderLinks.MouseEnter += new System.EventHandler(this.pictureBoxLinks_MouseEnter);
			this.pictureBoxOrderLinks.MouseLeave += new System.EventHandler(this.pictureBoxLinks_MouseLeave);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.pictureBoxSpeciesLinks3);
			this.panel2.Controls.Add(this.pictureBoxGenusLinks3);
			this.panel2.Controls.Add(this.pictureBoxFamilyLinks3);
			this.panel2.Controls.Add(this.pictureBoxOrderLinks3);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// pictureBoxSpeciesLinks3
			// 
			resources.ApplyResources(this.pictureBoxSpeciesLinks3, "pictureBoxSpeciesLinks3");
			this.pictureBoxSpeciesLinks3.Name = "pictureBoxSpeciesLinks3";
			this.pictureBoxSpeciesLinks3.TabStop = false;
			this.pictureBoxSpeciesLinks3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLink_MouseClick);
			this.pictureBoxSpeciesLinks3.MouseEnter += new System.EventHandler(this.pictureBoxLinks_MouseEnter);
			this.pictureBoxSpeciesLinks3.MouseLeave += new System.EventHandler(this.pictureBoxLinks_MouseLeave);
			// 
			// pictureBoxGenusLinks3
			// 
			resources.ApplyResources(this.pictureBoxGenusLinks3, "pictureBoxGenusLinks3");
			this.pictureBoxGenusLinks3.Name = "pictureBoxGenusLinks3";
			this.pictureBoxGenusLinks3.TabStop = false;
			this.pictureBoxGenusLinks3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLink_MouseClick);
			this.pictureBoxGenusLinks3.MouseEnter += new System.EventHandler(this.pictureBoxLinks_MouseEnter);
			this.pictureBoxGenusLinks3.MouseLeave += new System.EventHandler(this.pictureBoxLinks_MouseLeave);
			// 
			// pictureBoxFamilyLinks3
			// 
			resources.ApplyResources(this.pictureBoxFamilyLinks3, "pictureBoxFamilyLinks3");
			this.pictureBoxFamilyLinks3.Name = "pictureBoxFamilyLinks3";
			this.pictureBoxFamilyLinks3.TabStop = false;
			this.pictureBoxFamilyLinks3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLink_MouseClick);
			this.pictureBoxFamilyLinks3.MouseEnter += new System.EventHandler(this.pictureBoxLinks_MouseEnter);
			this.pictureBoxFamilyLinks3.MouseLeave += new System.EventHandler(this.pictureBoxLinks_MouseLeave);
			// 
			// pictureBoxOrderLinks3
			// 
			resources.ApplyResources(this.pictureBoxOrderLinks3, "pictureBoxOrderLinks3");
			this.pictureBoxOrderLinks3.Name = "pictureBoxOrderLinks3";
			this.pictureBoxOrderLinks3.TabStop = false;
			this.pictureBoxOrderLinks3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLink_MouseClick);
			this.pictureBoxOrderLinks3.MouseEnter += new System.EventHandler(this.pictureBoxLinks_MouseEnter);
			this.pictureBoxOrderLinks3.MouseLeave += new System.EventHandler(this.pictureBoxLinks_MouseLeave);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.pictureBoxFamilyLinks4);
			this.panel3.Controls.Add(this.pictureBoxOrderLinks4);
			this.panel3.Controls.Add(this.pictureBoxGenusLinks4);
			this.panel3.Controls.Add(this.pictureBoxSpeciesLinks4);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// pictureBoxFamilyLinks4
			// 
			resources.ApplyResources(this.pictureBoxFamilyLinks4, "pictureBoxFamilyLinks4");
			this.pictureBoxFamilyLinks4.Name = "pictureBoxFamilyLinks4";
			this.pictureBoxFamilyLinks4.TabStop = false;
			this.pictureBoxFamilyLinks4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLink_MouseClick);
			this.pictureBoxFamilyLinks4.MouseEnter += new System.EventHandler(this.pictureBoxLinks_MouseEnter);
			this.pictureBoxFamilyLinks4.MouseLeave += new System.EventHandler(this.listviewResultadoBusqueda_MouseLeave);
			// 
			// pictureBoxOrderLinks4
			// 
			resources.ApplyResources(this.pictureBoxOrderLinks4, "pictureBoxOrderLinks4");
			this.pictureBoxOrderLinks4.Name = "pictureBoxOrderLinks4";
			this.pictureBoxOrderLinks4.TabStop = false;
			this.pictureBoxOrderLinks4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLink_MouseClick);
			this.pictureBoxOrderLinks4.MouseEnter += new System.EventHandler(this.pictureBoxLinks_MouseEnter);
			this.pictureBoxOrderLinks4.MouseLeave += new System.EventHandler(this.listviewResultadoBusqueda_MouseLeave);
			// 
			// pictureBoxGenusLinks4
			// 
			resources.ApplyResources(this.pictureBoxGenusLinks4, "pictureBoxGenusLinks4");
			this.pictureBoxGenusLinks4.Name = "pictureBoxGenusLinks4";
			this.pictureBoxGenusLinks4.TabStop = false;
			this.pictureBoxGenusLinks4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLink_MouseClick);
			this.pictureBoxGenusLinks4.MouseEnter += new System.EventHandler(this.pictureBoxLinks_MouseEnter);
			this.pictureBoxGenusLinks4.MouseLeave += new System.EventHandler(this.listviewResultadoBusqueda_MouseLeave);
			// 
			// pictureBoxSpeciesLinks4
			// 
			resources.ApplyResources(this.pictureBoxSpeciesLinks4, "pictureBoxSpeciesLinks4");
			this.pictureBoxSpeciesLinks4.Name = "pictureBoxSpeciesLinks4";
			this.pictureBoxSpeciesLinks4.TabStop = false;
			this.pictureBoxSpeciesLinks4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLink_MouseClick);
			this.pictureBoxSpeciesLinks4.MouseEnter += new System.EventHandler(this.pictureBoxLinks_MouseEnter);
			this.pictureBoxSpeciesLinks4.MouseLeave += new System.EventHandler(this.listviewResultadoBusqueda_MouseLeave);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.pictureBoxOrderLinks2);
			this.panel4.Controls.Add(this.pictureBoxFamilyLinks2);
			this.panel4.Controls.Add(this.pictureBoxGenusLinks2);
			this.panel4.Controls.Add(this.pictureBoxSpeciesLinks2);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// pictureBoxOrderLinks2
			// 
			resources.ApplyResources(this.pictureBoxOrderLinks2, "pictureBoxOrderLinks2");
			this.pictureBoxOrderLinks2.Name = "pictureBoxOrderLinks2";
			this.pictureBoxOrderLinks2.TabStop = false;
			this.pictureBoxOrderLinks2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLink_MouseClick);
			this.pictureBoxOrderLinks2.MouseEnter += new System.EventHandler(this.pictureBoxLinks_MouseEnter);
			this.pictureBoxOrderLinks2.MouseLeave += new System.EventHandler(this.pictureBoxLinks_MouseLeave);
			// 
			// pictureBoxFamilyLinks2
			// 
			resources.ApplyResources(this.pictureBoxFamilyLinks2, "pictureBoxFamilyLinks2");
			this.pictureBoxFamilyLinks2.Name = "pictureBoxFamilyLinks2";
			this.pictureBoxFamilyLinks2.TabStop = false;
			this.pictureBoxFamilyLinks2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLink_MouseClick);
			this.pictureBoxFamilyLinks2.MouseEnter += new System.EventHandler(this.pictureBoxLinks_MouseEnter);
			this.pictureBoxFamilyLinks2.MouseLeave += new System.EventHandler(this.pictureBoxLinks_MouseLeave);
			// 
			// pictureBoxGenusLinks2
			// 
			resources.ApplyResources(this.pictureBoxGenusLinks2, "pictureBoxGenusLinks2");
			this.pictureBoxGenusLinks2.Name = "pictureBoxGenusLinks2";
			this.pictureBoxGenusLinks2.TabStop = false;
			this.pictureBoxGenusLinks2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLink_MouseClick);
			this.pictureBoxGenusLinks2.MouseEnter += new System.EventHandler(this.pictureBoxLinks_MouseEnter);
			this.pictureBoxGenusLinks2.MouseLeave += new System.EventHandler(this.pictureBoxLinks_MouseLeave);
			// 
			// pictureBoxSpeciesLinks2
			// 
			resources.ApplyResources(this.pictureBoxSpeciesLinks2, "pictureBoxSpeciesLinks2");
			this.pictureBoxSpeciesLinks2.Name = "pictureBoxSpeciesLinks2";
			this.pictureBoxSpeciesLinks2.TabStop = false;
			this.pictureBoxSpeciesLinks2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxLink_MouseClick);
			this.pictureBoxSpeciesLinks2.MouseEnter += new System.EventHandler(this.pictureBoxLinks_MouseEnter);
			this.pictureBoxSpeciesLinks2.MouseLeave += new System.EventHandler(this.pictureBoxLinks_MouseLeave);
			// 
			// labelSpecies
			// 
			resources.ApplyResources(this.labelSpecies, "labelSpecies");
			this.labelSpecies.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.labelSpecies.Name = "labelSpecies";
			// 
			// labelGenus
			// 
			resources.ApplyResources(this.labelGenus, "labelGenus");
			this.labelGenus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.labelGenus.Name = "labelGenus";
			// 
			// labelFamily
			// 
			resources.ApplyResources(this.labelFamily, "labelFamily");
			this.labelFamily.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.labelFamily.Name = "labelFamily";
			// 
			// labelOrden
			// 
			resources.ApplyResources(this.labelOrden, "labelOrden");
			this.labelOrden.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.labelOrden.Name = "labelOrden";
			// 
			// lblOrden
			// 
			resources.ApplyResources(this.lblOrden, "lblOrden");
			this.lblOrden.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblOrden.Name = "lblOrden";
			// 
			// lblEspecie
			// 
			resources.ApplyResources(this.lblEspecie, "lblEspecie");
			this.lblEspecie.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblEspecie.Name = "lblEspecie";
			// 
			// lblGenero
			// 
			resources.ApplyResources(this.lblGenero, "lblGenero");
			this.lblGenero.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblGenero.Name = "lblGenero";
			// 
			// lblFamilia
			// 
			resources.ApplyResources(this.lblFamilia, "lblFamilia");
			this.lblFamilia.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblFamilia.Name = "lblFamilia";
			// 
			// grbImagen
			// 
			resources.ApplyResources(this.grbImagen, "grbImagen");
			this.grbImagen.BackColor = System.Drawing.SystemColors.Control;
			this.grbImagen.Controls.Add(this.picImagen);
			this.grbImagen.Controls.Add(this.labelImagenNoDisponible);
			this.grbImagen.Controls.Add(this.groupBox1);
			this.grbImagen.Name = "grbImagen";
			this.grbImagen.TabStop = false;
			// 
			// picImagen
			// 
			this.picImagen.BackColor = System.Drawing.Color.White;
			this.picImagen.ContextMenuStrip = this.contextmenustripImagen;
			resources.ApplyResources(this.picImagen, "picImagen");
			this.picImagen.Name = "picImagen";
			this.picImagen.TabStop = false;
			// 
			// contextmenustripImagen
			// 
			this.contextmenustripImagen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstripmenuitemMultiIdioma,
            this.toolstripmenuitemConsultarNombresComunes,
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
			// toolstripmenuitemConsultarNombresComunes
			// 
			resources.ApplyResources(this.toolstripmenuitemConsultarNombresComunes, "toolstripmenuitemConsultarNombresComunes");
			this.toolstripmenuitemConsultarNombresComunes.ForeColor = System.Drawing.Color.MidnightBlue;
			this.toolstripmenuitemConsultarNombresComunes.Name = "toolstripmenuitemConsultarNombresComunes";
			this.toolstripmenuitemConsultarNombresComunes.Click += new System.EventHandler(this.toolstripmenuitemConsultarNombresComunes_Click);
			// 
			// toolstripmenuitemMapa
			// 
			resources.ApplyResources(this.toolstripmenuitemMapa, "toolstripmenuitemMapa");
			this.toolstripmenuitemMapa.ForeColor = System.Drawing.Color.MidnightBlue;
			this.toolstripmenuitemMapa.Name = "toolstripmenuitemMapa";
			this.toolstripmenuitemMapa.Click += new System.EventHandler(this.toolstripmenuitemMapa_Click);
			// 
			// labelImagenNoDisponible
			// 
			this.labelImagenNoDisponible.BackColor = System.Drawing.Color.White;
			this.labelImagenNoDisponible.ContextMenuStrip = this.contextmenustripImagen;
			resources.ApplyResources(this.labelImagenNoDisponible, "labelImagenNoDisponible");
			this.labelImagenNoDisponible.ForeColor = System.Drawing.Color.Crimson;
			this.labelImagenNoDisponible.Name = "labelImagenNoDisponible";
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// btnCerrar
			// 
			resources.ApplyResources(this.btnCerrar, "btnCerrar");
			this.btnCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCerrar.ForeColor = System.Drawing.Color.MidnightBlue;
			this.btnCerrar.Name = "btnCerrar";
			this.btnCerrar.UseVisualStyleBackColor = true;
			this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
			// 
			// buttonActivarBusqueda
			// 
			resources.ApplyResources(this.buttonActivarBusqueda, "buttonActivarBusqueda");
			this.buttonActivarBusqueda.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonActivarBusqueda.ImageList = this.imagelistEspecies;
			this.buttonActivarBusqueda.Name = "buttonActivarBusqueda";
			this.tooltipEspecies.SetToolTip(this.buttonActivarBusqueda, resources.GetString("buttonActivarBusqueda.ToolTip"));
			this.buttonActivarBusqueda.UseVisualStyleBackColor = true;
			this.buttonActivarBusqueda.Click += new System.EventHandler(this.buttonActivarBusqueda_Click);
			// 
			// frmListadoDeEspecies
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.buttonActivarBusqueda);
			this.Controls.Add(this.splitcontainerEspecies);
			this.Controls.Add(this.btnCerrar);
			this.DoubleBuffered = true;
			this.Name = "frmListadoDeEspecies";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmListadoDeEspecies_FormClosed);
			this.Load += new System.EventHandler(this.frmListadoDeEspecies_Load);
			this.splitcontainerEspecies.Panel1.ResumeLayout(false);
			this.splitcontainerEspecies.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitcontainerEspecies)).EndInit();
			this.splitcontainerEspecies.ResumeLayout(false);
			this.splitcontainerClasificacion.Panel1.ResumeLayout(false);
			this.splitcontainerClasificacion.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitcontainerClasificacion)).EndInit();
			this.splitcontainerClasificacion.ResumeLayout(false);
			this.groupboxClasificacion.ResumeLayout(false);
			this.groupboxBuscador.ResumeLayout(false);
			this.tabcontrolBuscador.ResumeLayout(false);
			this.tabpageNombreCientifico.ResumeLayout(false);
			this.tabpageNombreCientifico.PerformLayout();
			this.groupboxResultadosBusqueda.ResumeLayout(false);
			this.tabpageNombreComun.ResumeLayout(false);
			this.tabpageNombreComun.PerformLayout();
			this.panelOrganizacion.ResumeLayout(false);
			this.panelOrganizacion.PerformLayout();
			this.groupboxResultadosBusquedaComun.ResumeLayout(false);
			this.tabpageNombreSinonimo.ResumeLayout(false);
			this.tabpageNombreSinonimo.PerformLayout();
			this.groupboxResultadosBusquedaSinonimo.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFamilyLinks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpeciesLinks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGenusLinks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxOrderLinks)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpeciesLinks3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGenusLinks3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFamilyLinks3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxOrderLinks3)).EndInit();
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFamilyLinks4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxOrderLinks4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGenusLinks4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpeciesLinks4)).EndInit();
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxOrderLinks2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFamilyLinks2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGenusLinks2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpeciesLinks2)).EndInit();
			this.grbImagen.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picImagen)).EndInit();
			this.contextmenustripImagen.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Taxonomy tree whose node Tags are { bool[7] flags, int id }; its children are loaded on
		/// selection.
		/// </summary>
		private System.Windows.Forms.TreeView trvClasificacion;
		private System.Windows.Forms.Label lblOrden;
		private System.Windows.Forms.Label lblFamilia;
		private System.Windows.Forms.Label lblGenero;
		private System.Windows.Forms.Label lblEspecie;
		private System.Windows.Forms.GroupBox grbImagen;
		private System.Windows.Forms.Label labelImagenNoDisponible;
		private System.Windows.Forms.Button btnCerrar;
		/// <summary>
		/// Shows the current image file, which MostrarImagen and the close handler delete once it
		/// is replaced or the form closes.
		/// </summary>
		private System.Windows.Forms.PictureBox picImagen;
		private System.Windows.Forms.SplitContainer splitcontainerEspecies;
		private System.Windows.Forms.GroupBox groupboxClasificacion;
		private System.Windows.Forms.SplitContainer splitcontainerClasificacion;
		private System.Windows.Forms.GroupBox groupboxBuscador;
		private System.Windows.Forms.TextBox textboxBusqueda;
		private System.Windows.Forms.Button buttonIniciarBusqueda;
		private System.Windows.Forms.GroupBox groupboxResultadosBusqueda;
		/// <summary>
		/// Owner-drawn scientific results; item Tags are { clase_id, bool[7] flags }.
		/// </summary>
		private System.Windows.Forms.ListView listviewResultadoBusqueda;
		private System.Windows.Forms.ColumnHeader columnheaderNivel;
		private System.Windows.Forms.ColumnHeader columnheaderNodo;
		private System.Windows.Forms.CheckBox checkboxIncluirNivelEspecie;
		private System.Windows.Forms.CheckBox checkboxIncluirNivelGenero;
		private System.Windows.Forms.CheckBox checkboxIncluirNivelFamilia;
		private System.Windows.Forms.CheckBox checkboxIncluirNivelOrden;
		private System.Windows.Forms.CheckBox checkboxCualquierNivel;
		private System.Windows.Forms.Label labelDescripcionNivelBusqueda;
		private System.Windows.Forms.CheckBox checkboxBusquedaIncremental;
		private System.Windows.Forms.Button buttonActivarBusqueda;
		private System.Windows.Forms.ImageList imagelistEspecies;
		private System.Windows.Forms.RadioButton radiobuttonPatronFinal;
		private System.Windows.Forms.ToolTip tooltipEspecies;
		private System.Windows.Forms.RadioButton radiobuttonPatronIntermedio;
		private System.Windows.Forms.RadioButton radiobuttonPatronInicial;
		private System.Windows.Forms.CheckBox checkboxAgruparClases;
		private System.Windows.Forms.Button buttonAnularBusqueda;
		private System.Windows.Forms.Label labelResumenResultados;
		private System.Windows.Forms.TabControl tabcontrolBuscador;
		private System.Windows.Forms.TabPage tabpageNombreCientifico;
		private System.Windows.Forms.TabPage tabpageNombreComun;
		private System.Windows.Forms.RadioButton radiobuttonPatronFinalComun;
		private System.Windows.Forms.RadioButton radiobuttonPatronIntermedioComun;
		private System.Windows.Forms.RadioButton radiobuttonPatronInicialComun;
		private System.Windows.Forms.CheckBox checkboxBusquedaIncrementalComun;
		private System.Windows.Forms.GroupBox groupboxResultadosBusquedaComun;
		private System.Windows.Forms.Button buttonAnularBusquedaComun;
		private System.Windows.Forms.Label labelResumenResultadosComun;
		private System.Windows.Forms.CheckBox checkboxAgruparClasesComun;
		/// <summary>
		/// Common-name results; each item's Tag is the row's Nodo value.
		/// </summary>
		private System.Windows.Forms.ListView listviewResultadoBusquedaComun;
		private System.Windows.Forms.ColumnHeader columnheaderNombreComun;
		private System.Windows.Forms.ColumnHeader columnheaderUsadoEn;
		private System.Windows.Forms.Button buttonIniciarBusquedaComun;
		private System.Windows.Forms.TextBox textboxBusquedaComun;
		private System.Windows.Forms.ColumnHeader columnheaderLengua;
		private System.Windows.Forms.Panel panelOrganizacion;
		private System.Windows.Forms.RadioButton radioButtonOrganizarLengua;
		private System.Windows.Forms.RadioButton radioButtonOrganizarUsadoEn;
		private System.Windows.Forms.RadioButton radioButtonOrganizarNombreComun;
		private System.Windows.Forms.Label labelDescripcionOrganizarBusquedaComun;
		private System.Windows.Forms.ContextMenuStrip contextmenustripClases;
		private System.Windows.Forms.ColumnHeader columnheaderNombreCientifico;
		private System.Windows.Forms.ContextMenuStrip contextmenustripImagen;
		private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemMultiIdioma;
		private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemConsultarNombresComunes;
		private System.Windows.Forms.ToolStripMenuItem toolstripmenuitemMapa;
		private System.Windows.Forms.TabPage tabpageNombreSinonimo;
		private System.Windows.Forms.RadioButton radiobuttonPatronFinalSinonimo;
		private System.Windows.Forms.RadioButton radiobuttonPatronIntermedioSinonimo;
		private System.Windows.Forms.RadioButton radiobuttonPatronInicialSinonimo;
		private System.Windows.Forms.CheckBox checkboxBusquedaIncrementalSinonimo;
		private System.Windows.Forms.GroupBox groupboxResultadosBusquedaSinonimo;
		private System.Windows.Forms.Button buttonAnularBusquedaSinonimo;
		private System.Windows.Forms.Label labelResumenResultadosSinonimo;
		/// <summary>
		/// Synonym results; each item's Tag is the row's Nodo value.
		/// </summary>
		private System.Windows.Forms.ListView listviewResultadoBusquedaSinonimo;
		private System.Windows.Forms.ColumnHeader columnheaderSinonimo;
		private System.Windows.Forms.ColumnHeader columnheaderNombreCientificoSinonimo;
		private System.Windows.Forms.Button buttonIniciarBusquedaSinonimo;
		private System.Windows.Forms.TextBox textboxBusquedaSinonimo;
		/// <summary>
		/// Rank name labels filled by NodoInformacion through TaxLabels.
		/// </summary>
		private System.Windows.Forms.Label labelSpecies;
		private System.Windows.Forms.Label labelGenus;
		private System.Windows.Forms.Label labelFamily;
		private System.Windows.Forms.Label labelOrden;
		/// <summary>
		/// Link boxes gathered per rank into the PBEnlaces arrays in Load.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBoxOrderLinks3;
		private System.Windows.Forms.PictureBox pictureBoxFamilyLinks3;
		private System.Windows.Forms.PictureBox pictureBoxGenusLinks3;
		private System.Windows.Forms.PictureBox pictureBoxSpeciesLinks3;
		private System.Windows.Forms.PictureBox pictureBoxSpeciesLinks2;
		private System.Windows.Forms.PictureBox pictureBoxGenusLinks2;
		private System.Windows.Forms.PictureBox pictureBoxFamilyLinks2;
		private System.Windows.Forms.PictureBox pictureBoxOrderLinks2;
		private System.Windows.Forms.PictureBox pictureBoxOrderLinks;
		private System.Windows.Forms.PictureBox pictureBoxFamilyLinks;
		private System.Windows.Forms.PictureBox pictureBoxGenusLinks;
		private System.Windows.Forms.PictureBox pictureBoxSpeciesLinks;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.PictureBox pictureBoxSpeciesLinks4;
		private System.Windows.Forms.PictureBox pictureBoxGenusLinks4;
		private System.Windows.Forms.PictureBox pictureBoxFamilyLinks4;
		private System.Windows.Forms.PictureBox pictureBoxOrderLinks4;
		/// <summary>
		/// Holds the rank labels and the four panels of link boxes.
		/// </summary>
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
    }
}
