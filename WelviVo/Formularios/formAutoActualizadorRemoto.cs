/*
 * A form that checks a remote WelviVo web service and then downloads updates for several kinds of
 * content, showing per-item progress on labels and in tray balloon tips. The constructors set the
 * interactive mode and the images, maps and templates choices through property setters, and each
 * setter pushes its value into the check boxes, radio buttons and numeric boxes. On Load,
 * SondeaServidor probes the server and sets ServidorOperativo. Then either the user starts the run
 * with OK, or, in non-interactive mode, ActualizacionRemotaAutomatica starts at once and exits the
 * application when it finishes. The run keeps the UI responsive with Application.DoEvents, so the
 * Close button can set the cancel flag while the run is in progress.
 */
using WelviVo.Utilidades.Recursos;
using WelviVo.Utilidades.Remoto;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace WelviVo.Formularios
{
    public partial class formAutoActualizadorRemoto : Form
    {
        /// <summary>
        /// Mirrors the last probe result; the ServidorOperativo setter keeps the option panels'
        /// Enabled state in step with it.
        /// </summary>
        private bool m_bolServidorOperativo = false;
        private bool m_bolActualizadorInteractivo = false;
        /// <summary>
        /// Requested selections for the three count-limited items; in the matching *Actualizacion
        /// fields, 0 means "no limit given" and any other value is a file count.
        /// </summary>
        private bool m_bolActualizarImagenes = false;
        private bool m_bolActualizarMapas = false;
        private bool m_bolActualizarPlantillas = false;
        private int m_intImagenesActualizacion = 0;
        private int m_intMapasActualizacion = 0;
        private int m_intPlantillasActualizacion = 0;
        /// <summary>
        /// One-shot success flags; they persist across runs of ActualizacionRemotaAutomatica, so an
        /// item that succeeded once is skipped on later runs of the same form.
        /// </summary>
        private bool m_bolBaseDatosActualizada = false;
        private bool m_bolCatalogoActualizado = false;
        private bool m_bolAyudaActualizada = false;
        private bool m_bolBibliografiaActualizada = false;
        private bool m_bolImagenIdentificacionActualizada = false;
        /// <summary>
        /// Running totals for images, maps and templates, summed over every run and shown on the
        /// matching labels.
        /// </summary>
        private int m_intImagenesActualizadas = 0;
        private int m_intMapasActualizados = 0;
        private int m_intPlantillasActualizadas = 0;
        /// <summary>
        /// Iniciada stops OK from starting a second run while one is still pumping messages;
        /// Cancelada is the loop's exit condition and is also set by the Close button.
        /// </summary>
        private bool m_bolActualizacionIniciada = false;
        private bool m_bolActualizacionCancelada = false;
        /// <summary>
        /// Fallback count placed in a numeric box when no count was given and the item is not
        /// selected.
        /// </summary>
        private int m_intNumeroArchivosActualizacionDefecto = 10;
        /// <summary>
        /// Balloon tip display time in milliseconds, passed to every ShowBalloonTip call.
        /// </summary>
        private int m_intTiempoEsperaInformacion = 2000;

        /// <summary>
        /// Non-interactive form with images, maps and templates all unselected; the Load handler
        /// will probe the server and, if it answers, run the update minimized.
        /// </summary>
        public formAutoActualizadorRemoto()
        {
            // Controls must exist before the property setters below touch them.
            InitializeComponent();
            this.ActualizadorInteractivo = false;
            this.ActualizarImagenes = false;
            // Must follow ActualizarImagenes because this setter reads it to choose between "all"
            // and "first N"; the same order holds for maps and templates.
            this.ImagenesActualizacion = 0;
            this.ActualizarMapas = false;
            this.MapasActualizacion = 0;
            this.ActualizarPlantillas = false;
            this.PlantillasActualizacion = 0;
        }

        /// <summary>
        /// Full overload: interactive mode plus, for each of images, maps and templates, whether to
        /// update it and how many files (0 selects "all" when the item is selected).
        /// </summary>
        public formAutoActualizadorRemoto(bool bolInteractivo, bool bolImagenes, int intImagenes, bool bolMapas,
                                          int intMapas, bool bolPlantillas, int intPlantillas)
        {
            InitializeComponent();
            // ActualizadorInteractivo is set first; the ActualizarX setters that follow call
            // ActualizaSeleccionX, which sets the radio buttons' Enabled state again from the
            // check box, so the final state of those radio buttons comes from the later call.
            this.ActualizadorInteractivo = bolInteractivo;
            this.ActualizarImagenes = bolImagenes;
            this.ImagenesActualizacion = intImagenes;
            this.ActualizarMapas = bolMapas;
            this.MapasActualizacion = intMapas;
            this.ActualizarPlantillas = bolPlantillas;
            this.PlantillasActualizacion = intPlantillas;
        }

        /// <summary>
        /// Sets only the mode; all three count-limited items start unselected with the default
        /// count of 10 in their numeric boxes.
        /// </summary>
        public formAutoActualizadorRemoto(bool bolInteractivo)
        {
            InitializeComponent();
            this.ActualizadorInteractivo = bolInteractivo;
            this.ActualizarImagenes = false;
            this.ImagenesActualizacion = 0;
            this.ActualizarMapas = false;
            this.MapasActualizacion = 0;
            this.ActualizarPlantillas = false;
            this.PlantillasActualizacion = 0;
        }

        /// <summary>
        /// Same as the full overload but always non-interactive, so the form runs the update on
        /// Load and exits.
        /// </summary>
        public formAutoActualizadorRemoto(bool bolImagenes, int intImagenes, bool bolMapas, int intMapas, bool bolPlantillas,
                                          int intPlantillas)
        {
            InitializeComponent();
            this.ActualizadorInteractivo = false;
            this.ActualizarImagenes = bolImagenes;
            this.ImagenesActualizacion = intImagenes;
            this.ActualizarMapas = bolMapas;
            this.MapasActualizacion = intMapas;
            this.ActualizarPlantillas = bolPlantillas;
            this.PlantillasActualizacion = intPlantillas;
        }

        /// <summary>
        /// Setting this enables or disables all eight option panels at once and shows the minimize
        /// check box only when the server answered.
        /// </summary>
        protected bool ServidorOperativo
        {
            get
            {
                return this.m_bolServidorOperativo;
            }
            set
            {
                this.m_bolServidorOperativo = value;
                this.panelBD.Enabled = this.m_bolServidorOperativo;
                this.panelCatalogo.Enabled = this.m_bolServidorOperativo;
                this.panelAyuda.Enabled = this.m_bolServidorOperativo;
                this.panelBibliografia.Enabled = this.m_bolServidorOperativo;
                this.panelImagenesIdentificacion.Enabled = this.m_bolServidorOperativo;
                this.panelImagenes.Enabled = this.m_bolServidorOperativo;
                this.panelMapas.Enabled = this.m_bolServidorOperativo;
                this.panelPlantillas.Enabled = this.m_bolServidorOperativo;
                // This can override the visibility the ActualizadorInteractivo setter gave the
                // check box, since the probe runs later, during Load.
                this.checkboxMinimizarActualizador.Visible = this.m_bolServidorOperativo;
            }

        }

        /// <summary>
        /// In interactive mode the user can change the images, maps and templates choices and sees
        /// the Close button; otherwise those controls are disabled and the window is minimized.
        /// </summary>
        protected bool ActualizadorInteractivo
        {
            get
            {
                return this.m_bolActualizadorInteractivo;
            }
            set
            {
                this.m_bolActualizadorInteractivo = value;
                this.checkboxImagenes.Enabled = this.m_bolActualizadorInteractivo;
                this.radiobuttonImagenesTodo.Enabled = this.m_bolActualizadorInteractivo;
                this.radiobuttonImagenesPrimero.Enabled = this.m_bolActualizadorInteractivo;
                this.checkboxMapas.Enabled = this.m_bolActualizadorInteractivo;
                this.radiobuttonMapasTodo.Enabled = this.m_bolActualizadorInteractivo;
                this.radiobuttonMapasPrimero.Enabled = this.m_bolActualizadorInteractivo;
                this.checkboxPlantillas.Enabled = this.m_bolActualizadorInteractivo;
                this.radiobuttonPlantillasTodo.Enabled = this.m_bolActualizadorInteractivo;
                this.radiobuttonPlantillasPrimero.Enabled = this.m_bolActualizadorInteractivo;
                if (m_bolActualizadorInteractivo)
                {
                    this.WindowState = FormWindowState.Normal;
                    this.buttonCerrar.Visible = true;
                    this.checkboxMinimizarActualizador.Visible = true;
                }
                else
                {
                    this.WindowState = FormWindowState.Minimized;
                    this.buttonCerrar.Visible = false;
                    this.checkboxMinimizarActualizador.Visible = false;
                }
            }
        }

        /// <summary>
        /// Checks or clears the images check box and refreshes its dependent controls explicitly,
        /// because CheckedChanged does not fire when the value does not change.
        /// </summary>
        protected bool ActualizarImagenes
        {
            get
            {
                return this.m_bolActualizarImagenes;
            }
            set
            {
                this.m_bolActualizarImagenes = value;
                this.checkboxImagenes.Checked = this.m_bolActualizarImagenes;
                this.ActualizaSeleccionImagenes();
            }
        }

        /// <summary>
        /// Turns the stored count into radio button and numeric box state. Example: 0 with
        /// ActualizarImagenes true checks "all" and disables the box; 0 with it false checks
        /// "first" and shows 10; 25 checks "first" and shows 25.
        /// </summary>
        protected int ImagenesActualizacion
        {
            get
            {
                return this.m_intImagenesActualizacion;
            }
            set
            {
                this.m_intImagenesActualizacion = value;
                if (m_intImagenesActualizacion == 0)
                {
                    if (this.ActualizarImagenes)
                    {
                        this.radiobuttonImagenesTodo.Checked = true;
                        // Checking the "all" radio already disables the box through its
                        // CheckedChanged handler; this sets it directly as well.
                        this.numericUDImagenes.Enabled = false;
                    }
                    else
                    {
                        this.radiobuttonImagenesPrimero.Checked = true;
                        // NumericUpDown throws ArgumentOutOfRangeException for values outside its
                        // Minimum and Maximum (1 to 1000000 for images), so these assignments
                        // depend on those limits.
                        this.numericUDImagenes.Value = this.m_intNumeroArchivosActualizacionDefecto;
                    }
                }
                else
                {
                    this.radiobuttonImagenesPrimero.Checked = true;
                    // A negative or over-range count passed to a constructor would make this
                    // assignment throw inside the constructor.
                    this.numericUDImagenes.Value = this.m_intImagenesActualizacion;
                }
            }
        }

        /// <summary>
        /// Same pattern as ActualizarImagenes, applied to the maps controls.
        /// </summary>
        protected bool ActualizarMapas
        {
            get
            {
                return this.m_bolActualizarMapas;
            }
            set
            {
                this.m_bolActualizarMapas = value;
                this.checkboxMapas.Checked = this.m_bolActualizarMapas;
                this.ActualizaSeleccionMapas();
            }
        }

        /// <summary>
        /// Same 0 versus nonzero handling as ImagenesActualizacion; the maps box also accepts 1 to
        /// 1000000.
        /// </summary>
        protected int MapasActualizacion
        {
            get
            {
                return this.m_intMapasActualizacion;
            }
            set
            {
                this.m_intMapasActualizacion = value;
                if (m_intMapasActualizacion == 0)
                {
                    if (this.ActualizarMapas)
                    {
                        this.radiobuttonMapasTodo.Checked = true;
                        this.numericUDMapas.Enabled = false;
                    }
                    else
                    {
                        this.radiobuttonMapasPrimero.Checked = true;
                        this.numericUDMapas.Value = this.m_intNumeroArchivosActualizacionDefecto;
                    }
                }
                else
                {
                    this.radiobuttonMapasPrimero.Checked = true;
                    this.numericUDMapas.Value = this.m_intMapasActualizacion;
                }
            }
        }

        /// <summary>
        /// Same pattern as ActualizarImagenes, applied to the templates controls.
        /// </summary>
        protected bool ActualizarPlantillas
        {
            get
            {
                return this.m_bolActualizarPlantillas;
            }
            set
            {
                this.m_bolActualizarPlantillas = value;
                this.checkboxPlantillas.Checked = this.m_bolActualizarPlantillas;
                this.ActualizaSeleccionPlantillas();
            }
        }

        /// <summary>
        /// Same handling again; the templates box has a lower Maximum of 10000, so larger counts
        /// throw on assignment.
        /// </summary>
        protected int PlantillasActualizacion
        {
            get
            {
                return this.m_intPlantillasActualizacion;
            }
            set
            {
                this.m_intPlantillasActualizacion = value;
                if (m_intPlantillasActualizacion == 0)
                {
                    if (this.ActualizarPlantillas)
                    {
                        this.radiobuttonPlantillasTodo.Checked = true;
                        this.numericUDPlantillas.Enabled = false;
                    }
                    else
                    {
                        this.radiobuttonPlantillasPrimero.Checked = true;
                        this.numericUDPlantillas.Value = this.m_intNumeroArchivosActualizacionDefecto;
                    }
                }
                else
                {
                    this.radiobuttonPlantillasPrimero.Checked = true;
                    this.numericUDPlantillas.Value = this.m_intPlantillasActualizacion;
                }
            }
        }

        /// <summary>
        /// Lets a caller change how long each balloon tip stays visible, in milliseconds.
        /// </summary>
        protected int TiempoEsperaInformacion
        {
            get
            {
                return this.m_intTiempoEsperaInformacion;
            }
            set
            {
                this.m_intTiempoEsperaInformacion = value;
            }
        }

        /// <summary>
        /// Runs every pending update item in a fixed order (database, catalog, help, bibliography,
        /// identification images, then images, maps and templates) on the UI thread. Each item
        /// shows a balloon, sets its label to image 2, calls GestorSoporteRemoto, then shows image
        /// 1 with a count on success, image 3 for -1, or image 4 for any other result. The while
        /// loop makes a single pass: Cancelada is set at its end, and break skips the rest only if
        /// Close was pressed.
        /// </summary>
        private void ActualizacionRemotaAutomatica()
        {
            int intActualizados = 0;
            GestorSoporteRemoto objGestorSoporteRemoto = new GestorSoporteRemoto();

            if (this.ActualizadorInteractivo)
            {
                // Locks the counts during the run so the values read for each call match what the
                // balloons show.
                this.numericUDImagenes.Enabled = false;
                this.numericUDMapas.Enabled = false;
                this.numericUDPlantillas.Enabled = false;
            }

            // Reset so an earlier cancelled or completed run does not stop this one before it
            // starts.
            m_bolActualizacionCancelada = false;
            m_bolActualizacionIniciada = true;
            while (!m_bolActualizacionCancelada)
            {
                if (!m_bolBaseDatosActualizada)
                {
                    this.notifyActualizador.Text = "WelviVo: " + this.checkboxBD.Text;
                    this.notifyActualizador.ShowBalloonTip(this.TiempoEsperaInformacion, "WelviVo (" + this.labelServidor.Text + "): #1",
                        this.checkboxBD.Text, ToolTipIcon.Info);
                    this.labelBD.ImageIndex = 2;
                    // Lets the new label image paint and lets clicks, including Close, be handled
                    // before the blocking remote call.
                    Application.DoEvents();
                    // Counts the running processes with this executable's name; when another
                    // instance is running, the first argument passed is true instead of false.
                    if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
                    {
                        m_bolBaseDatosActualizada = objGestorSoporteRemoto.ActualizacionSilenciosaBaseDatosIdentificacion(true, false);
                    }
                    else
                    {
                        m_bolBaseDatosActualizada = objGestorSoporteRemoto.ActualizacionSilenciosaBaseDatosIdentificacion(false, false);
                    }
                    if (m_bolBaseDatosActualizada)
                    {
                        // The database and catalog calls return only a bool, so a success always
                        // shows the count "1".
                        this.labelBD.Text = "1";
                        this.labelBD.ImageIndex = 1;
                    }
                    else
                    {
                        this.labelBD.ImageIndex = 4;
                    }
                    Application.DoEvents();
                    // Checks the flag after DoEvents so a Close click made during this item stops
                    // the loop before the next item.
                    if (m_bolActualizacionCancelada) break;
                } // if (!m_bolBaseDatosActualizada)

                if (!m_bolCatalogoActualizado)
                {
                    this.notifyActualizador.Text = "WelviVo: " + this.checkboxCatalogo.Text;
                    this.notifyActualizador.ShowBalloonTip(this.TiempoEsperaInformacion, "WelviVo (" + this.labelServidor.Text + "): #2",
                        this.checkboxCatalogo.Text, ToolTipIcon.Info);
                    this.labelCatalogo.ImageIndex = 2;
                    Application.DoEvents();
                    m_bolCatalogoActualizado = objGestorSoporteRemoto.ActualizacionCatalogoRemoto();
                    if (m_bolCatalogoActualizado)
                    {
                        this.labelCatalogo.Text = "1";
                        this.labelCatalogo.ImageIndex = 1;
                    }
                    else
                    {
                        this.labelCatalogo.ImageIndex = 4;
                    }
                    Application.DoEvents();
                    if (m_bolActualizacionCancelada) break;
                } // if (!m_bolCatalogoActualizado)

                if (!m_bolAyudaActualizada)
                {
                    this.notifyActualizador.Text = "WelviVo: " + this.checkboxAyuda.Text;
                    this.notifyActualizador.ShowBalloonTip(this.TiempoEsperaInformacion, "WelviVo (" + this.labelServidor.Text + "): #3",
                        this.checkboxAyuda.Text, ToolTipIcon.Info);
                    this.labelAyuda.ImageIndex = 2;
                    Application.DoEvents();
                    // Help, bibliography and identification images return a count; only a positive
                    // count marks the item done, so a 0 or -1 result leaves it pending for the
                    // next run.
                    intActualizados = objGestorSoporteRemoto.ActualizacionSilenciosaArchivoAyuda();
                    if (intActualizados > 0)
                    {
                        m_bolAyudaActualizada = true;
                        this.labelAyuda.Text = intActualizados.ToString();
                        this.labelAyuda.ImageIndex = 1;
                    }
                    else
                    {
                        if (intActualizados == -1)
                        {
                            this.labelAyuda.ImageIndex = 3;
                        }
                        else
                        {
                            this.labelAyuda.ImageIndex = 4;
                        }
                    }
                    Application.DoEvents();
                    if (m_bolActualizacionCancelada) break;
                } // if (!m_bolAyudaActualizada)

                if (!m_bolBibliografiaActualizada)
                {
                    this.notifyActualizador.Text = "WelviVo: " + this.checkboxBibliografia.Text;
                    this.notifyActualizador.ShowBalloonTip(this.TiempoEsperaInformacion, "WelviVo (" + this.labelServidor.Text + "): #4",
                        this.checkboxBibliografia.Text, ToolTipIcon.Info);
                    this.labelBibliografia.ImageIndex = 2;
                    Application.DoEvents();
                    intActualizados = objGestorSoporteRemoto.ActualizacionSilenciosaArchivoBibliografia();
                    if (intActualizados > 0)
                    {
                        m_bolBibliografiaActualizada = true;
                        this.labelBibliografia.Text = intActualizados.ToString();
                        this.labelBibliografia.ImageIndex = 1;
                    }
                    else
                    {
                        if (intActualizados == -1)
                        {
                            this.labelBibliografia.ImageIndex = 3;
                        }
                        else
                        {
                            this.labelBibliografia.ImageIndex = 4;
                        }
                    }
                    Application.DoEvents();
                    if (m_bolActualizacionCancelada) break;
                } // if (!m_bolBibliografiaActualizada)

                if (!m_bolImagenIdentificacionActualizada)
                {
                    this.notifyActualizador.Text = "WelviVo: " + this.checkboxImagenesIdentificacion.Text;
                    this.notifyActualizador.ShowBalloonTip(this.TiempoEsperaInformacion, "WelviVo (" + this.labelServidor.Text + "): #5",
                        this.checkboxImagenesIdentificacion.Text, ToolTipIcon.Info);
                    this.labelImagenesIdentificacion.ImageIndex = 2;
                    Application.DoEvents();
                    intActualizados = objGestorSoporteRemoto.ActualizacionSilenciosaImagenesIdentificacion();
                    if (intActualizados > 0)
                    {
                        m_bolImagenIdentificacionActualizada = true;
                        this.labelImagenesIdentificacion.Text = intActualizados.ToString();
                        this.labelImagenesIdentificacion.ImageIndex = 1;
                    }
                    else
                    {
                        if (intActualizados == -1)
                        {
                            this.labelImagenesIdentificacion.ImageIndex = 3;
                        }
                        else
                        {
                            this.labelImagenesIdentificacion.ImageIndex = 4;
                        }
                    }
                    Application.DoEvents();
                    if (m_bolActualizacionCancelada) break;
                } // if (!m_bolImagenIdentificacionActualizada)

                // Images, maps and templates are driven by the live check box and radio state
                // instead of a done flag, so they run again on every pass while selected.
                if (this.checkboxImagenes.Checked)
                {
                    this.notifyActualizador.Text = "WelviVo: " + this.checkboxImagenes.Text;
                    if (this.radiobuttonImagenesTodo.Checked)
                    {
                        this.notifyActualizador.ShowBalloonTip(this.TiempoEsperaInformacion, "WelviVo (" +
                                          this.labelServidor.Text + "): #6", this.checkboxImagenes.Text + ": " +
                                          this.radiobuttonImagenesTodo.Text, ToolTipIcon.Info);
                    }
                    else
                    {
                        this.notifyActualizador.ShowBalloonTip(this.TiempoEsperaInformacion, "WelviVo (" +
                                          this.labelServidor.Text + "): #6", this.checkboxImagenes.Text + ": " +
                                          this.radiobuttonImagenesPrimero.Text + " " +
                                          ((int)this.numericUDImagenes.Value).ToString(), ToolTipIcon.Info);
                    }
                    this.labelImagenes.ImageIndex = 2;
                    Application.DoEvents();
                    // Passing 0 requests the "all" mode; otherwise the numeric box value is the
                    // file count, e.g. 10 requests ten files.
                    intActualizados = 0;
                    if (this.radiobuttonImagenesTodo.Checked)
                    {
                        intActualizados = objGestorSoporteRemoto.ActualizacionSilenciosaImagenes(0);
                    }
                    else
                    {
                        intActualizados = objGestorSoporteRemoto.ActualizacionSilenciosaImagenes((int)this.numericUDImagenes.Value);
                    }
                    if (intActualizados > 0)
                    {
                        // Adds to the running total instead of replacing it. Example: a first run
                        // returning 5 and a second returning 3 leave the label showing 8.
                        m_intImagenesActualizadas += intActualizados;
                        this.labelImagenes.Text = m_intImagenesActualizadas.ToString();
                        this.labelImagenes.ImageIndex = 1;
                    }
                    else
                    {
                        if (intActualizados == -1)
                        {
                            this.labelImagenes.ImageIndex = 3;
                        }
                        else
                        {
                            this.labelImagenes.ImageIndex = 4;
                        }
                    }
                    Application.DoEvents();
                    if (m_bolActualizacionCancelada) break;
                }

                if (this.checkboxMapas.Checked)
                {
                    this.notifyActualizador.Text = "WelviVo: " + this.checkboxMapas.Text;
                    if (this.radiobuttonMapasTodo.Checked)
                    {
                        this.notifyActualizador.ShowBalloonTip(this.TiempoEsperaInformacion, "WelviVo (" +
                            this.labelServidor.Text + "): #7", this.checkboxMapas.Text + ": " +
                            this.radiobuttonMapasTodo.Text, ToolTipIcon.Info);
                    }
                    else
                    {
                        this.notifyActualizador.ShowBalloonTip(this.TiempoEsperaInformacion, "WelviVo (" +
                            this.labelServidor.Text + "): #7", this.checkboxMapas.Text + ": " +
                            this.radiobuttonMapasPrimero.Text + " " +
                            ((int)this.numericUDMapas.Value).ToString(), ToolTipIcon.Info);
                    }
                    this.labelMapas.ImageIndex = 2;
                    Application.DoEvents();
                    intActualizados = 0;
                    if (this.radiobuttonMapasTodo.Checked)
                    {
                        intActualizados = objGestorSoporteRemoto.ActualizacionSilenciosaMapas(0);
                    }
                    else
                    {
                        intActualizados = objGestorSoporteRemoto.ActualizacionSilenciosaMapas((int)this.numericUDMapas.Value);
                    }
                    if (intActualizados > 0)
                    {
                        m_intMapasActualizados += intActualizados;
                        this.labelMapas.Text = m_intMapasActualizados.ToString();
                        this.labelMapas.ImageIndex = 1;
                    }
                    else
                    {
                        if (intActualizados == -1)
                        {
                            this.labelMapas.ImageIndex = 3;
                        }
                        else
                        {
                            this.labelMapas.ImageIndex = 4;
                        }
                    }
                    Application.DoEvents();
                    if (m_bolActualizacionCancelada) break;
                }

                if (this.checkboxPlantillas.Checked)
                {
                    this.notifyActualizador.Text = "WelviVo: " + this.checkboxPlantillas.Text;
                    if (this.radiobuttonPlantillasTodo.Checked)
                    {
                        this.notifyActualizador.ShowBalloonTip(this.TiempoEsperaInformacion, "WelviVo (" +
                                          this.labelServidor.Text + "): #8", this.checkboxPlantillas.Text +
                                          ": " + this.radiobuttonPlantillasTodo.Text, ToolTipIcon.Info);
                    }
                    else
                    {
                        this.notifyActualizador.ShowBalloonTip(this.TiempoEsperaInformacion, "WelviVo (" +
                                          this.labelServidor.Text + "): #8", this.checkboxPlantillas.Text +
                                          ": " + this.radiobuttonPlantillasPrimero.Text + " " +
                                          ((int)this.numericUDPlantillas.Value).ToString(), ToolTipIcon.Info);
                    }
                    this.labelPlantillas.ImageIndex = 2;
                    Application.DoEvents();
                    intActualizados = 0;
                    if (this.radiobuttonPlantillasTodo.Checked)
                    {
                        intActualizados = objGestorSoporteRemoto.ActualizacionSilenciosaPlantillas(0);
                    }
                    else
                    {
                        intActualizados = objGestorSoporteRemoto.ActualizacionSilenciosaPlantillas((int)this.numericUDPlantillas.Value);
                    }
                    if (intActualizados > 0)
                    {
                        m_intPlantillasActualizadas += intActualizados;
                        this.labelPlantillas.Text = m_intPlantillasActualizadas.ToString();
                        this.labelPlantillas.ImageIndex = 1;
                    }
                    else
                    {
                        if (intActualizados == -1)
                        {
                            this.labelPlantillas.ImageIndex = 3;
                        }
                        else
                        {
                            this.labelPlantillas.ImageIndex = 4;
                        }
                    }
                    Application.DoEvents();
                    if (m_bolActualizacionCancelada) break;
                }
                // The completion balloon is shown only when the pass reaches its end; a cancelled
                // pass leaves the loop through a break and skips it.
                notifyActualizador.ShowBalloonTip(this.TiempoEsperaInformacion, "WelviVo (" + this.labelServidor.Text + ")",
                                                  GestorRecursos.CadenaTexto("ActualizadorIndependiente_ActualizacionFinalizada"),
                                                  ToolTipIcon.Info);
                // Ends the loop after one full pass.
                m_bolActualizacionCancelada = true;
            } // while
            m_bolActualizacionIniciada = false;
            if (this.ActualizadorInteractivo)
            {
                // Restores each numeric box only where its item is selected and in "first N" mode,
                // the same rule the check box and radio handlers apply.
                this.numericUDImagenes.Enabled = this.checkboxImagenes.Checked && this.radiobuttonImagenesPrimero.Checked;
                this.numericUDMapas.Enabled = this.checkboxMapas.Checked && this.radiobuttonMapasPrimero.Checked;
                this.numericUDPlantillas.Enabled = this.checkboxPlantillas.Checked && this.radiobuttonPlantillasPrimero.Checked;
            }
            else
            {
                // A non-interactive form exists only to run this once, so the application ends
                // when the run finishes.
                Application.Exit();
            }
        }

        /// <summary>
        /// Probes the configured web service, shows the host on labelServidor and any error text on
        /// labelEstatusServidor, then sets ServidorOperativo and returns the same value.
        /// </summary>
        private bool SondeaServidor()
        {
            bool bolRegreso = false;
            string strPartesSitio;
            string strRegreso;
            GestorSoporteRemoto objGestorSoporteRemoto;
            strPartesSitio = WelviVo.Properties.Settings.Default.ServidorWelviVoWS;
            // Keeps only the text before the first colon. Example: "servidor:8080/ws" is shown as
            // "servidor"; a value without a colon is shown unchanged.
            if (strPartesSitio.IndexOf(":") >= 0)
            {
                strPartesSitio = strPartesSitio.Remove(strPartesSitio.IndexOf(":"));
            }
            this.labelServidor.Text = strPartesSitio;
            objGestorSoporteRemoto = new GestorSoporteRemoto();
            strRegreso = objGestorSoporteRemoto.VerificaServicioRemoto();
            // An empty string from VerificaServicioRemoto counts as success; any text is treated
            // as an error message and is also shown on labelEstatusServidor.
            if (strRegreso.Length > 0)
            {
                this.labelServidor.ImageIndex = 3;
                bolRegreso = false;
            }
            else
            {
                this.labelServidor.ImageIndex = 1;
                bolRegreso = true;
            }
            this.labelEstatusServidor.Text = strRegreso;
            this.ServidorOperativo = bolRegreso;
            return bolRegreso;
        }

        /// <summary>
        /// Enables the images mode radios, count box and result label only while the images check
        /// box is checked; the count box is enabled even when "all" is selected.
        /// </summary>
        private void ActualizaSeleccionImagenes()
        {
            this.radiobuttonImagenesTodo.Enabled = this.checkboxImagenes.Checked;
            this.radiobuttonImagenesPrimero.Enabled = this.checkboxImagenes.Checked;
            this.numericUDImagenes.Enabled = this.checkboxImagenes.Checked;
            this.labelImagenes.Enabled = this.checkboxImagenes.Checked;
        }

        /// <summary>
        /// Maps counterpart of ActualizaSeleccionImagenes.
        /// </summary>
        private void ActualizaSeleccionMapas()
        {
            this.radiobuttonMapasTodo.Enabled = this.checkboxMapas.Checked;
            this.radiobuttonMapasPrimero.Enabled = this.checkboxMapas.Checked;
            this.numericUDMapas.Enabled = this.checkboxMapas.Checked;
            this.labelMapas.Enabled = this.checkboxMapas.Checked;
        }

        /// <summary>
        /// Templates counterpart of ActualizaSeleccionImagenes.
        /// </summary>
        private void ActualizaSeleccionPlantillas()
        {
            this.radiobuttonPlantillasTodo.Enabled = this.checkboxPlantillas.Checked;
            this.radiobuttonPlantillasPrimero.Enabled = this.checkboxPlantillas.Checked;
            this.numericUDPlantillas.Enabled = this.checkboxPlantillas.Checked;
            this.labelPlantillas.Enabled = this.checkboxPlantillas.Checked;
        }

        /// <summary>
        /// Pumps messages so the form can paint before the blocking probe. Then an interactive form
        /// waits for OK, a non-interactive one runs the update minimized, and when the server does
        /// not answer the application exits.
        /// </summary>
        private void formAutoActualizadorRemoto_Load(object sender, EventArgs e)
        {
            Application.DoEvents();
            SondeaServidor();
            Application.DoEvents();
            if (this.ActualizadorInteractivo)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else if (this.ServidorOperativo)
            {
                this.WindowState = FormWindowState.Minimized;
                // Runs synchronously inside Load, and the method ends with Application.Exit in
                // this mode.
                ActualizacionRemotaAutomatica();
            }
            else
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// With the server up, it minimizes if requested and, in interactive mode, starts one run
        /// and restores the window afterwards. The Iniciada check blocks a second run when OK is
        /// clicked again during DoEvents. With the server down, the application exits.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (this.ServidorOperativo)
            {
                if (this.checkboxMinimizarActualizador.Checked)
                {
                    this.WindowState = FormWindowState.Minimized;
                }
                if (this.ActualizadorInteractivo && !m_bolActualizacionIniciada)
                {
                    ActualizacionRemotaAutomatica();
                    this.WindowState = FormWindowState.Normal;
                }
            }
            else
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Double-clicking the tray icon brings the window back from minimized.
        /// </summary>
        private void notifyActualizador_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
        }

        private void checkboxImagenes_CheckedChanged(object sender, EventArgs e)
        {
            this.ActualizaSeleccionImagenes();
        }

        /// <summary>
        /// Only the newly checked radio acts; the handler of the radio that was just cleared also
        /// fires but does nothing.
        /// </summary>
        private void radiobuttonImagenesTodo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radiobuttonImagenesTodo.Checked)
            {
                this.numericUDImagenes.Enabled = false;
            }
        }

        private void radiobuttonImagenesPrimero_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radiobuttonImagenesPrimero.Checked)
            {
                this.numericUDImagenes.Enabled = true;
            }
        }

        private void checkboxMapas_CheckedChanged(object sender, EventArgs e)
        {
            this.ActualizaSeleccionMapas();
        }

        private void radiobuttonMapasTodo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radiobuttonMapasTodo.Checked)
            {
                this.numericUDMapas.Enabled = false;
            }
        }

        private void radiobuttonMapasPrimero_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radiobuttonMapasPrimero.Checked)
            {
                this.numericUDMapas.Enabled = true;
            }
        }

        private void checkboxPlantillas_CheckedChanged(object sender, EventArgs e)
        {
            this.ActualizaSeleccionPlantillas();
        }

        private void radiobuttonPlantillasTodo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radiobuttonPlantillasTodo.Checked)
            {
                this.numericUDPlantillas.Enabled = false;
            }
        }

        private void radiobuttonPlantillasPrimero_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radiobuttonPlantillasPrimero.Checked)
            {
                this.numericUDPlantillas.Enabled = true;
            }
        }

        /// <summary>
        /// Sets the cancel flag before exiting, so a run that is pumping messages in DoEvents sees
        /// it and breaks at its next check.
        /// </summary>
        private void buttonCerrar_Click(object sender, EventArgs e)
        {
            m_bolActualizacionCancelada = true;
            Application.Exit();
        }

        /// <summary>
        /// Clicking a balloon toggles the window between minimized and normal.
        /// </summary>
        private void notifyActualizador_BalloonTipClicked(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Minimized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
            }
        }
    }
}
