/*
 * Shows a tool window describing one file from the remote update catalog and whether its local
 * copy needs updating. The three-argument constructor stores the file name, language and kind,
 * each setter writing straight to its label, and reads the catalog-management setting. When the
 * form loads, InicializaEstatusActualizacion fetches the server's catalog row (only if that
 * setting is on), builds the local path from the kind, and reads the local file's metadata. It
 * then compares both modification times in UTC to pick the action message. DateTime.MinValue in
 * the two date fields marks a file that is absent or was not looked up.
 */
using System;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using WelviVo.Utilidades;
using WelviVo.Utilidades.Recursos;
using WelviVo.Utilidades.Gestor;
using WelviVo.Utilidades.Remoto;

namespace WelviVo.Formularios
{
	/// <summary>
	/// Pantalla de información del estado de actualización de un archivo
	/// </summary>
	public class formInformacionArchivoActualizacion : System.Windows.Forms.Form
	{
		#region Propiedades

		/// <summary>
        /// Nombre del archivo de catalogo
		/// </summary>
		public string Archivo
		{
			get { return m_strArchivo; }
			set
			{
				// Stores the name and shows it at once, so the label must already exist; the
				// constructor therefore sets this only after InitializeComponent.
				m_strArchivo = value;
				labelArchivo.Text = m_strArchivo;
			}
		} 

		/// <summary>
		/// Idioma del archivo de catalogo
		/// </summary>
		public string Idioma
		{
			get { return m_strIdioma; }
			set
			{
                // The language also selects the local folder for templates, images and help files
                // in InicializaEstatusActualizacion; other kinds ignore it.
                m_strIdioma = value;
                labelIdioamArchivo.Text = m_strIdioma;
			}
		}

		/// <summary>
        /// Tipo de archivo a actualizar
		/// </summary>
		private SoporteRemoto.isrTipoArchivo TipoArchivo
		{
			// Private, so the kind can only be given through the three-argument constructor; it
			// chooses both the caption here and the local folder later.
			get { return m_tipoArchivo; }
			set
			{
				m_tipoArchivo = value;
				// Undef and any kind not listed leave the label with its designer
				// text. All identification image subkinds share one caption.
				switch (m_tipoArchivo)
				{
                    case SoporteRemoto.isrTipoArchivo.BaseDatos:
                        labelTipoArchivo.Text = GestorRecursos.CadenaTexto("ActualizadorRemoto_TipoArchivoBD");
						break;
					case SoporteRemoto.isrTipoArchivo.Plantilla:
                        labelTipoArchivo.Text = GestorRecursos.CadenaTexto("ActualizadorRemoto_TipoArchivoIPL");
						break;
                    case SoporteRemoto.isrTipoArchivo.Ayuda:
                        labelTipoArchivo.Text = GestorRecursos.CadenaTexto("ActualizadorRemoto_TipoArchivoDOCHELP");
						break;
					case SoporteRemoto.isrTipoArchivo.Imagen:
                        labelTipoArchivo.Text = GestorRecursos.CadenaTexto("ActualizadorRemoto_TipoArchivoIMG");
						break;
                    case SoporteRemoto.isrTipoArchivo.Bibliografia:
                        labelTipoArchivo.Text = GestorRecursos.CadenaTexto("ActualizadorRemoto_TipoArchivoDOCBIBLIO");
                        break;
                    case SoporteRemoto.isrTipoArchivo.Mapa:
                        labelTipoArchivo.Text = GestorRecursos.CadenaTexto("ActualizadorRemoto_TipoArchivoMAPA");
						break;
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoA:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoC:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoH:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoL:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoM:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoN:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoPD:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoPI:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoR:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoS:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoT:
                    case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoY:
                        labelTipoArchivo.Text = GestorRecursos.CadenaTexto("ActualizadorRemoto_TipoArchivoIPLIMG");
						break;
				}
			}
		}

		#endregion

		#region Atributos

		private string m_strArchivo = string.Empty;
		private string m_strIdioma = string.Empty;
		private SoporteRemoto.isrTipoArchivo m_tipoArchivo = SoporteRemoto.isrTipoArchivo.Undef;
		/// <summary>
		/// Server modification time in UTC. It stays DateTime.MinValue when catalog lookup is off
		/// or the catalog has no row, and the comparison reads that as missing on the server.
		/// </summary>
		private DateTime m_fechaServidor = DateTime.MinValue;
		/// <summary>
		/// Local last-write time in UTC, or DateTime.MinValue when the file does not exist or no
		/// local path was built.
		/// </summary>
		private DateTime m_fechaLocal = DateTime.MinValue;
		private SplitContainer splitcontainerArchivo;
		private GroupBox groupboxArchivoServidor;
		private GroupBox groupboxArchivoLocal;
		private GroupBox groupboxArchivo;
		private Label labelTipoArchivo;
		private Label labelDescripcionTipoArchivo;
		private Label labelArchivo;
		private Label labelServidorTamaño;
		private Label labelDescripcionServidorTamaño;
		private Label labelServidorFechaLocal;
		private Label labelDescripcionServidorFechaLocal;
		private Label labelLocalRuta;
		private Label labelDescripcionLocalRuta;
		private Label labelServidorFechaUTC;
		private Label labelDescripcionServidorFechaUTC;
		private Label labelLocalFechaUTC;
		private Label labelDescripcionLocalFechaUTC;
		private Label labelLocalTamaño;
		private Label labelDescripcionLocalTamaño;
		private Label labelLocalFechaLocal;
		private Label labelDescripcionLocalFechaLocal;
		private GroupBox groupboxAccion;
		private Label labelAccion;
		private Label labelIdioamArchivo;
		/// <summary>
		/// Copied from the GestionActualizacionesPorCatalogo setting in the three-argument
		/// constructor. When false, the server lookup is skipped, so the server labels keep their
		/// designer text and the action reports the file as missing on the server.
		/// </summary>
		private bool m_bolGestionBasadaEnCatalogo = false;
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Constructores

		/// <summary>
		/// Constructor
		/// </summary>
		public formInformacionArchivoActualizacion()
		{
			// Necesario para la compatibilidad con el Diseñador de Windows Forms
			InitializeComponent();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="strArchivo">Archivo que se quiere instalar</param>
		/// <param name="strIdioma">Idioma de los archivo que se quieren instalar</param>
		public formInformacionArchivoActualizacion(string strArchivo, string strIdioma, SoporteRemoto.isrTipoArchivo tipoArchivo)
		{
			// Necesario para la compatibilidad con el Diseñador de Windows Forms
			InitializeComponent();
			
			m_bolGestionBasadaEnCatalogo = WelviVo.Properties.Settings.Default.GestionActualizacionesPorCatalogo;
            // InitializeComponent must run first because these setters write to labels it creates.
            this.Archivo = strArchivo;
			this.Idioma = strIdioma;
			this.TipoArchivo = tipoArchivo;
		}

		#endregion

		#region Windows Forms Designer generated code

		/// <summary>
		/// Libera los recursos que se estén utilizando.
		/// </summary>
		/// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Métodos privados

		/// <summary>
		/// Fills the server panel, the local panel and the action message. It runs once from the
		/// Load handler, after the constructor has set Archivo, Idioma and TipoArchivo.
		/// </summary>
		private void InicializaEstatusActualizacion()
		{
			// Establecemos la información en el servidor
			if (m_bolGestionBasadaEnCatalogo == true)
			{
				// A null row means the catalog has no entry for this name, language and kind.
				DataRow rowArchivoServidor = (new GestorSoporteRemoto()).ArchivoCatalogoRemoto(Archivo, Idioma, TipoArchivo);
				if (rowArchivoServidor != null)
				{
					// The date column is read as text and parsed with the current culture. A time
					// without an offset parses as unspecified kind, which ToUniversalTime treats
					// as local time.
					labelServidorFechaLocal.Text = DateTime.Parse(rowArchivoServidor["FechaModificacionArchivo"].ToString()).ToString();
					labelServidorFechaUTC.Text = DateTime.Parse(rowArchivoServidor["FechaModificacionArchivo"].ToString()).ToUniversalTime().ToString();
					// The size text must parse as an Int32. The format groups thousands: for
					// example, 1234567 becomes "1,234,567 Bytes" under a culture that uses commas.
					labelServidorTamaño.Text = string.Format("{0:#,##0} Bytes", Convert.ToInt32(rowArchivoServidor["TamañoArchivo"].ToString()));
					// Kept in UTC so it compares directly with the local file's LastWriteTimeUtc.
					m_fechaServidor = DateTime.Parse(rowArchivoServidor["FechaModificacionArchivo"].ToString()).ToUniversalTime();
				}
				else
				{
					// Clearing the labels and resetting to MinValue makes the comparison report
					// the file as missing on the server.
					labelServidorFechaLocal.Text = string.Empty;
					labelServidorFechaUTC.Text = string.Empty;
					labelServidorTamaño.Text = string.Empty;
					m_fechaServidor = DateTime.MinValue;
				}
			}

			// Establecemos la información en el cliente
			string strArchivoLocal = string.Empty;
			// Each kind maps to its own folder; only templates, images and help depend on the
			// language. For example, BaseDatos with Archivo "x.mdb" gives the database folder,
			// then the platform separator, then "x.mdb".
			switch (TipoArchivo)
            {
				case SoporteRemoto.isrTipoArchivo.BaseDatos:
					strArchivoLocal = GestorWelviVo.RutaCarpetaBaseDatos() + System.IO.Path.DirectorySeparatorChar + Archivo;
					break;
                case SoporteRemoto.isrTipoArchivo.Plantilla:
					strArchivoLocal = GestorWelviVo.RutaCarpetaPlantillasIdioma(Idioma) + System.IO.Path.DirectorySeparatorChar + Archivo;
					break;
                case SoporteRemoto.isrTipoArchivo.Imagen:
					strArchivoLocal = GestorWelviVo.RutaCarpetaImagenesIdioma(Idioma) + System.IO.Path.DirectorySeparatorChar + Archivo;
					break;
                case SoporteRemoto.isrTipoArchivo.Ayuda:
                    strArchivoLocal = GestorWelviVo.RutaCarpetaAyudaIdioma(Idioma) + System.IO.Path.DirectorySeparatorChar + Archivo;
                    break;
                case SoporteRemoto.isrTipoArchivo.Bibliografia:
                    strArchivoLocal = GestorWelviVo.RutaCarpetaBibliografiaDefecto() + System.IO.Path.DirectorySeparatorChar + Archivo;
                    break;
                case SoporteRemoto.isrTipoArchivo.Mapa:
                    strArchivoLocal = GestorWelviVo.RutaCarpetaMapasDefecto() + System.IO.Path.DirectorySeparatorChar + Archivo;
                    break;
                // Each identification image subkind has its own default folder, even though the
                // caption setter gives them all one label.
                case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoA:
                    strArchivoLocal = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoADefecto() + System.IO.Path.DirectorySeparatorChar + Archivo;
                    break;
                case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoC:
                    strArchivoLocal = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoCDefecto() + System.IO.Path.DirectorySeparatorChar + Archivo;
                    break;
                case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoH:
                    strArchivoLocal = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoHDefecto() + System.IO.Path.DirectorySeparatorChar + Archivo;
                    break;
                case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoL:
                    strArchivoLocal = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoLDefecto() + System.IO.Path.DirectorySeparatorChar + Archivo;
                    break;
                case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoM:
                    strArchivoLocal = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoMDefecto() + System.IO.Path.DirectorySeparatorChar + Archivo;
                    break;
                case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoN:
                    strArchivoLocal = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoNDefecto() + System.IO.Path.DirectorySeparatorChar + Archivo;
                    break;
                case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoPD:
                    strArchivoLocal = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoPDDefecto() + System.IO.Path.DirectorySeparatorChar + Archivo;
                    break;
                case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoPI:
                    strArchivoLocal = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoPIDefecto() + System.IO.Path.DirectorySeparatorChar + Archivo;
                    break;
                case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoR:
                    strArchivoLocal = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoRDefecto() + System.IO.Path.DirectorySeparatorChar + Archivo;
                    break;
                case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoS:
                    strArchivoLocal = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoSDefecto() + System.IO.Path.DirectorySeparatorChar + Archivo;
                    break;
                case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoT:
                    strArchivoLocal = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoTDefecto() + System.IO.Path.DirectorySeparatorChar + Archivo;
                    break;
                case SoporteRemoto.isrTipoArchivo.ImagenIdentificacionTipoY:
                    strArchivoLocal = GestorWelviVo.RutaCarpetaImagenesIdentificacionTipoYDefecto() + System.IO.Path.DirectorySeparatorChar + Archivo;
                    break;
			}
			// An empty path means the file kind matched no case below (for example
			// Undef). In that case the local labels keep their designer text and
			// m_fechaLocal keeps its initial DateTime.MinValue, which the comparison then reads as
			// "local file missing".
			if (strArchivoLocal.Length > 0)
			{
				if (System.IO.File.Exists(strArchivoLocal))
				{
					// FileInfo supplies the local and UTC write times and the length in bytes
					// shown in the local panel.
					System.IO.FileInfo infoArchivo = new System.IO.FileInfo(strArchivoLocal);
					labelLocalRuta.Text = strArchivoLocal;
					labelLocalFechaLocal.Text = infoArchivo.LastWriteTime.ToString();
					labelLocalFechaUTC.Text = infoArchivo.LastWriteTimeUtc.ToString();
					labelLocalTamaño.Text = string.Format("{0:#,##0} Bytes", infoArchivo.Length);
					// UTC again, so time zones and daylight saving do not shift the comparison
					// with the server date.
					m_fechaLocal = infoArchivo.LastWriteTimeUtc;
				}
				else
				{
					// A missing local file clears the panel and leaves MinValue, which the
					// comparison reports as missing locally.
					labelLocalRuta.Text = string.Empty;
					labelLocalFechaLocal.Text = string.Empty;
					labelLocalFechaUTC.Text = string.Empty;
					labelLocalTamaño.Text = string.Empty;
					m_fechaLocal = DateTime.MinValue;
				}
			}

			// Comparativa
			if (m_fechaServidor == DateTime.MinValue)
			{
				// The server check comes first, so with no server date the local state is never
				// considered.
				labelAccion.Text = GestorRecursos.CadenaTexto("ActualizadorRemoto_NoExisteArchivoServidor");
			}
			else
			{
				if (m_fechaLocal == DateTime.MinValue)
				{
					labelAccion.Text = GestorRecursos.CadenaTexto("ActualizadorRemoto_NoExisteArchivoLocal");
				}
				else
				{
					// A strictly older local copy counts as obsolete; an equal or newer local time
					// counts as up to date. For example, server 10:00:00 UTC with local 09:59:59
					// UTC gives obsolete, while 10:00:00 on both gives up to date.
					if (m_fechaLocal < m_fechaServidor)
					{
						labelAccion.Text = GestorRecursos.CadenaTexto("ActualizadorRemoto_ExisteArchivoLocalObsoleto");
					}
					else
					{
						labelAccion.Text = GestorRecursos.CadenaTexto("ActualizadorRemoto_ExisteArchivoLocalActualizado");
					}
				}
			}
		}

		#endregion

		#region Eventos

		/// <summary>
		/// Running the lookup on Load rather than in the constructor means Archivo, Idioma and
		/// TipoArchivo are already set. The remote query and file check then happen when the form
		/// is first shown.
		/// </summary>
		private void formInformacionArchivoActualizacion_Load(object sender, EventArgs e)
		{
			// Cargamos la información
			this.InicializaEstatusActualizacion();
		}
		#endregion

		/// <summary>
		/// Builds the designer layout: the server group in the split container's first panel, the
		/// local group in its second, plus the file and action groups. Texts, sizes and positions
		/// come from the form's resources, value labels are colored (UTC dates in crimson, the rest
		/// in blue), and the Load handler is wired here. Layout stays suspended while controls are
		/// added and resumes at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formInformacionArchivoActualizacion));
			this.splitcontainerArchivo = new System.Windows.Forms.SplitContainer();
			this.groupboxArchivoServidor = new System.Windows.Forms.GroupBox();
			this.labelServidorFechaUTC = new System.Windows.Forms.Label();
			this.labelDescripcionServidorFechaUTC = new System.Windows.Forms.Label();
			this.labelServidorTamaño = new System.Windows.Forms.Label();
			this.labelDescripcionServidorTamaño = new System.Windows.Forms.Label();
			this.labelServidorFechaLocal = new System.Windows.Forms.Label();
			this.labelDescripcionServidorFechaLocal = new System.Windows.Forms.Label();
			this.groupboxArchivoLocal = new System.Windows.Forms.GroupBox();
			this.labelLocalFechaUTC = new System.Windows.Forms.Label();
			this.labelDescripcionLocalFechaUTC = new System.Windows.Forms.Label();
			this.labelLocalTamaño = new System.Windows.Forms.Label();
			this.labelDescripcionLocalTamaño = new System.Windows.Forms.Label();
			this.labelLocalFechaLocal = new System.Windows.Forms.Label();
			this.labelDescripcionLocalFechaLocal = new System.Windows.Forms.Label();
			this.labelLocalRuta = new System.Windows.Forms.Label();
			this.labelDescripcionLocalRuta = new System.Windows.Forms.Label();
			this.groupboxArchivo = new System.Windows.Forms.GroupBox();
			this.labelIdioamArchivo = new System.Windows.Forms.Label();
			this.labelTipoArchivo = new System.Windows.Forms.Label();
			this.labelDescripcionTipoArchivo = new System.Windows.Forms.Label();
			this.labelArchivo = new System.Windows.Forms.Label();
			this.groupboxAccion = new System.Windows.Forms.GroupBox();
			this.labelAccion = new System.Windows.Forms.Label();
			this.splitcontainerArchivo.Panel1.SuspendLayout();
			this.splitcontainerArchivo.Panel2.SuspendLayout();
			this.splitcontainerArchivo.SuspendLayout();
			this.groupboxArchivoServidor.SuspendLayout();
			this.groupboxArchivoLocal.SuspendLayout();
			this.groupboxArchivo.SuspendLayout();
			this.groupboxAccion.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitcontainerArchivo
			// 
			resources.ApplyResources(this.splitcontainerArchivo, "splitcontainerArchivo");
			this.splitcontainerArchivo.Name = "splitcontainerArchivo";
			// 
			// splitcontainerArchivo.Panel1
			// 
			this.splitcontainerArchivo.Panel1.Controls.Add(this.groupboxArchivoServidor);
			// 
			// splitcontainerArchivo.Panel2
			// 
			this.splitcontainerArchivo.Panel2.Controls.Add(this.groupboxArchivoLocal);
			this.splitcontainerArchivo.TabStop = false;
			// 
			// groupboxArchivoServidor
			// 
			this.groupboxArchivoServidor.Controls.Add(this.labelServidorFechaUTC);
			this.groupboxArchivoServidor.Controls.Add(this.labelDescripcionServidorFechaUTC);
			this.groupboxArchivoServidor.Controls.Add(this.labelServidorTamaño);
			this.groupboxArchivoServidor.Controls.Add(this.labelDescripcionServidorTamaño);
			this.groupboxArchivoServidor.Controls.Add(this.labelServidorFechaLocal);
			this.groupboxArchivoServidor.Controls.Add(this.labelDescripcionServidorFechaLocal);
			resources.ApplyResources(this.groupboxArchivoServidor, "groupboxArchivoServidor");
			this.groupboxArchivoServidor.Name = "groupboxArchivoServidor";
			this.groupboxArchivoServidor.TabStop = false;
			// 
			// labelServidorFechaUTC
			// 
			resources.ApplyResources(this.labelServidorFechaUTC, "labelServidorFechaUTC");
			this.labelServidorFechaUTC.ForeColor = System.Drawing.Color.Crimson;
			this.labelServidorFechaUTC.Name = "labelServidorFechaUTC";
			// 
			// labelDescripcionServidorFechaUTC
			// 
			resources.ApplyResources(this.labelDescripcionServidorFechaUTC, "labelDescripcionServidorFechaUTC");
			this.labelDescripcionServidorFechaUTC.Name = "labelDescripcionServidorFechaUTC";
			// 
			// labelServidorTamaño
			// 
			resources.ApplyResources(this.labelServidorTamaño, "labelServidorTamaño");
			this.labelServidorTamaño.ForeColor = System.Drawing.Color.Blue;
			this.labelServidorTamaño.Name = "labelServidorTamaño";
			// 
			// labelDescripcionServidorTamaño
			// 
			resources.ApplyResources(this.labelDescripcionServidorTamaño, "labelDescripcionServidorTamaño");
			this.labelDescripcionServidorTamaño.Name = "labelDescripcionServidorTamaño";
			// 
			// labelServidorFechaLocal
			// 
			resources.ApplyResources(this.labelServidorFechaLocal, "labelServidorFechaLocal");
			this.labelServidorFechaLocal.ForeColor = System.Drawing.Color.Blue;
			this.labelServidorFechaLocal.Name = "labelServidorFechaLocal";
			// 
			// labelDescripcionServidorFechaLocal
			// 
			resources.ApplyResources(this.labelDescripcionServidorFechaLocal, "labelDescripcionServidorFechaLocal");
			this.labelDescripcionServidorFechaLocal.Name = "labelDescripcionServidorFechaLocal";
			// 
			// groupboxArchivoLocal
			// 
			this.groupboxArchivoLocal.Controls.Add(this.labelLocalFechaUTC);
			this.groupboxArchivoLocal.Controls.Add(this.labelDescripcionLocalFechaUTC);
			this.groupboxArchivoLocal.Controls.Add(this.labelLocalTamaño);
			this.groupboxArchivoLocal.Controls.Add(this.labelDescripcionLocalTamaño);
			this.groupboxArchivoLocal.Controls.Add(this.labelLocalFechaLocal);
			this.groupboxArchivoLocal.Controls.Add(this.labelDescripcionLocalFechaLocal);
			this.groupboxArchivoLocal.Controls.Add(this.labelLocalRuta);
			this.groupboxArchivoLocal.Controls.Add(this.labelDescripcionLocalRuta);
			resources.ApplyResources(this.groupboxArchivoLocal, "groupboxArchivoLocal");
			this.groupboxArchivoLocal.Name = "groupboxArchivoLocal";
			this.groupboxArchivoLocal.TabStop = false;
			// 
			// labelLocalFechaUTC
			// 
			resources.ApplyResources(this.labelLocalFechaUTC, "labelLocalFechaUTC");
			this.labelLocalFechaUTC.ForeColor = System.Drawing.Color.Crimson;
			this.labelLocalFechaUTC.Name = "labelLocalFechaUTC";
			// 
			// labelDescripcionLocalFechaUTC
			// 
			resources.ApplyResources(this.labelDescripcionLocalFechaUTC, "labelDescripcionLocalFechaUTC");
			this.labelDescripcionLocalFechaUTC.Name = "labelDescripcionLocalFechaUTC";
			// 
			// labelLocalTamaño
			// 
			resources.ApplyResources(this.labelLocalTamaño, "labelLocalTamaño");
			this.labelLocalTamaño.ForeColor = System.Drawing.Color.Blue;
			this.labelLocalTamaño.Name = "labelLocalTamaño";
			// 
			// labelDescripcionLocalTamaño
			// 
			resources.ApplyResources(this.labelDescripcionLocalTamaño, "labelDescripcionLocalTamaño");
			this.labelDescripcionLocalTamaño.Name = "labelDescripcionLocalTamaño";
			// 
			// labelLocalFechaLocal
			// 
			resources.ApplyResources(this.labelLocalFechaLocal, "labelLocalFechaLocal");
			this.labelLocalFechaLocal.ForeColor = System.Drawing.Color.Blue;
			this.labelLocalFechaLocal.Name = "labelLocalFechaLocal";
			// 
			// labelDescripcionLocalFechaLocal
			// 
			resources.ApplyResources(this.labelDescripcionLocalFechaLocal, "labelDescripcionLocalFechaLocal");
			this.labelDescripcionLocalFechaLocal.Name = "labelDescripcionLocalFechaLocal";
			// 
			// labelLocalRuta
			// 
			resources.ApplyResources(this.labelLocalRuta, "labelLocalRuta");
			this.labelLocalRuta.ForeColor = System.Drawing.Color.Blue;
			this.labelLocalRuta.Name = "labelLocalRuta";
			// 
			// labelDescripcionLocalRuta
			// 
			resources.ApplyResources(this.labelDescripcionLocalRuta, "labelDescripcionLocalRuta");
			this.labelDescripcionLocalRuta.Name = "labelDescripcionLocalRuta";
			// 
			// groupboxArchivo
			// 
			resources.ApplyResources(this.groupboxArchivo, "groupboxArchivo");
			this.groupboxArchivo.Controls.Add(this.labelIdioamArchivo);
			this.groupboxArchivo.Controls.Add(this.labelTipoArchivo);
			this.groupboxArchivo.Controls.Add(this.labelDescripcionTipoArchivo);
			this.groupboxArchivo.Controls.Add(this.labelArchivo);
			this.groupboxArchivo.Name = "groupboxArchivo";
			this.groupboxArchivo.TabStop = false;
			// 
			// labelIdioamArchivo
			// 
			resources.ApplyResources(this.labelIdioamArchivo, "labelIdioamArchivo");
			this.labelIdioamArchivo.ForeColor = System.Drawing.Color.Blue;
			this.labelIdioamArchivo.Name = "labelIdioamArchivo";
			// 
			// labelTipoArchivo
			// 
			resources.ApplyResources(this.labelTipoArchivo, "labelTipoArchivo");
			this.labelTipoArchivo.ForeColor = System.Drawing.Color.Blue;
			this.labelTipoArchivo.Name = "labelTipoArchivo";
			// 
			// labelDescripcionTipoArchivo
			// 
			resources.ApplyResources(this.labelDescripcionTipoArchivo, "labelDescripcionTipoArchivo");
			this.labelDescripcionTipoArchivo.Name = "labelDescripcionTipoArchivo";
			// 
			// labelArchivo
			// 
			resources.ApplyResources(this.labelArchivo, "labelArchivo");
			this.labelArchivo.ForeColor = System.Drawing.Color.Blue;
			this.labelArchivo.Name = "labelArchivo";
			// 
			// groupboxAccion
			// 
			resources.ApplyResources(this.groupboxAccion, "groupboxAccion");
			this.groupboxAccion.Controls.Add(this.labelAccion);
			this.groupboxAccion.Name = "groupboxAccion";
			this.groupboxAccion.TabStop = false;
			// 
			// labelAccion
			// 
			resources.ApplyResources(this.labelAccion, "labelAccion");
			this.labelAccion.ForeColor = System.Drawing.Color.Blue;
			this.labelAccion.Name = "labelAccion";
			// 
			// formInformacionArchivoActualizacion
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.GhostWhite;
			this.Controls.Add(this.groupboxAccion);
			this.Controls.Add(this.groupboxArchivo);
			this.Controls.Add(this.splitcontainerArchivo);
			this.ForeColor = System.Drawing.Color.MidnightBlue;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "formInformacionArchivoActualizacion";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.formInformacionArchivoActualizacion_Load);
			this.splitcontainerArchivo.Panel1.ResumeLayout(false);
			this.splitcontainerArchivo.Panel2.ResumeLayout(false);
			this.splitcontainerArchivo.ResumeLayout(false);
			this.groupboxArchivoServidor.ResumeLayout(false);
			this.groupboxArchivoLocal.ResumeLayout(false);
			this.groupboxArchivo.ResumeLayout(false);
			this.groupboxAccion.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
