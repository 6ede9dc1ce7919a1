using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Diagnostics;
using System.IO.Ports;
using System.Media;

using WelviVo.Utilidades.Gestor;
using WelviVo.Utilidades.Recursos;
using WelviVo.Utilidades.Medidas;
using WelviVo.Utilidades.SQLDB;
using WelviVo.Utilidades.Encriptacion;
using WelviVo.Utilidades.Identificacion;

namespace WelviVo.Formularios
{
    public partial class frmIdentificarPorPantalla : Form
    {
        #region VARIABLES MIEMBRO

        // Mensaje de error asociado a la entrada del valor de la última medida en curso.
        private static string ErrorMedidaFormato;
        // Conexión a la BDIPez en la que se evalúa.
        private System.Data.SQLite.SQLiteConnection scnIdentificacion;

        // Indica que la operativa del formulario está completamente inicializada.
        private bool m_bolOperativaInicializada = false;
        // Indica que los cambios en las cajas de selección proceden de una operación interna.
        private bool m_bolOperacionInterna = false;

        // Identificación del pez.
        private WelviVo.Utilidades.Identificacion.IdentificarPez m_identificacionPez;

        // Lenguaje por defecto asociado a los nombres de clase.
        private string m_strIdiomaDefecto = string.Empty;
        // Tipo de espécimen seleccionado por el cliente.
        private TipoPez m_tipopezSeleccionado = TipoPez.Normal;

        // Datos asociados a la identificación por selección forzada.
        private DataTable m_dttOrdenes = null;
        /// <summary>
        /// Tables behind the family, genus and species boxes of the forced-selection panel. The
        /// form owns them and disposes each one before it is replaced or dropped.
        /// </summary>
        private DataTable m_dttFamilias = null;
        /// <summary>
        /// Filled from the selected family. Null while no family is selected, which hides the genus
        /// box.
        /// </summary>
        private DataTable m_dttGeneros = null;
        /// <summary>
        /// Filled from the selected genus. Null while no genus is selected, which hides the species
        /// box.
        /// </summary>
        private DataTable m_dttEspecies = null;

        // Gestiona las medidas necesarias para la identificación del espécimen en curso.
        private DataTable MedidasNecesarias = new System.Data.DataTable("MedidasNecesarias");
        // Identificación del nodo asociado.
        private LinkLabel[] NivelesIdentificados = new LinkLabel[Definicion.NivelMaximoClasificacion];
        // Medida en curso asociada al puerto COM.
        StringBuilder m_strbMedidadPuertoCalibreEnCurso = new StringBuilder(string.Empty);
        // Parámetros asociados al origen calibre introducido por el usuario (cajón o puerto serie).
        ParametrosOrigenCalibre m_parametrosOrigenCalibre = new ParametrosOrigenCalibre();
        // Almacena la ruta de la imagen de fondo temporal.
        string ImagenFondoAnterior = string.Empty;
        // Almacena la celda obejativo tras las introducción de los datos.
        CeldaObjetivo m_celdaObjetivo = new CeldaObjetivo();
        // Indica si hay que seleccionar del botón de identificación.
        private bool m_bolSeleccionarIdentificacion = false;

        #endregion

        #region CONSTRUCTORES

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        public frmIdentificarPorPantalla()
        {
            // Establece el idioma por defecto.
            IdiomaDefecto = WelviVo.Properties.Settings.Default.IdiomaDefecto;

            // Inicializa los componentes.
            InitializeComponent();
        }

        #endregion

        #region PROPIEDADES

        /// <summary>
        /// Establece/recupera el lenguaje por defecto asociado a los nombres de clase.
        /// </summary>
        public string IdiomaDefecto
        {
            // Implementa la función 'get'.
            get { return m_strIdiomaDefecto; }

            // Implementa la función 'set'.
            set { m_strIdiomaDefecto = value; }
        }

        /// <summary>
        /// Establece/recupera el tipo de espécimen seleccionado por el cliente.
        /// </summary>
        public TipoPez TipoPezSeleccionado
        {
            // Implementa la función "set".
            set
            {
                // Inicializa el borde del antiguo tipo seleccionado.
                switch (m_tipopezSeleccionado)
                {
                    // Comprueba si es un tipo Anguiliformes.
                    case TipoPez.Anguiliformes: pictureboxTipoAnguila.BorderStyle = BorderStyle.None; break;

                    // Comprueba si es un tipo Cephalaspidoforme.
                    case TipoPez.Cephalaspidoforme: pictureboxTipoCephalaspidomorphi.BorderStyle = BorderStyle.None; break;

                    // Comprueba si es un tipo Holocefalo.
                    case TipoPez.Holocefalo: pictureboxTipoHolocephali.BorderStyle = BorderStyle.None; break;

                    // Comprueba si es un tipo Lophiiformes.
                    case TipoPez.Lophiiformes: pictureboxTipoLophiiformes.BorderStyle = BorderStyle.None; break;

                    // Comprueba si es un tipo Myxini.
                    case TipoPez.Myxini: pictureboxTipoMyxini.BorderStyle = BorderStyle.None; break;

                    // Comprueba si es un tipo Normal.
                    case TipoPez.Normal: pictureboxTipoNormal.BorderStyle = BorderStyle.None; break;

                    // Comprueba si es un tipo PlanoDerecha.
                    case TipoPez.PlanoDerecha: pictureboxTipoPlanoDerecha.BorderStyle = BorderStyle.None; break;

                    // Comprueba si es un tipo PlanoIzquierda.
                    case TipoPez.PlanoIzquierda: pictureboxTipoPlanoIzquierda.BorderStyle = BorderStyle.None; break;

                    // Comprueba si es un tipo Raya.
                    case TipoPez.Raya: pictureboxTipoRaya.BorderStyle = BorderStyle.None; break;

                    // Comprueba si es un tipo Tiburon.
                    case TipoPez.Tiburon: pictureboxTipoTiburon.BorderStyle = BorderStyle.None; break;

                    // Comprueba si es un tipo Sarcopterygii.
                    case TipoPez.Sarcopterygii: pictureBoxSarcopterygii.BorderStyle = BorderStyle.None; break;

                    // Comprueba si es un tipo Syngnathiformes.
                    case TipoPez.Syngnathiformes: pictureBoxSyngnathiformes.BorderStyle = BorderStyle.None; break;
                }

                // Inicializa el tipo seleccionado.
                m_tipopezSeleccionado = value;

                // Inicaliza el nuevo tipo sleccionado.
                switch (m_tipopezSeleccionado)
                {
                    // Comprueba si es un tipo Anguiliformes.
                    case TipoPez.Anguiliformes: pictureboxTipoAnguila.BorderStyle = BorderStyle.FixedSingle; break;

                    // Comprueba si es un tipo Cephalaspidoforme.
                    case TipoPez.Cephalaspidoforme: pictureboxTipoCephalaspidomorphi.BorderStyle = BorderStyle.FixedSingle; break;

                    // Comprueba si es un tipo Holocefalo.
                    case TipoPez.Holocefalo: pictureboxTipoHolocephali.BorderStyle = BorderStyle.FixedSingle; break;

                    // Comprueba si es un tipo Myxini.
                    case TipoPez.Myxini: pictureboxTipoMyxini.BorderStyle = BorderStyle.FixedSingle; break;

                    // Comprueba si es un tipo Lophiiformes.
                    case TipoPez.Lophiiformes: pictureboxTipoLophiiformes.BorderStyle = BorderStyle.FixedSingle; break;

                    // Comprueba si es un tipo Normal.
                    case TipoPez.Normal: pictureboxTipoNormal.BorderStyle = BorderStyle.FixedSingle; break;

                    // Comprueba si es un tipo PlanoDerecha.
                    case TipoPez.PlanoDerecha: pictureboxTipoPlanoDerecha.BorderStyle = BorderStyle.FixedSingle; break;

                    // Comprueba si es un tipo PlanoIzquierda.
                    case TipoPez.PlanoIzquierda: pictureboxTipoPlanoIzquierda.BorderStyle = BorderStyle.FixedSingle; break;

                    // Comprueba si es un tipo Raya.
                    case TipoPez.Raya: pictureboxTipoRaya.BorderStyle = BorderStyle.FixedSingle; break;

                    // Comprueba si es un tipo Tiburon.
                    case TipoPez.Tiburon: pictureboxTipoTiburon.BorderStyle = BorderStyle.FixedSingle; break;

                    // Comprueba si es un tipo Sarcopterygii.
                    case TipoPez.Sarcopterygii: pictureBoxSarcopterygii.BorderStyle = BorderStyle.FixedSingle; break;

                    // Comprueba si es un tipo Syngnathiformes.
                    case TipoPez.Syngnathiformes: pictureBoxSyngnathiformes.BorderStyle = BorderStyle.FixedSingle; break;
                }
            }
            // Implementa la función "get".
            get { return m_tipopezSeleccionado; }
        }

        /// <summary>
        /// Establece/recupera la identificación del pez.
        /// </summary>
        public WelviVo.Utilidades.Identificacion.IdentificarPez IdentificacionPez
        {
            // Implementa la función 'get'.
            get { return m_identificacionPez; }

            // Implementa la función 'set'.
            set { m_identificacionPez = value; }
        }

        /// <summary>
        /// Establece/recupera los parámetros correspondientes al origen calibre introducido por el usuario.
        /// </summary>
        public ParametrosOrigenCalibre ParametrosOrigenCalibre
        {
            // Implementa la función "set".
            set
            {
                // Inicializa los parámetros correspondientes al origen calibre.
                m_parametrosOrigenCalibre = value;
            }
            // Implementa la función "get".
            get { return m_parametrosOrigenCalibre; }
        }

        /// <summary>
        /// Establece/recupera si el cálibre está habilitado.
        /// </summary>
        public bool HabilitarCalibre
        {
            // Implementa la función "set".
            set
            {
                // Habilita/inhabilita el calibre.
                ParametrosOrigenCalibre.HabilitarCalibre = value;
            }
            // Implementa la función "get".
            get { return ParametrosOrigenCalibre.HabilitarCalibre; }
        }

        /// <summary>
        /// Establece/recupera el origen calibre.
        /// </summary>
        public TipoOrigenCalibre OrigenCalibre
        {
            // Implementa la función "set".
            set
            {
                // Establece el origen calibre.
                ParametrosOrigenCalibre.OrigenCalibre = value;
            }
            // Implementa la función "get".
            get { return ParametrosOrigenCalibre.OrigenCalibre; }
        }

        /// <summary>
        /// Establece/recupera el nombre del origen calibre.
        /// </summary>
        public string NombreOrigenCalibre
        {
            // Implementa la función "set".
            set
            {
                // guarda el nombre del origen calibre.
                ParametrosOrigenCalibre.NombreOrigenCalibre = value;
            }
            // Implementa la función "get".
            get { return ParametrosOrigenCalibre.NombreOrigenCalibre; }
        }

        /// <summary>
        /// Establece/recupera si está activado el sonido de entrada.
        /// </summary>
        public bool ActivarSonidoEntrada
        {
            // Implementa la función "set".
            set
            {
                // Guarda el valor.
                checkboxActivarSonidoEntrada.Checked = value;
            }
            // Implementa la función "get".
            get { return checkboxActivarSonidoEntrada.Checked; }
        }

        /// <summary>
        /// Establece/recupera la velocidad del puerto serie.
        /// </summary>
        public int PuertoSerieBaudios
        {
            // Implementa la función "set".
            set
            {
                // guarda los baudios del puerto serie.
                ParametrosOrigenCalibre.PuertoSerieBaudios = value;
            }
            // Implementa la función "get".
            get { return ParametrosOrigenCalibre.PuertoSerieBaudios; }
        }

        /// <summary>
        /// Establece/recupera los bits de datos transmitidos por el puerto serie.
        /// </summary>
        public int PuertoSerieBitsDatos
        {
            // Implementa la función "set".
            set
            {
                // guarda los bits de datos del puerto serie.
                ParametrosOrigenCalibre.PuertoSerieBitsDatos = value;
            }
            // Implementa la función "get".
            get { return ParametrosOrigenCalibre.PuertoSerieBitsDatos; }
        }

        /// <summary>
        /// Establece/recupera la paridad del puerto serie.
        /// </summary>
        public TipoParidadPuertoSerie PuertoSerieParidad
        {
            // Implementa la función "set".
            set
            {
                // guarda la paridad del puerto serie.
                ParametrosOrigenCalibre.PuertoSerieParidad = value;
            }
            // Implementa la función "get".
            get { return ParametrosOrigenCalibre.PuertoSerieParidad; }
        }

        /// <summary>
        /// Establece/recupera los bits de paraada del puerto serie.
        /// </summary>
        public TipoBitsParadaPuertoSerie PuertoSerieBitsParada
        {
            // Implementa la función "set".
            set
            {
                // guarda los bits de parada del puerto serie.
                ParametrosOrigenCalibre.PuertoSerieBitsParada = value;
            }
            // Implementa la función "get".
            get { return ParametrosOrigenCalibre.PuertoSerieBitsParada; }
        }

        #endregion

        #region DELEGADOS

        /// <summary>
        /// Delegado para propogar las nuevas imágenes seleccionadas por el cliente (nombre descriptor). El formulario origen será el primer parámetro.
        /// </summary>
        DelegadoVisualizacionImagenes m_nuevaImagenSeleccionada;
        /// <summary>
        /// Custom add/remove accessors so subscribing and unsubscribing work when several threads
        /// change the handler list at the same time.
        /// </summary>
        public event DelegadoVisualizacionImagenes NuevaImagenSeleccionada
        {
            // Implementa la función 'add'.
            add
            {
                // Inicializa las variables de control a la espera de la actualizaciones.
                DelegadoVisualizacionImagenes comparar; DelegadoVisualizacionImagenes actualizar;
                // Lock-free retry. Build the combined list from a snapshot, then swap it in only
                // if the field still holds that snapshot. If another thread changed the field in
                // between, CompareExchange returns a different reference and the loop tries again
                // with the new value.
                do
                {
                    // Almacena el valor del puntero de inicio.
                    comparar = this.m_nuevaImagenSeleccionada;
                    // Concatena el nuevo delegado.
                    actualizar = (DelegadoVisualizacionImagenes)(Delegate.Combine(comparar, value));
                }
                // Bloquea el acceso entre multihilos hasta que no se actualizan los valores.
                while (comparar != System.Threading.Interlocked.CompareExchange(ref this.m_nuevaImagenSeleccionada, actualizar, comparar));
            }

            // Implementa la función "remove".
            remove
            {
                // Inicializa las variables de control a la espera de la actualizaciones.
                DelegadoVisualizacionImagenes comparar; DelegadoVisualizacionImagenes actualizar;
                // Same retry loop as add. Removing a handler that was never added leaves the list
                // as it was and ends after one pass.
                do
                {
                    // Almacena el valor del puntero de inicio.
                    comparar = this.m_nuevaImagenSeleccionada;
                    // Elimina el delegado.
                    actualizar = (DelegadoVisualizacionImagenes)(Delegate.Remove(comparar, value));
                }
                // Bloquea el acceso entre multihilos hasta que no se actualizan los valores.
                while (comparar != System.Threading.Interlocked.CompareExchange(ref this.m_nuevaImagenSeleccionada, actualizar, comparar));
            }
        }

        #endregion

        #region FUNCIONES INTERNAS

        /// <summary>
        /// Inicializa las propiedades responsables de identificar al espécimen.
        /// </summary>
        private void InicializaGestorMedidas()
        {
            // Inicializa la identificación.
            IdentificacionPez = new IdentificarPez(scnIdentificacion);

            // Inicializa los nodos identificados en bloco.
            for (int i = 0; i < Definicion.NivelMaximoClasificacion; i++) NivelIdentificado(i, 0);

            // Inicializa la selección del nodo de identificación.
            InicializaSeleccion();

            // Solicita las medidas.
            SolicitarMedidas();

            // inhabilita el botón de anulación.
            buttonAnularIdentficacion.Enabled = false;
        }

        /// <summary>
        /// Solicita las medidas necesarias según los datos presentes en la identificación.
        /// </summary>
        private void SolicitarMedidas()
        {
            // Limpia las medidas necesarias.
            MedidasNecesarias.Rows.Clear();

            // Limpia el mensaje asociado a la medida.
            lblMensaje.Text = "";

            // Comprueba si ha finalizado la identificación.
            if (IdentificacionPez.Finalizado) return;

            // Limpia la imagen temporal antes de solicitar las medidas.
            pictureboxImagenMedida.ImageLocation = string.Empty;

            // Comprueba si la medida está proporcionada en la identificación.
            if (IdentificacionPez.MedidaProporcionada(Definicion.MedidaProporcionada) <= 1)
            {
                // De momento la primera medida es la de la Longitud Total.
                AñadirMedida(Definicion.MedidaProporcionada, Definicion.PrefijoMedida + Definicion.MedidaProporcionada.ToString(), (double)MedidaValor.ValorInicio);
            }

            // Añade el resto de medidas.
            for (int indice = IdentificacionPez.MedidasNecesarias.Count - 1; indice >= 0; indice--)
            {
                // Obtiene una medida necesaria.
                int medida = (int)IdentificacionPez.MedidasNecesarias[indice];
                // La añade a las medidas necesarias.
                AñadirMedida(medida, Definicion.PrefijoMedida + medida.ToString(), (double)MedidaValor.ValorInicio);
            }

            // Comprueba las medidas en busca de todos los caracteres asociados a cada medida esté completado por el cliente.
            ComprobarMedidas();
        }

        /// <summary>
        /// Agrega una medida necesaria para la identificación del espécimen.
        /// </summary>
        /// <param name="MedidaId">Código interno de la medida.</param>
        /// <param name="Medida">Descriptor de la medida.</param>
        /// <param name="Valor">Valor de la medida.</param>
        private void AñadirMedida(int MedidaId, string Medida, double Valor)
        {
            // Nueva fila asociada a una medida.
            DataRow dr = MedidasNecesarias.NewRow();

            // Añade los parámetros de la fila.
            dr["medida_id"] = MedidaId;
            // The column names must match the columns created in the Load handler, or the indexer
            // throws.
            dr["medida"] = Medida;
            // ComprobarMedidas treats a negative value as not yet entered. Until every row with a
            // positive id holds a non-negative value, identification is not attempted.
            dr["valor"] = Valor;

            // Agrega la nueva medida.
            MedidasNecesarias.Rows.Add(dr);
        }

        /// <summary>
        /// Comprueba las medidas introducidas por el cliente
        /// </summary>
        private void ComprobarMedidas()
        {
            // Comprueba si ha finalizado la identificación del espécimen.
            if (!IdentificacionPez.Finalizado)
            {
                // Obtiene la fila asociada a la longitud de referencia.
                DataRow drLargeReference = MedidasNecesarias.Rows.Find(WelviVo.Utilidades.Identificacion.Definicion.MedidaProporcionada);

                // Si el espécimen no ha finalizado y hay medida proporcionada asignamos el valor a la identificación.
                if (drLargeReference != null)
                {
                    // Le pasa la medida proporcionada a la operación en curso.
                    IdentificacionPez.Medicion(Definicion.MedidaProporcionada, (double)drLargeReference["valor"]);
                }
            }

            // Inicializa la variable de control.
            bool todasMedidasUsuario = true;

            // Recorre todaslas medidas presentadas al cliente y le asigna los valores.
            foreach (DataRow dr in MedidasNecesarias.Rows)
            {
                // Comprueba si la medida es válida.
                if ((int)dr["medida_id"] > 0)
                {
                    // Comprueba si el cliente ha completado la medida necesaria para la operación en curso.
                    if ((double)dr["valor"] < 0)
                    {
                        // Inicializa la variable que controla que todas las medidas están completadas.
                        todasMedidasUsuario = false; break;
                    }

                    // Guarda la medida en curso.
                    int medida = (int)dr["medida_id"];

                    // Si no se trata de la longitud total, la añade a la identificación.
                    if (medida != Definicion.MedidaProporcionada) IdentificacionPez.Medicion(medida, (double)dr["valor"]);
                }
            }

            // Guarda el nivel de identificación actual antes de la identificación.
            int anteriorNivelIdentificado = IdentificacionPez.NivelActual;

            // Si todas las medidas están completas, solicita la identificación de espécimen.
            if (todasMedidasUsuario)
            {
                // Comprueba la identificación.
                if (IdentificacionPez.Identificar())
                {
                    // Identifica el nivel en curso.
                    NivelIdentificado(anteriorNivelIdentificado, IdentificacionPez.NivelesIdentificados[anteriorNivelIdentificado]);

                    // Solicita las medidas necesarias.
                    SolicitarMedidas();
                }
                else
                {
                    // Comprueba si ha encontrado clase(s) candidata(s).
                    if (IdentificacionPez.ClaseCandidata1 > (int)DatoIdentificacion.Tipo.Indefinido || IdentificacionPez.ClaseCandidata2 > (int)DatoIdentificacion.Tipo.Indefinido)
                    {
                        // En caso de existir al menos un candidato.
                        if (IdentificacionPez.ClaseCandidata1 > (int)DatoIdentificacion.Tipo.Indefinido)
                        {
                            // Inicializa el texto asociado a la medida.
                            string strCadenaValorMedidaPrimeraClaseCandidata = string.Empty;

                            // Comprueba si el valor introducido supera la media de longitudes para el candidato en curso.
                            if (IdentificacionPez.MedidaDesviadaSuperiorMediaClaseCandidata1)
                            {
                                // Añade el texto informativo asociado a la medida y valor asociado.
                                strCadenaValorMedidaPrimeraClaseCandidata = string.Format(GestorRecursos.CadenaTexto("IdentificacionInteractiva_MedidaDesviadaSuperiorMedia"), IdentificacionPez.MedidaDesviadaClaseCandidata1, IdentificacionPez.CasosMedidaDesviadaClaseCandidata1);
                            }
                            // Mensaje contrario.
                            else
                            {
                                // Añade el texto informativo asociado a la medida y valor asociado.
                                strCadenaValorMedidaPrimeraClaseCandidata = string.Format(GestorRecursos.CadenaTexto("IdentificacionInteractiva_MedidaDesviadaInferiorMedia"), IdentificacionPez.MedidaDesviadaClaseCandidata1, IdentificacionPez.CasosMedidaDesviadaClaseCandidata1);
                            }

                            // Comprueba si hay dos candidatos.
                            if (IdentificacionPez.ClaseCandidata2 > (int)DatoIdentificacion.Tipo.Indefinido)
                            {
                                // Inicializa el texto asociado a la medida del segundo candidato.
                                string strCadenaValorMedidaSegundaClaseCandidata = string.Empty;

                                // Comprueba si el valor introducido supera la media de longitudes para el candidato en curso.
                                if (IdentificacionPez.MedidaDesviadaSuperiorMediaClaseCandidata2)
                                {
                                    // Añade el texto informativo asociado a la medida y valor asociado.
                                    strCadenaValorMedidaSegundaClaseCandidata = string.Format(GestorRecursos.CadenaTexto("IdentificacionInteractiva_MedidaDesviadaSuperiorMedia"), IdentificacionPez.MedidaDesviadaClaseCandidata2, IdentificacionPez.CasosMedidaDesviadaClaseCandidata2);
                                }
                                // Mensaje contrario.
                                else
                                {
                                    // Añade el texto informativo asociado a la medida y valor asociado.
                                    strCadenaValorMedidaSegundaClaseCandidata = string.Format(GestorRecursos.CadenaTexto("IdentificacionInteractiva_MedidaDesviadaInferiorMedia"), IdentificacionPez.MedidaDesviadaClaseCandidata2, IdentificacionPez.CasosMedidaDesviadaClaseCandidata2);
                                }

                                // Indica el texto asociado al nivel identificado con dos candidatos.
                                NivelesIdentificados[anteriorNivelIdentificado].Text = string.Format(GestorRecursos.CadenaTexto("IdentificacionInteractiva_MedidaDesviadaCandidato2"),
                                    NombreClase(IdentificacionPez.ClaseCandidata1), strCadenaValorMedidaPrimeraClaseCandidata, NombreClase(IdentificacionPez.ClaseCandidata2), strCadenaValorMedidaSegundaClaseCandidata);
                            }
                            else
                            {
                                // Indica el texto asociado al nivel identificado con un candidato.
                                NivelesIdentificados[anteriorNivelIdentificado].Text = string.Format(GestorRecursos.CadenaTexto("IdentificacionInteractiva_MedidaDesviadaCandidato1"), NombreClase(IdentificacionPez.ClaseCandidata1),
                                    strCadenaValorMedidaPrimeraClaseCandidata);
                            }
                        }
                        // Se ha encontrado únicamente la segunda clase candidata.
                        else
                        {
                            // Comprueba si el valor introducido supera la media de longitudes.
                            if (IdentificacionPez.MedidaDesviadaSuperiorMediaClaseCandidata2)
                            {
                                // Indica el texto asociado al nivel identificado con un candidato.
                                NivelesIdentificados[anteriorNivelIdentificado].Text = string.Format(GestorRecursos.CadenaTexto("IdentificacionInteractiva_MedidaDesviadaCandidato1"), NombreClase(IdentificacionPez.ClaseCandidata2),
                                    string.Format(GestorRecursos.CadenaTexto("IdentificacionInteractiva_MedidaDesviadaSuperiorMedia"), IdentificacionPez.MedidaDesviadaClaseCandidata2, IdentificacionPez.CasosMedidaDesviadaClaseCandidata2));
                            }
                            // Mensaje contrario.
                            else
                            {
                                // Indica el texto asociado al nivel identificado con un candidato.
                                NivelesIdentificados[anteriorNivelIdentificado].Text = string.Format(GestorRecursos.CadenaTexto("IdentificacionInteractiva_MedidaDesviadaCandidato1"), NombreClase(IdentificacionPez.ClaseCandidata2),
                                    string.Format(GestorRecursos.CadenaTexto("IdentificacionInteractiva_MedidaDesviadaInferiorMedia"), IdentificacionPez.MedidaDesviadaClaseCandidata2, IdentificacionPez.CasosMedidaDesviadaClaseCandidata2));
                            }
                        }
                    }
                    // No se ha encontrado alguna candidata pero hay alguna medida desviada.
                    else if (IdentificacionPez.MedidaDesviada > 0)
                    {
                        // Muestra la medida desviada final.
                        NivelesIdentificados[anteriorNivelIdentificado].Text = string.Format(GestorRecursos.CadenaTexto("IdentificacionInteractiva_MedidaDesviada"), IdentificacionPez.MedidaDesviada);
                    }
                    // En el resto de situaciones: No se ha podido identificar.
                    else
                    {
                        // Indica el texto asociado al nivel identificado.
                        NivelesIdentificados[anteriorNivelIdentificado].Text = GestorRecursos.CadenaTexto("IdentificacionInteractiva_NoIdentificado");
                    }
                }
            }
            // Faltan medidas a completar del cliente.
            else 
            { 
                // Limpia el texto asociado al nivel en curso.
                NivelesIdentificados[anteriorNivelIdentificado].Text = string.Empty;
            }
        }

        /// <summary>
        /// Forza la selección directa de las clases presentadas por el cliente.
        /// </summary>
        /// <param name="intCodigoNivelForzado">Código asociado al nivel dorzado.</param>
        /// <param name="intCodigoClaseForzada">Código asociado a la clase forzada.</param>
        private void ForzarSeleccionDirectaClase(int intCodigoNivelForzado, int intCodigoClaseForzada)
        {
            // Comprueba si la identificación está en el primer nivel.
            if (IdentificacionPez.NivelActual == 0)
            {
                // Obtiene la fila asociada a la longitud de referencia.
                DataRow drLargeReference = MedidasNecesarias.Rows.Find(WelviVo.Utilidades.Identificacion.Definicion.MedidaProporcionada);

                // Le pasa la medida proporcionada a la operación en curso.
                if (drLargeReference != null) IdentificacionPez.Medicion(Definicion.MedidaProporcionada, (double)drLargeReference["valor"]);
            }

            // Solicita la identificación forzada.
            if (IdentificacionPez.IdentificacionForzada(intCodigoNivelForzado, intCodigoClaseForzada))
            {
                // Recorre todos los nodos identificados en el proceso de selección.
                for (int indice = 0; indice < Definicion.NivelMaximoClasificacion; indice++)
                {
                    // Identifica el nivel del nodo en curso.
                    NivelIdentificado(indice, IdentificacionPez.NivelesIdentificados[indice]);
                }

                // Solicita las medidas.
                SolicitarMedidas();
            }
            else
            {
                // Muestra el texto de error.
                NivelesIdentificados[intCodigoNivelForzado].Text = GestorRecursos.CadenaTexto("IdentificacionInteractiva_NoIdentificado");
            }
        }

        /// <summary>
        /// Muestra la información asociada al nivel en curso identificado.
        /// </summary>
        /// <param name="intNivel">Nivel de identificación.</param>
        /// <param name="ClaseId">Código asociado a la clase.</param>
        private void NivelIdentificado(int intNivel, int ClaseId)
        {
            // Manipulable del nivel en curso.
            LinkLabel Nivel = NivelesIdentificados[intNivel];

            // Comprueba si la clase en curso es válida.
            if (ClaseId > 0)
            {
                // Obtiene la fila asociada a la clase.
                SQLiteDataReader dr = GestorSQL.InformacionNodoDR(ClaseId);

                // Comprueba que la fila es válida.
                if (dr.Read())
                {
                    // Guarda el nombre.
                    Nivel.Text = dr["nombre"].ToString();

                    // Si se trata en el nivel más bajo el nivel de identificación, muestra el número de ejemplares.
                    if (intNivel == Definicion.NivelMaximoClasificacion - 1)
                    {
                        // Añade la descripción asociada al número de ejemplares presentes en la ClaseId.
                        Nivel.Text += GestorSQL.DescriptorNumeroIndividuosEnClase(ClaseId);
                    }

                    // Borra todos los enlaces.
                    Nivel.Links.Clear();

                    // Añade el enlace.
                    Nivel.Links.Add(0, Nivel.Text.Length, dr["url"].ToString());

                    // Activa el enlace.
                    Nivel.Links[0].Enabled = true;

                    // Obtiene el tipo de nivel en curso.
                    TipoNivelJerarquico eTipoNivelJerarquico = TipoNivelJerarquico.Desconocido;

                    // Selección del tipo de nivel.
                    switch (intNivel)
                    {
                        // Nivel 0.
                        case 0: eTipoNivelJerarquico = TipoNivelJerarquico.Orden; break;

                        // Nivel 1.
                        case 1: eTipoNivelJerarquico = TipoNivelJerarquico.Familia; break;

                        // Nivel 2.
                        case 2: eTipoNivelJerarquico = TipoNivelJerarquico.Genero; break;

                        // Nivel 3.
                        case 3: eTipoNivelJerarquico = TipoNivelJerarquico.Especie; break;
                    }

                    // Genera el evento asocioado a la visualización de una imagen.
                    MostrarImagen(dr["nombre"].ToString(), eTipoNivelJerarquico);
                }

                // Cierra el DataReader en uso.
                dr.Close();
            }
            else
            // Limpia el manipulable asociado.
            {
                // Limpia el texto asociado al nodo en curso.
                Nivel.Text = string.Empty;

                // Borra todos los enlaces asociados.
                Nivel.Links.Clear();
            }

            // Habilita/inhabilita el botón de anulación de identificación.
            buttonAnularIdentficacion.Enabled = IdentificacionPez.NivelActual > 0;
        }

        /// <summary>
        /// Devuelve el nombre de la clase asociada al código especificado.
        /// </summary>
        /// <param name="ClaseId">Código de la clase.</param>
        /// <returns>Nombre asociado a la clase.</returns>
        private string NombreClase(int ClaseId)
        {
            // Nombre asociado a la clase en curso.
            string strNombreClase = string.Empty;

            // Comprueba si la clase en curso es válida.
            if (ClaseId > 0)
            {
                // Obtiene la fila asociada a la clase.
                SQLiteDataReader dr = GestorSQL.InformacionNodoDR(ClaseId);

                // Comprueba que la fila es válida.
                if (dr.Read())
                {
                    // Guarda el nombre.
                    strNombreClase = dr["nombre"].ToString();
                }

                // Cierra el DataReader en uso.
                dr.Close();
            }

            // Devuelve el nombre asociado.
            return strNombreClase;
        }

        /// <summary>
        /// Muestra la imagen en curso.
        /// </summary>
        /// <param name="strImagenNombre">Codificación asociada al nombre de la imagen a visualizar.</param>
        /// <param name="nivelJerarquico">Nivel de clasificación de la imagen a visualizar.</param>
        private void MostrarImagen(string strImagenNombre, TipoNivelJerarquico nivelJerarquico)
        {
            // Obtiene la imagen en curso.
            string strRutaImagenOrigen = pictureboxImagenIdentificada.ImageLocation;

            // Inhabilta las opciones de menú.
            toolstripmenuitemMultiIdioma.Enabled = false;
            // All three items start disabled so that each branch below re-enables only what
            // applies. Common names and the map apply only at species level.
            toolstripmenuitemNombresComunes.Enabled = false;
            // The map stays disabled for an empty name and for any level above species.
            toolstripmenuitemMapa.Enabled = false;

            // Comprueba si la imagen a mostrar es válida.
            if (strImagenNombre.Length == 0)
            {
                // Limpia el tag asociado a la imagen.
                pictureboxImagenMedida.Tag = null;

                // Comprueba si ha finalizado el proceso de identificación si ha finalizado.
                if (IdentificacionPez.Finalizado)
                {
                    // Visualiza la imagen de fondo por defecto.
                    pictureboxImagenMedida.ImageLocation = ImagenFondoAnterior;
                }

                // Envía el evento a los clientes.
                GeneraEventoSeleccionImagen(string.Empty, string.Empty, TipoNivelJerarquico.Desconocido);
            }
            else
            {
                // Guarda el nombre en el tag.
                pictureboxImagenMedida.Tag = strImagenNombre;

                // Habilita el nenú asociado e la selección de idiomas.
                toolstripmenuitemMultiIdioma.Enabled = true;

                // En caso de tratar una imagen de especie activa la canditad de submenús.
                if (nivelJerarquico == TipoNivelJerarquico.Especie)
                {
                    // Common names are offered only once the level shown is a species.
                    toolstripmenuitemNombresComunes.Enabled = true;
                    // The map is offered only for species. The map handler is called only while
                    // the image tag holds a name.
                    toolstripmenuitemMapa.Enabled = true;
                }

                // Obtiene la ruta fichero origen.
                string strRutaImagen = CriptoFichero.ArchivoImagen(strImagenNombre, WelviVo.Properties.Settings.Default.IdiomaDefecto);

                // Comprueba que la ruta es válida.
                if (strRutaImagen.Length > 0)
                {
                    // Visualiza la imagen sólo si ha finalizado el proceso de selección del pez.
                    if (IdentificacionPez.Finalizado)
                    {
                        // Visualiza la imagen.
                        pictureboxImagenMedida.ImageLocation = strRutaImagen;
                    }

                    // Envía el evento a los clientes.
                    GeneraEventoSeleccionImagen(strImagenNombre, strRutaImagen, nivelJerarquico);
                }
                // Mensaje contrario (Ruta inválida).
                else
                {
                    // Comprueba si ha finalizado el proceso de identificación si ha finalizado.
                    if (IdentificacionPez.Finalizado)
                    {
                        // Visualiza la imagen en curso.
                        pictureboxImagenMedida.ImageLocation = ImagenFondoAnterior;
                    }

                    // Envía el evento a los clientes.
                    GeneraEventoSeleccionImagen(string.Empty, string.Empty, TipoNivelJerarquico.Desconocido);
                }
            }

            // Comprueba si hay que borrar la imagen temporal.
            if (strRutaImagenOrigen != null && strRutaImagenOrigen.Length > 0)
            {
                // Comprueba que el nombre de la imagen empieza por el prefijo temporal.
                if (File.Exists(strRutaImagenOrigen) && Path.GetFileName(strRutaImagenOrigen).StartsWith(Definicion.PrefijoImagenTemporal))
                {
                    // Inicializa la variable de control a la espera del borrado.
                    bool bolEsperar = true;
                    int intIntentos = 0;

                    // Cambia el cursor en espera.
                    this.Cursor = Cursors.WaitCursor;

                    // Bucle de espera al borrado de la imagen, con un número limitado de intentos.
                    while (bolEsperar && intIntentos++ < CriptoFichero.IntentosBorradoTemporal)
                    {
                        // Intenta borrar la imagen temporal.
                        try
                        {
                            // Borra la imagen temporal.
                            File.Delete(strRutaImagenOrigen);

                            // No espera.
                            bolEsperar = false;
                        }
                        // El borrado presenta excepción posiblemente por estar en uso de otro proceso
                        // ligero del sistema operativo.
                        catch
                        {
                            // Da oportunidad a que se libere la imagen.
                            Application.DoEvents();

                            // Activa la variable de control para un nuevo intento.
                            bolEsperar = true;
                        }
                    }
                }

                // Restablece el cuesor del formulario.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Muestra la descripción asociada a la medida en curso.
        /// </summary>
        /// <param name="intCodigoMedida">Código de la medida.</param>
        /// <param name="strDescriptorMedida">Descriptor de la medida.</param>
        private void MostrarDescripcionAsociadaMedidaEnCurso(int intCodigoMedida, string strDescriptorMedida)
        {
            // Obtiene la imagen en curso.
            string strRutaImagenOrigen = string.Empty;

            // Comprueba si hay una imagen seleccionada.
            if (pictureboxImagenMedida.Tag != null && pictureboxImagenMedida.Tag.ToString().Length > 0 && pictureboxImagenMedida.ImageLocation.Length > 0)
            {
                // Guarda la ruta de la imagen en uso.
                strRutaImagenOrigen = pictureboxImagenMedida.ImageLocation;
            }

            // Muestra la descripcion asociada a la medida en curso.
            if (intCodigoMedida > 0)
            {
                // Obtiene la descripción asociada a la medida.
                lblMensaje.Text = GestorSQL.DescripcionMedida(intCodigoMedida, (int)TipoPezSeleccionado, IdiomaDefecto);

                // Muestra la imagen asociada a la medida en curso.
                pictureboxImagenMedida.ImageLocation = GestorWelviVo.RutaImagenAsociadaMedidaPlantillaInterna(TipoPezSeleccionado, strDescriptorMedida);
            }
            else
            // Limpia los manipulables.
            {
                // Limpia le mensaje de la medida.
                lblMensaje.Text = string.Empty;

                // Limpia la imagen.
                pictureboxImagenMedida.ImageLocation = string.Empty;
            }

            // Comprueba si hay que borrar la imagen temporal.
            if (strRutaImagenOrigen != null && strRutaImagenOrigen.Length > 0)
            {
                // Comprueba que el nombre de la imagen empieza por el prefijo temporal.
                if (File.Exists(strRutaImagenOrigen) && Path.GetFileName(strRutaImagenOrigen).StartsWith(Definicion.PrefijoImagenTemporal))
                {
                    // Inicializa la variable de control a la espera del borrado.
                    bool bolEsperar = true;
                    int intIntentos = 0;

                    // Cambia el cursor en espera.
                    this.Cursor = Cursors.WaitCursor;

                    // Bucle de espera al borrado de la imagen, con un número limitado de intentos.
                    while (bolEsperar && intIntentos++ < CriptoFichero.IntentosBorradoTemporal)
                    {
                        // Intenta borrar la imagen temporal.
                        try
                        {
                            // Borra la imagen temporal.
                            File.Delete(strRutaImagenOrigen);

                            // No espera.
                            bolEsperar = false;
                        }
                        // El borrado presenta excepción posiblemente por estar en uso de otro proceso
                        // ligero del sistema operativo.
                        catch
                        {
                            // Da oportunidad a que se libere la imagen.
                            Application.DoEvents();

                            // Activa la variable de control para un nuevo intento.
                            bolEsperar = true;
                        }
                    }
                }

                // Restablece el cuesor del formulario.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Genera el evento asociado a la visualización de una nueva imagen.
        /// </summary>
        /// <param name="strNombreImagen">Nombre codificado de la imagen origen.</param>
        /// <param name="strRutaImagen">Ruta asociada a la nueva imagen en curso.</param>
        /// <param name="nivelJerarquico">Nivel de clasificación de la imagen.</param>
        private void GeneraEventoSeleccionImagen(string strNombreImagen, string strRutaImagen, TipoNivelJerarquico nivelJerarquico)
        {
            // Comprueba que hay instancias válidas de suscripción.
            if (this.m_nuevaImagenSeleccionada != null) this.m_nuevaImagenSeleccionada(this.Name, strNombreImagen, strRutaImagen, nivelJerarquico);
        }

        /// <summary>
        /// Inicializar la selección configurando los valores de presentación.
        /// </summary>
        private void InicializaSeleccion()
        {
            // Indica cambios que proceden de una operación interna.
            m_bolOperacionInterna = true;

            // Limpia el binding asociado a las cajas de selección.
            comboboxSeleccionOrden.DataSource = null;
            // The flag is true here, so the SelectedIndexChanged handlers return early while the
            // boxes are unbound. Without it, clearing a data source would start a forced
            // identification halfway through the reset.
            comboboxSeleccionFamilia.DataSource = null;
            // Genus box unbound under the same internal-operation guard.
            comboboxSeleccionGenero.DataSource = null;
            // Species box unbound under the same internal-operation guard.
            comboboxSeleccionEspecie.DataSource = null;

            // Restablece la operación interna a false;
            m_bolOperacionInterna = false;

            // Oculta los descriptores de selección de las clases.
            labeldescripcionSeleccionFamilia.Visible = false;
            // Only the order level stays visible after a reset. Each lower level reappears only
            // when its parent selection returns data.
            comboboxSeleccionFamilia.Visible = false;
            // The clear button hides together with its box, so it is never shown for an unbound
            // box.
            buttonAnularFamilia.Visible = false;
            // Genus label hidden until a family is selected.
            labeldescripcionSeleccionGenero.Visible = false;
            // Genus box hidden until a family is selected.
            comboboxSeleccionGenero.Visible = false;
            // Genus clear button hidden with its box.
            buttonAnularGenero.Visible = false;
            // Species label hidden until a genus is selected.
            labeldescripcionSeleccionEspecie.Visible = false;
            // Species box hidden until a genus is selected.
            comboboxSeleccionEspecie.Visible = false;
            // Species clear button hidden with its box.
            buttonAnularEspecie.Visible = false;

            // Comprueba si están inicializados los datatable se destruyen.
            if (m_dttOrdenes != null)
            {
                // Destruye el datatable asociado a las órdenes.
                m_dttOrdenes.Dispose(); m_dttOrdenes = null;
            }
            // The boxes were unbound above, so disposing the family table cannot leave a box bound
            // to a disposed view.
            if (m_dttFamilias != null)
            {
                // Destruye el datatable asociado a las familias.
                m_dttFamilias.Dispose(); m_dttFamilias = null;
            }
            // Same for the genus table.
            if (m_dttGeneros != null)
            {
                // Destruye el datatable asociado a los géneros.
                m_dttGeneros.Dispose(); m_dttGeneros = null;
            }
            // Same for the species table.
            if (m_dttEspecies != null)
            {
                // Destruye el datatable asociado a las especies.
                m_dttEspecies.Dispose(); m_dttEspecies = null;
            }

            // Si está visible el panel de selección forzada, le carga la información asociada.
            if (!splitcontainerIdentificacion.Panel2Collapsed)
            {
                // Solicita los datos de las órdenes.
                SolicitaOrdenes();

                // Presenta los datos en las combos.
                PresentaOrdenes();
            }
        }

        /// <summary>
        /// Inicializa la selección tras pulsar el cliente sobre una orden.
        /// </summary>
        private void InicializaSeleccionOrden()
        {
            // Solicita los datos de las familias.
            SolicitaFamilias();

            // Presenta los datos en las combos.
            PresentaFamilias();

            // Solicita los datos de los géneros.
            SolicitaGeneros();

            // Presenta los datos en las combos.
            PresentaGeneros();

            // Solicita los datos de las especies.
            SolicitaEspecies();

            // Presenta los datos en las combos.
            PresentaEspecies();

            // Evalua la información seleccionada.
            EvaluaSeleccion();
        }

        /// <summary>
        /// Inicializa la selección tras pulsar el cliente sobre una familia.
        /// </summary>
        private void InicializaSeleccionFamilia()
        {
            // Solicita los datos de los géneros.
            SolicitaGeneros();

            // Presenta los datos en las combos.
            PresentaGeneros();

            // Solicita los datos de las especies.
            SolicitaEspecies();

            // Presenta los datos en las combos.
            PresentaEspecies();

            // Evalua la información seleccionada.
            EvaluaSeleccion();
        }

        /// <summary>
        /// Inicializa la selección tras pulsar el cliente sobre un género.
        /// </summary>
        private void InicializaSeleccionGenero()
        {
            // Solicita los datos de las especies.
            SolicitaEspecies();

            // Presenta los datos en las combos.
            PresentaEspecies();

            // Evalua la información seleccionada.
            EvaluaSeleccion();
        }

        /// <summary>
        /// Inicializa la selección tras pulsar el cliente sobre una especie.
        /// </summary>
        private void InicializaSeleccionEspecie()
        {
            // Evalua la información seleccionada.
            EvaluaSeleccion();
        }

        /// <summary>
        /// Evalua la selección configurando los valores de presentación en caso de cambios de nivel.
        /// </summary>
        private void EvaluaSeleccion()
        {
            // Comprueba qué selección está activa para forzar una identificación directa.
            // Busca la selección del orden activa.
            if (comboboxSeleccionOrden.SelectedValue != null)
            {
                // Forza la identificación directa.
                ForzarSeleccionDirectaClase(0, int.Parse(comboboxSeleccionOrden.SelectedValue.ToString()));
            }
            else
            {
                // Comienza de nuevo la identificación.
                InicializaGestorMedidas();
            }

            // Busca la selección de la familia activa.
            if (comboboxSeleccionFamilia.SelectedValue != null)
            {
                // Forza la identificación directa.
                ForzarSeleccionDirectaClase(1, int.Parse(comboboxSeleccionFamilia.SelectedValue.ToString()));
            }

            // Busca la selección del género activa.
            if (comboboxSeleccionGenero.SelectedValue != null)
            {
                // Forza la identificación directa.
                ForzarSeleccionDirectaClase(2, int.Parse(comboboxSeleccionGenero.SelectedValue.ToString()));
            }

            // Busca la selección de la especie activa.
            if (comboboxSeleccionEspecie.SelectedValue != null)
            {
                // Forza la identificación directa.
                ForzarSeleccionDirectaClase(3, int.Parse(comboboxSeleccionEspecie.SelectedValue.ToString()));
            }
        }

        /// <summary>
        /// Solicita los datos de las órdenes.
        /// </summary>
        private void SolicitaOrdenes()
        {
            // Solicita los datos de las órdenes.
            m_dttOrdenes = GestorSQL.HijosDeClase((int)WelviVo.Utilidades.Identificacion.DatoIdentificacion.Tipo.Indefinido);
        }

        /// <summary>
        /// Presenta los datos de las órdenes.
        /// </summary>
        private void PresentaOrdenes()
        {
            // Indica cambios que proceden de una operación interna.
            m_bolOperacionInterna = true;

            // Comprueba si hay datos.
            if (m_dttOrdenes != null)
            {
                // Asigna la fuente de datos.
                comboboxSeleccionOrden.DataSource = m_dttOrdenes.DefaultView;

                // Indica le campo valor.
                comboboxSeleccionOrden.ValueMember = "clase_id";

                // Indica le campo mostrado.
                comboboxSeleccionOrden.DisplayMember = "nombre";

                // Comprueba si hay un único orden.
                if (m_dttOrdenes.Rows.Count == 1)
                {
                    // Selecciona el orden presente.
                    comboboxSeleccionOrden.SelectedIndex = 0;

                    // Inhabilita la seleccón del orden
                    buttonAnularOrden.Enabled = false;
                }
                else
                {
                    // Indica que no hay ordenes seleccionados.
                    comboboxSeleccionOrden.SelectedIndex = -1;

                    // Habilita la seleccón del orden
                    buttonAnularOrden.Enabled = true;
                }
            }
            // Limpia los datos de la selección.
            else comboboxSeleccionOrden.DataSource = null;

            // Restablece la operación interna a false;
            m_bolOperacionInterna = false;
        }

        /// <summary>
        /// Solicita los datos de las familias.
        /// </summary>
        private void SolicitaFamilias()
        {
            // Comprueba si hay un orden seleccionado.
            if (comboboxSeleccionOrden.SelectedValue != null)
            {
                // Solicita los datos de las familias.
                m_dttFamilias = GestorSQL.HijosDeClase(int.Parse(comboboxSeleccionOrden.SelectedValue.ToString()));
            }
            else
            {
                // Comprueba si están inicializados los datatable se destruyen.
                if (m_dttFamilias != null) m_dttFamilias.Dispose();
                // Setting it to null is what makes PresentaFamilias hide the family controls when
                // no order is selected.
                m_dttFamilias = null;
            }
        }

        /// <summary>
        /// Presenta los datos de las familias.
        /// </summary>
        private void PresentaFamilias()
        {
            // Indica cambios que proceden de una operación interna.
            m_bolOperacionInterna = true;

            // Comprueba si hay datos.
            if (m_dttFamilias != null)
            {
                // Asigna la fuente de datos.
                comboboxSeleccionFamilia.DataSource = m_dttFamilias.DefaultView;

                // Indica le campo valor.
                comboboxSeleccionFamilia.ValueMember = "clase_id";

                // Indica le campo mostrado.
                comboboxSeleccionFamilia.DisplayMember = "nombre";

                // Comprueba si hay una única familia.
                if (m_dttFamilias.Rows.Count == 1)
                {
                    // Selecciona el orden presente.
                    comboboxSeleccionFamilia.SelectedIndex = 0;

                    // Inhabilita la seleccón del orden
                    buttonAnularFamilia.Enabled = false;
                }
                else
                {
                    // Indica que no hay ordenes seleccionados.
                    comboboxSeleccionFamilia.SelectedIndex = -1;

                    // Habilita la seleccón del orden
                    buttonAnularFamilia.Enabled = true;
                }

                // Muestra los controles asociados a la selección.
                labeldescripcionSeleccionFamilia.Visible = true;
                // The family box shows only when an order produced a table, even an empty one.
                comboboxSeleccionFamilia.Visible = true;
                // With a single family the clear button is visible but disabled, because that
                // family is forced.
                buttonAnularFamilia.Visible = true;
            }
            // Limpia los datos de la selección.
            else
            {
                // Limpia la información asociada a la selección.
                comboboxSeleccionFamilia.DataSource = null;

                // Oculta los controles de la selección.
                labeldescripcionSeleccionFamilia.Visible = false;
                // No order is selected, so the family level is hidden along with its label and
                // button.
                comboboxSeleccionFamilia.Visible = false;
                // Hidden with its box so it cannot act on an unbound box.
                buttonAnularFamilia.Visible = false;
            }

            // Restablece la operación interna a false;
            m_bolOperacionInterna = false;
        }

        /// <summary>
        /// Solicita los datos de los géneros.
        /// </summary>
        private void SolicitaGeneros()
        {
            // Comprueba si hay una familia seleccionada.
            if (comboboxSeleccionFamilia.SelectedValue != null)
            {
                // Solicita los datos de los géneros.
                m_dttGeneros = GestorSQL.HijosDeClase(int.Parse(comboboxSeleccionFamilia.SelectedValue.ToString()));
            }
            else
            {
                // Comprueba si están inicializados los datatable se destruyen.
                if (m_dttGeneros != null) m_dttGeneros.Dispose();
                // Null makes PresentaGeneros hide the genus controls.
                m_dttGeneros = null;
            }
        }

        /// <summary>
        /// Presenta los datos de los géneros.
        /// </summary>
        private void PresentaGeneros()
        {
            // Indica cambios que proceden de una operación interna.
            m_bolOperacionInterna = true;

            // Comprueba que son válidos los datos de los géneros.
            if (m_dttGeneros != null)
            {
                // Asigna la fuente de datos.
                comboboxSeleccionGenero.DataSource = m_dttGeneros.DefaultView;

                // Indica le campo valor.
                comboboxSeleccionGenero.ValueMember = "clase_id";

                // Indica le campo mostrado.
                comboboxSeleccionGenero.DisplayMember = "nombre";

                // Comprueba si hay un único género.
                if (m_dttGeneros.Rows.Count == 1)
                {
                    // Selecciona el género presente.
                    comboboxSeleccionGenero.SelectedIndex = 0;

                    // Inhabilita la seleccón del género
                    buttonAnularGenero.Enabled = false;
                }
                else
                {
                    // Indica que no hay géneros seleccionados.
                    comboboxSeleccionGenero.SelectedIndex = -1;

                    // Habilita la seleccón del orden
                    buttonAnularGenero.Enabled = true;
                }

                // Muestra los controles asociados a la selección.
                labeldescripcionSeleccionGenero.Visible = true;
                // The genus box shows only when a family produced a table.
                comboboxSeleccionGenero.Visible = true;
                // Disabled but visible when there is only one genus, since that genus is forced.
                buttonAnularGenero.Visible = true;
            }
            // Limpia los datos de la selección.
            else
            {
                // Limpia la información asociada a la selección.
                comboboxSeleccionGenero.DataSource = null;

                // Oculta los controles de la selección.
                labeldescripcionSeleccionGenero.Visible = false;
                // No family is selected, so the genus level is hidden.
                comboboxSeleccionGenero.Visible = false;
                // Hidden together with the genus box.
                buttonAnularGenero.Visible = false;
            }

            // Restablece la operación interna a false;
            m_bolOperacionInterna = false;
        }

        /// <summary>
        /// Solicita los datos de las especies.
        /// </summary>
        private void SolicitaEspecies()
        {
            // Comprueba si hay un género seleccionado.
            if (comboboxSeleccionGenero.SelectedValue != null)
            {
                // Solicita los datos de las especies.
                m_dttEspecies = GestorSQL.HijosDeClase(int.Parse(comboboxSeleccionGenero.SelectedValue.ToString()));
            }
            else
            {
                // Comprueba si están inicializados los datatable se destruyen.
                if (m_dttEspecies != null) m_dttEspecies.Dispose();
                // Null makes PresentaEspecies hide the species controls.
                m_dttEspecies = null;
            }
        }

        /// <summary>
        /// Presenta los datos de las especies.
        /// </summary>
        private void PresentaEspecies()
        {
            // Indica cambios que proceden de una operación interna.
            m_bolOperacionInterna = true;

            // Comprueba que son válidos los datos de las especies.
            if (m_dttEspecies != null)
            {
                // Asigna la fuente de datos.
                comboboxSeleccionEspecie.DataSource = m_dttEspecies.DefaultView;

                // Indica le campo valor.
                comboboxSeleccionEspecie.ValueMember = "clase_id";

                // Indica le campo mostrado.
                comboboxSeleccionEspecie.DisplayMember = "nombre";

                // Comprueba si hay una única especie.
                if (m_dttEspecies.Rows.Count == 1)
                {
                    // Selecciona la especie presente.
                    comboboxSeleccionEspecie.SelectedIndex = 0;

                    // Inhabilita la seleccón de la especie
                    buttonAnularEspecie.Enabled = false;
                }
                else
                {
                    // indica que no hay especies seleccionadas.
                    comboboxSeleccionEspecie.SelectedIndex = -1;

                    // Habilita la seleccón de la especie
                    buttonAnularEspecie.Enabled = true;
                }

                // Muestra los controles asociados a la selección.
                labeldescripcionSeleccionEspecie.Visible = true;
                // The species box shows only when a genus produced a table.
                comboboxSeleccionEspecie.Visible = true;
                // Disabled but visible when there is only one species.
                buttonAnularEspecie.Visible = true;
            }
            // Limpia los datos de la selección.
            else
            {
                // Limpia la información asociada a la selección.
                comboboxSeleccionEspecie.DataSource = null;

                // Oculta los controles de la selección.
                labeldescripcionSeleccionEspecie.Visible = false;
                // No genus is selected, so the species level is hidden.
                comboboxSeleccionEspecie.Visible = false;
                // Hidden together with the species box.
                buttonAnularEspecie.Visible = false;
            }

            // Restablece la operación interna a false;
            m_bolOperacionInterna = false;
        }

        /// <summary>
        /// Inicializa los parámetros responsables del Calibre.
        /// </summary>
        private void InicializarParametrosCalibre()
        {
            // Obtiene los parámetros del Calibre definidos por defecto.
            ParametrosOrigenCalibre = GestorWelviVo.ParametrosOrigenCalibre();

            // Indica cambios que proceden de una operación interna.
            m_bolOperacionInterna = true;

            // Inicializa la interfaz de usuario.
            checkboxCalibre.Checked = HabilitarCalibre;

            // Restablece la operación interna a false;
            m_bolOperacionInterna = false;
        }

        /// <summary>
        /// Habilita/Inhabilita el calibre por el origen especificado.
        /// </summary>
        private void HabilitacionCalibre()
        {
            // En caso de SONDEO.
            if (ParametrosOrigenCalibre.SondeoHabilitacionCalibre && ParametrosOrigenCalibre.CancelarHabilitacionCalibre)
            {
                // Indica cambios que proceden de una operación interna.
                m_bolOperacionInterna = true;

                // Abandona la habilitación.
                checkboxCalibre.Checked = false;

                // Restablece la operación interna a false;
                m_bolOperacionInterna = false;

                // Inhabilita el Calibre.
                InhabilitacionCalibre();
            }
            // Comprueba si se ha habilitado el acceso al Calibre.
            else if (checkboxCalibre.Checked)
            {
                // Habilita la opción de editar el origen seleccionado.
                buttonEditarPropiedadesOrigen.Visible = true;

                // Indica que el Calibre está habilitado.
                HabilitarCalibre = true;

                // Comprueba qué origen calibre está seleccionado.
                if (OrigenCalibre == TipoOrigenCalibre.PuertoSerie)
                {
                    // Muestra la información asociada al puerto serie como origen.
                    labelDescripcionOrigenCalibre.Visible = true;
                    // The origin labels are shown only for the serial port origin. For any other
                    // origin they keep their previous visibility.
                    labelOrigenCalibre.Visible = true;
                    // Gets the port name, or the unknown-origin text when no name is set.
                    labelNombreOrigenCalibre.Visible = true;

                    // Asigna el descriptor de origen calibre recibido desde la pantalla de configuración.
                    labelOrigenCalibre.Text = GestorRecursos.CadenaTexto("IdentificacionInteractiva_PuertoSerie");

                    // Comprueba si hay un puerto serie definido.
                    if (NombreOrigenCalibre.Length > 0)
                    {
                        // Añade el puerto serie.
                        labelNombreOrigenCalibre.Text = NombreOrigenCalibre;

                        // Inicializa el puerto serie.
                        try
                        {
                            // En caso de estar abierto, lo cierra.
                            if (serialportRegistro.IsOpen) serialportRegistro.Close();

                            // Inicializa los parámetros de puerto serie relativos a la velocidad.
                            serialportRegistro.BaudRate = PuertoSerieBaudios;

                            // Inicializa los parámetros de puerto serie relativos a los bits de datos.
                            serialportRegistro.DataBits = PuertoSerieBitsDatos;

                            // Selecciona la paridad del puerto serie seleccionado.
                            switch (PuertoSerieParidad)
                            {
                                // Comprueba si el puerto tiene paridad par.
                                case TipoParidadPuertoSerie.Par: serialportRegistro.Parity = Parity.Even; break;

                                // Comprueba si el puerto tiene paridad impar.
                                case TipoParidadPuertoSerie.Impar: serialportRegistro.Parity = Parity.Odd; break;

                                // Comprueba si el puerto tiene paridad ninguna.
                                case TipoParidadPuertoSerie.Ninguna: serialportRegistro.Parity = Parity.None; break;
                            }

                            // Selecciona los bits de parada.
                            switch (PuertoSerieBitsParada)
                            {
                                // Comprueba si el puerto  tiene los bits de parada DOS.
                                case TipoBitsParadaPuertoSerie.Dos: serialportRegistro.StopBits = StopBits.Two; break;

                                // Comprueba si el puerto  tiene los bits de parada UNO MEDIO.
                                case TipoBitsParadaPuertoSerie.UnoMedio: serialportRegistro.StopBits = StopBits.OnePointFive; break;

                                // Comprueba si el puerto  tiene los bits de parada UNO.
                                case TipoBitsParadaPuertoSerie.Uno: serialportRegistro.StopBits = StopBits.One; break;

                                // Comprueba si el puerto  tiene los bits de parada NINGUNO.
                                case TipoBitsParadaPuertoSerie.Ninguno: serialportRegistro.StopBits = StopBits.None; break;
                            }

                            // Inicializa el puerto definido.
                            serialportRegistro.PortName = NombreOrigenCalibre;

                            // Abre el puerto.
                            serialportRegistro.Open();
                        }
                        catch
                        {
                            // Configura el sondeo y le indica al cliente el resultado de la comprobación.
                            ParametrosOrigenCalibre.SondeoHabilitacionCalibre = true;
                            // Mark a probe in progress with no cancel yet.
                            // EditarPropiedadesPuertoSerie then records a Cancel from the dialog
                            // as a request to give up. The next HabilitacionCalibre sees that
                            // request, unticks the box and disables the caliper instead of
                            // reopening the dialog.
                            ParametrosOrigenCalibre.CancelarHabilitacionCalibre = false;

                            // Edita nuevamente las propiedades del puerto serie.
                            EditarPropiedadesPuertoSerie();
                        }
                    }
                    // El puerto serie no ha sido especificado por el cliente.
                    else
                    {
                        // Añade el puerto serie.
                        labelNombreOrigenCalibre.Text = GestorRecursos.CadenaTexto("IdentificacionInteractiva_OrigenCalibreDesconocido");

                        // Configura el sondeo y le indica al cliente el resultado de la comprobación.
                        ParametrosOrigenCalibre.SondeoHabilitacionCalibre = true;
                        // Same probe setup when no port name is configured. The dialog opens so a
                        // port can be chosen, and this repeats until a port opens or the user
                        // cancels.
                        ParametrosOrigenCalibre.CancelarHabilitacionCalibre = false;

                        // Edita nuevamente las propiedades del puerto serie.
                        EditarPropiedadesPuertoSerie();
                    }
                }
            }
            // Inhabilita el calibre.
            else InhabilitacionCalibre();
        }

        /// <summary>
        /// Inhabilita el Cálibre, sea Cajón o puerto serie.
        /// </summary>
        private void InhabilitacionCalibre()
        {
            // Inhabilita el Calibre de acuerdo al origen especificado.
            HabilitarCalibre = false;

            // Oculta la información asociada.
            labelDescripcionOrigenCalibre.Visible = false;
            // Origin labels hidden whenever the caliper is off, whatever the origin.
            labelOrigenCalibre.Visible = false;
            // Port name hidden and cleared below.
            labelNombreOrigenCalibre.Visible = false;

            // Oculta la edición de parámetros.
            buttonEditarPropiedadesOrigen.Visible = false;

            // Borra la información asociada a la indicación del Calibre.
            labelOrigenCalibre.Text = string.Empty;

            // Borra la información asociada al Calibre.
            labelNombreOrigenCalibre.Text = string.Empty;

            // Borra el icono asociado a la edición de parámetros.
            buttonEditarPropiedadesOrigen.ImageIndex = 0;

            // Borra información asociada al error.
            errorArchivo.SetError(labelNombreOrigenCalibre, string.Empty);

            // Inhabilita el sondeo y cancelación realizada por el cliente en el proceso de habilitación.
            ParametrosOrigenCalibre.CancelarHabilitacionCalibre = false;
            // Both flags are cleared so a later enable starts a fresh probe with no leftover
            // cancel request.
            ParametrosOrigenCalibre.SondeoHabilitacionCalibre = false;

            // Cierra el puerto serie si está abierto.
            if (serialportRegistro.IsOpen) serialportRegistro.Close();
        }

        /// <summary>
        /// Procesa la lectura recibida procedente del puerto serie utilizado como origen del calibre.
        /// </summary>
        private void LecturaPuertoCalibre()
        {
            // Comprueba que la instancia está asignada al mismo hilo que el formulario.
            if (this.InvokeRequired)
            {
                // Delega la invocación a la instancia en el hilo principal.
                this.Invoke(new DelegadoGestorInvocacionAsincrona(LecturaPuertoCalibre));
            }
            else
            {
                // Comprueba la inicialiación del objeto.
                if (m_strbMedidadPuertoCalibreEnCurso == null)
                {
                    // Restablece el objeto.
                    m_strbMedidadPuertoCalibreEnCurso = new StringBuilder(string.Empty);
                }

                // añade los nuevos datos capturados al valor en curso.
                m_strbMedidadPuertoCalibreEnCurso.Append(serialportRegistro.ReadExisting());

                // Procesa la lectura recibida.
                ProcesaLecturaPuertoCalibre();
            }
        }

        /// <summary>
        /// Procesa la lectura recibida procedente del puerto serie utilizado como origen del calibre.
        /// </summary>
        private void ProcesaLecturaPuertoCalibre()
        {
            // Almacena el texto introducido por el puerto COM.
            if (m_strbMedidadPuertoCalibreEnCurso != null && m_strbMedidadPuertoCalibreEnCurso.Length > 0 && m_strbMedidadPuertoCalibreEnCurso.ToString().EndsWith("\r"))
            {
                // Establece el valor de la medida recibida.
                double dblValor = 0;

                // Comprueba si hay una medida previa en curso para sumar los valores.
                if (checkboxSumarValoresPuerto.Checked && dgrMedidas.CurrentCell.Value != null)
                {
                    // Obtiene el valor actual.
                    try
                    {
                        // almacena el valor e indicamos redondeo
                        dblValor = double.Parse(dgrMedidas.CurrentCell.Value.ToString());

                        // Comprueba si es error.
                        if (dblValor == (double)MedidaValor.ValorInicio)
                        {
                            // Toma el valor como cero.
                            dblValor = 0;
                        }
                    }
                    catch
                    {
                        // Toma el valor como cero.
                        dblValor = 0;
                    }
                }

                // Almacena el valor medido.
                string strValorMedido = m_strbMedidadPuertoCalibreEnCurso.ToString();

                // Recorta la cadena: quita el retorno de carro final y toma los seis últimos caracteres.
                strValorMedido = strValorMedido.Remove(strValorMedido.Length - 1);
                // Only the last six characters are kept as the number, so the frame must carry at
                // least six characters before the carriage return. Example: "12.345\r" becomes
                // "12.345", then "12,345" under a Spanish culture after the replace below.
                strValorMedido = strValorMedido.Substring(strValorMedido.Length - 6);

                // Cambia el punto decimal por el separador decimal de la cultura actual.
                strValorMedido = strValorMedido.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

                // Toma el valor.
                dgrMedidas.BeginEdit(true);
                // The replace above gives the reading the current culture's decimal separator,
                // which double.Parse expects. In summing mode the new reading is added to the existing
                // cell value, and a pending marker counts as zero. Example: cell 10,00 plus
                // reading "02,500" gives 12,50.
                dgrMedidas.CurrentCell.Value = string.Format("{0:" + MedidaValor.Formato + "}", dblValor + double.Parse(strValorMedido));
                // Pushes the new value into the open editing control so the user sees it before
                // leaving the cell.
                dgrMedidas.RefreshEdit();

                // Busca la clase para colorear el texto.
                if (dgrMedidas.CurrentCell.Value != null)
                {
                    // El valor es válido.
                    dgrMedidas.CurrentCell.Style.BackColor = Color.White;
                }
                else
                {
                    // El valor es necesario.
                    dgrMedidas.CurrentCell.Style.BackColor = Color.Gray;
                }

                // Comprueba si hay que avanzar a la siguiente celda.
                if (!checkboxSumarValoresPuerto.Checked)
                {
                    // Comprueba que no está en la última fila.
                    if (dgrMedidas.CurrentRow.Index < dgrMedidas.Rows.Count - 1)
                    {
                        // Selecciona la siguiente fila de medida.
                        dgrMedidas.CurrentCell = dgrMedidas.Rows[dgrMedidas.CurrentRow.Index + 1].Cells[dgrMedidas.CurrentCell.ColumnIndex];
                    }
                    // Fuerza la identificación del espécimen.
                    else btnIdentificar.Focus();
                }

                // Reinicializa el objeto.
                m_strbMedidadPuertoCalibreEnCurso = null;
            }
        }

        /// <summary>
        /// Edita los parámetros definidos para el puerto serie origen del Calibre.
        /// </summary>
        private void EditarPropiedadesPuertoSerie()
        {
            // Llama a la pantalla de parámetros para configurar el puerto serie.
            formParametrosCalibre frmParamenCalibre = new formParametrosCalibre(ParametrosOrigenCalibre);
            // The dialog result is used only while a probe is in progress, where Cancel means
            // abandon enabling.
            DialogResult DialogResult = frmParamenCalibre.ShowDialog();

            // Comprueba si el cliente tiene en cuenta la opción de cancelar.
            if (ParametrosOrigenCalibre.SondeoHabilitacionCalibre)
            {
                // Establece que hay que cancelar el Calibre.
                ParametrosOrigenCalibre.CancelarHabilitacionCalibre = DialogResult == DialogResult.Cancel;
            }
            
            // Libera recursos.
            frmParamenCalibre.Dispose();
            // HabilitacionCalibre may call this method again. The two alternate until the port
            // opens, the box is unticked or the user cancels.
            frmParamenCalibre = null;

            // Habilita el calibre.
            HabilitacionCalibre();
        }

        /// <summary>
        /// Inicializa el sonido de entrada al introducir nuevos datos.
        /// </summary>
        private void InicializaActivacionSonidoCalibre()
        {
            // Camia el icono en función de la elección.
            if (checkboxActivarSonidoEntrada.Checked)
            {
                // Indices 10 and 11 are positions in imlIdentificacion. They must keep matching
                // the order of that list in the designer.
                checkboxActivarSonidoEntrada.ImageIndex = 10;
            }
            else
            {
                // Icon index for the unchecked state, taken from the same image list.
                checkboxActivarSonidoEntrada.ImageIndex = 11;
            }
        }

        /// <summary>
        /// Fija la celda objetivo tras comprobar la entrada del dato en la celda anterior. Si no hay más celdas objetivo identifica.
        /// </summary>
        private void FijaCeldaObjetivo()
        {
            // Comprueba si hay que refijar la celda en curso.
            if (m_celdaObjetivo.CeldaObjetivoFijada)
            {
                // Activa la bandera de control.
                m_bolOperacionInterna = true;

                // Seleccióna la fila necesaria.
                dgrMedidas.CurrentCell = dgrMedidas.Rows[m_celdaObjetivo.FilaCeldaObjetivo].Cells[m_celdaObjetivo.ColumnaCeldaObjetivo];

                // Pone la celda en edición.
                dgrMedidas.BeginEdit(true);

                // Reinicializa la celda objetivo.
                m_celdaObjetivo.InicializaCeldaObjetivo();

                // Refresca la edición antes de la siguiente identificación.
                dgrMedidas.RefreshEdit();

                // Restablece la operación interna a false;
                m_bolOperacionInterna = false;
            }
            else
            if (m_bolSeleccionarIdentificacion)
            {
                // Selecciona el botón de identificación.
                btnIdentificar.Focus();
            }
        }

        /// <summary>
        /// Evalua la celda objetivo tras la introducción del dato en curso.
        /// </summary>
        private void EvaluaCeldaObjetivo()
        {
            // Comprueba que no está establecida la adición de medidas en el calibre.
            if (!checkboxSumarValoresPuerto.Checked)
            {
                // Comprueba que la celda en curso no es la última.
                if (dgrMedidas.CurrentCell.RowIndex < dgrMedidas.Rows.Count - 1)
                {
                    // fija la celda objetivo en la siguiente fila de la misma columna.
                    m_celdaObjetivo.FilaCeldaObjetivo = dgrMedidas.CurrentCell.RowIndex + 1;
                    // Next row, same column. FijaCeldaObjetivo moves there when Enter is released.
                    m_celdaObjetivo.ColumnaCeldaObjetivo = dgrMedidas.CurrentCell.ColumnIndex;
                }
                else
                {
                    // Elimina la celda objetivo.
                    m_celdaObjetivo.InicializaCeldaObjetivo();
                }
            }
            else
            // Se ha definido la adición de valores del calibre.
            {
                // fija la celda objetivo en la misma celda.
                m_celdaObjetivo.FilaCeldaObjetivo = dgrMedidas.CurrentCell.RowIndex;
                // In summing mode the target stays on the same cell, so each further reading or
                // typed value adds to it.
                m_celdaObjetivo.ColumnaCeldaObjetivo = dgrMedidas.CurrentCell.ColumnIndex;
            }

            // Fija la selección del botón Identificar.
            m_bolSeleccionarIdentificacion = dgrMedidas.CurrentCell.RowIndex == dgrMedidas.Rows.Count - 1;
        }

        #endregion

        #region EVENTOS DEL FORMULARIO

        /// <summary>
        /// Evento asociado a la carga del formulario.
        /// </summary>
        /// <param name="sender">Objeto sender.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void frmIdentificarPorPantalla_Load(object sender, EventArgs e)
        {
            // Establece la tecla a nivel de formulario.
            KeyPreview = true;

            // Inicializa los parámetros asociados a la recepción de datos del Calibre.
            InicializarParametrosCalibre();

            // Habilita/Inhabilita el Calibre.
            HabilitacionCalibre();

            // Connexión a la BDIPez.
            scnIdentificacion = new System.Data.SQLite.SQLiteConnection(GestorSQL.CadenaConexionBDIPez());
            // Must be open before InicializaGestorMedidas, which hands it to IdentificarPez. It is
            // closed in FormClosed.
            scnIdentificacion.Open();

            // Inicializa los datos.
            MedidasNecesarias.Columns.Add("medida_id", typeof(System.Int32));
            // The column types must match the casts used elsewhere: (int) for medida_id and
            // (double) for valor. Another type here throws InvalidCastException.
            MedidasNecesarias.Columns.Add("medida", typeof(System.String));
            // Valor is a double. Negative values mean "not entered" and CellFormatting shows them
            // blank.
            MedidasNecesarias.Columns.Add("valor", typeof(System.Double));
            // Rows.Find for the reference measure needs this key. Adding a second row with the
            // same medida_id throws, so each measure can appear only once.
            MedidasNecesarias.PrimaryKey = new DataColumn[] { MedidasNecesarias.Columns["medida_id"] };

            // Asocia el DataGrid a la fuente de datos asioniada a las medidas necesarias.
            dgrMedidas.DataSource = MedidasNecesarias;

            // Esconde las columnas que no se está interesado en mostrar.
            dgrMedidas.Columns["medida_id"].Visible = false;

            // Inicializa la referencia a los niveles identificados.
            NivelesIdentificados[0] = llbOrden;
            // Array positions 0 to 3 are the order, family, genus and species levels used by
            // NivelIdentificado and ForzarSeleccionDirectaClase.
            NivelesIdentificados[1] = llbFamilia;
            // Genus is level 2.
            NivelesIdentificados[2] = llbGenero;
            // Species is level 3, the last level, where the individual count is appended.
            NivelesIdentificados[3] = llbEspecie;

            // Inicializa el gestor de medidas.
            InicializaGestorMedidas();

            // Mueve el formulario a la derecha.
            this.Top = 60;
            // Aligns the form to the right of the working area with a 10-pixel margin. Example: a
            // working width of 1920 and a form width of 500 give Left = 1410.
            this.Left = Screen.GetWorkingArea(this).Width  - (this.Width+ 10);

            // La operativa del formulario está completamente inicializada.
            m_bolOperativaInicializada = true;
        }

        /// <summary>
        /// Evento asociado al cierre del formulario.
        /// </summary>
        /// <param name="sender">Objeto sender.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void frmIdentificarPorPantalla_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cierra la conexión abierta a la BDIPez.
            scnIdentificacion.Close();

            // Asigna una imagen vacía a la presentación del cliente.
            GeneraEventoSeleccionImagen(string.Empty, string.Empty, TipoNivelJerarquico.Desconocido);
        }

        #endregion

        #region EVENTOS DE LA INTERFAZ DE USUARIO

        /// <summary>
        /// Evento asociado a la tecla.
        /// </summary>
        /// <param name="sender">Objeto sender.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void frmIdentificarPorPantalla_KeyUp(object sender, KeyEventArgs e)
        {
            // Comprueba si se trata del Intro.
            if (e.KeyData == Keys.Enter)
            {
                // Fija la celda objetivo que pudiera existir.
                FijaCeldaObjetivo();
            }
        }

        /// <summary>
        /// Evento asociado al botón cerrar.
        /// </summary>
        /// <param name="sender">Objeto sender.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            // Cierra el formulario.
            this.Close();
        }

        /// <summary>
        /// Evento asociado a la entrada del cursor en una celda.
        /// </summary>
        /// <param name="sender">Objeto sender.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void dgrMedidas_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Muestra la descripción asociada a la medida en curso.
            MostrarDescripcionAsociadaMedidaEnCurso((int)MedidasNecesarias.Rows[e.RowIndex]["medida_id"], MedidasNecesarias.Rows[e.RowIndex]["medida"].ToString());

            // Guarda el valor actual de la celda en un tag, pare el caso de tener activada la opción
            // de suma de valores del calibre.
            if (e.ColumnIndex > 0)
            {
                // Valida el tag asociado es la celda del Valor.
                try
                {
                    // Verifica que la celda en curso tiene algún valor.
                    if (dgrMedidas.CurrentCell.Value != null && dgrMedidas.CurrentCell.Value.ToString().Length > 0 && double.Parse(dgrMedidas.CurrentCell.Value.ToString()) > 0)
                    {
                        // Toma el valor de la celda anterior.
                        dgrMedidas.CurrentCell.Tag = double.Parse(dgrMedidas.CurrentCell.Value.ToString());
                    }
                    else
                    {
                        // Toma el valor.
                        dgrMedidas.CurrentCell.Tag = null;
                    }
                }
                catch
                {
                    // Toma el valor.
                    dgrMedidas.CurrentCell.Tag = null;
                }
            }

            // Pone la celda en edición.
            dgrMedidas.BeginEdit(true);
        }

        /// <summary>
        /// evento asociado a la salida del cursor de una celda.
        /// </summary>
        /// <param name="sender">Objeto sender.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void dgrMedidas_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Evento producido al realizarse el cambio de valor en la celda.
        /// </summary>
        /// <param name="sender">Objeto sender.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void dgrMedidas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Realiza inicializaciones una vez que la operativa del formulario está inicializada.
            if (m_bolOperativaInicializada)
            {
                // Desbloquea finales al introducir nuevas medidas
                if (IdentificacionPez.Finalizado) IdentificacionPez.InicializaFinalizado();
            }
        }

        /// <summary>
        /// Evento que detecta el parseo del dato introducido por el cliente.
        /// </summary>
        /// <param name="sender">Objeto sender.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void dgrMedidas_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // Comprueba que ha introducido un dato
            if (e.Value.ToString().Length > 0)
            {
                // Convierte el valor del cliente en "double".
                double dblValorConvertido;
                // Dots become the local decimal separator before parsing with the local format, so
                // "12.5" is read as twelve and a half, and so is "12,5" where the comma is decimal.
                if (double.TryParse(e.Value.ToString().Replace(".", MedidaValor.FormatoLocal.NumberDecimalSeparator), NumberStyles.Number, MedidaValor.FormatoLocal, out dblValorConvertido))
                {
                    // Comprueba si tiene activada la suma de valores.
                    if (checkboxSumarValoresPuerto.Checked)
                    {
                        // Comprueba la celda tiene un valor guardado para agregarlo.
                        if (dgrMedidas.CurrentCell.Tag != null)
                        {
                            // Agrega el valor.
                            dblValorConvertido += (double)dgrMedidas.CurrentCell.Tag;
                        }
    
                        // Cambia el valor del cliente por el asociado a double.
                        e.Value = MedidaValor.FromString(dblValorConvertido.ToString(), "Local");
                    }
                    else
                    {
                        // Cambia el valor del cliente por el asociado a double.
                        e.Value = MedidaValor.FromString(e.Value.ToString(), "Local");
                    }

                    // Guarda el valor en el Tag de la celda por si hay que sumar algún dato del calibre.
                    dgrMedidas.CurrentCell.Tag = (double)e.Value;

                    // Indica que el Parseo ha sido correcto.
                    e.ParsingApplied = true;

                    // Evalua la celda objetivo tras la introducción de los datos.
                    EvaluaCeldaObjetivo();

                    // Borra el mensaje de error.
                    ErrorMedidaFormato = null;
                }
                else
                {
                    // Establece que no hay parseo válido.
                    e.ParsingApplied = false;

                    // Almacena el mensaje de error.
                    ErrorMedidaFormato = GestorRecursos.CadenaTexto("IdentificacionInteractiva_MensajeErrorValorNumerico");
                }
            }
            // Indica que el valor está incompletod.
            else
            {
                // Indica que la medida está incompleta.
                e.Value = -1d;

                // Establece que ha habido parseo válido.
                e.ParsingApplied = true;
            }

            // Comprueba si tiene activada la emisión sonora asociada a la introducción de valores.
            if (checkboxActivarSonidoEntrada.Checked)
            {
                // Realiza emisión sonora asociada a la introducción de valores por el cliente.
                System.Console.Beep();
            }
        }

        /// <summary>
        /// Evento producido al detectarse un error en la asignación de valores en la celda.
        /// </summary>
        /// <param name="sender">Objeto sender.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void dgrMedidas_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Comprueba si la excepción es debida a un error controlado.
            string strMensaje = ErrorMedidaFormato == null ? e.Exception.Message : ErrorMedidaFormato;

            // Muestra el mensaje de error.
            MessageBox.Show(strMensaje, GestorRecursos.CadenaTexto("IdentificacionInteractiva_TituloMensajeErroFormatorValor"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        
        /// <summary>
        /// Evento asociado al formateo de la celda
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void dgrMedidas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Establece las columnas asociadas al color.
            if (e.ColumnIndex != 2) return;

            // Comprueba si no hay ningún valor introducido.
            double dblValor;
            // Unparsable or negative values show as a blank grey cell, so the -1 "pending" marker
            // is never displayed.
            if (!double.TryParse(e.Value.ToString(), out dblValor) || dblValor < 0)
            {
                // Elimina el valor en curso para que la celda permanezca en blanco.
                e.Value = "";

                // Colorea la celda.
                e.CellStyle.BackColor = Color.LightGray;
            }
        }

        /// <summary>
        /// Evento asociado a pulsar sobre el contenido de la celda
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void dgrMedidas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        { }

        /// <summary>
        /// Evento disparado tras pulsar el botón de identificar.
        /// </summary>
        /// <param name="sender">Objeto sender.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void btnIdentificar_Click(object sender, EventArgs e)
        {
            // Desbloquea si la identificación ha llegado a final de proceso.
            if (IdentificacionPez.Finalizado) IdentificacionPez.DesbloquearFinal();

            // Comprueba las medidas.
            ComprobarMedidas();
        }

        /// <summary>
        /// Evento asociado al enlace.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void Enlace_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Any failure in reading the link or starting the handler is ignored, so a bad link
            // does nothing.
            try
            {
                // Obtiene le url.
                string strUrl = e.Link.LinkData.ToString();
                // Only link data starting with "http" is opened. Other data attached to a level is
                // ignored.
                if (strUrl.StartsWith("http"))
                {
                    // Abre el link asociado al enlace.
                    Process.Start(e.Link.LinkData.ToString());
                }
            }
            catch { }
        }

        /// <summary>
        /// Evento asociado al tipo Normal.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void pictureboxTipoNormal_Click(object sender, EventArgs e)
        {
            // Toma el evento.
            TipoPezSeleccionado = TipoPez.Normal;

            // Comprueba si debe actualizar la información de la medida.
            if (dgrMedidas.SelectedCells.Count > 0) MostrarDescripcionAsociadaMedidaEnCurso((int)MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida_id"], MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida"].ToString());
        }

        /// <summary>
        /// Evento asociado al tipo PlanoDerecha.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void pictureboxTipoPlanoDerecha_Click(object sender, EventArgs e)
        {
            // Toma el evento.
            TipoPezSeleccionado = TipoPez.PlanoDerecha;

            // Comprueba si debe actualizar la información de la medida.
            if (dgrMedidas.SelectedCells.Count > 0) MostrarDescripcionAsociadaMedidaEnCurso((int)MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida_id"], MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida"].ToString());
        }

        /// <summary>
        /// Evento asociado al tipo PlanoIzquierda.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void pictureboxTipoPlanoIzquierda_Click(object sender, EventArgs e)
        {
            // Toma el evento.
            TipoPezSeleccionado = TipoPez.PlanoIzquierda;

            // Comprueba si debe actualizar la información de la medida.
            if (dgrMedidas.SelectedCells.Count > 0) MostrarDescripcionAsociadaMedidaEnCurso((int)MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida_id"], MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida"].ToString());
        }

        /// <summary>
        /// Evento asociado al tipo Raya.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void pictureboxTipoRaya_Click(object sender, EventArgs e)
        {
            // Toma el evento.
            TipoPezSeleccionado = TipoPez.Raya;

            // Comprueba si debe actualizar la información de la medida.
            if (dgrMedidas.SelectedCells.Count > 0) MostrarDescripcionAsociadaMedidaEnCurso((int)MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida_id"], MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida"].ToString());
        }

        /// <summary>
        /// Evento asociado al tipo Tiburon.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void pictureboxTipoTiburon_Click(object sender, EventArgs e)
        {
            // Toma el evento.
            TipoPezSeleccionado = TipoPez.Tiburon;

            // Comprueba si debe actualizar la información de la medida.
            if (dgrMedidas.SelectedCells.Count > 0) MostrarDescripcionAsociadaMedidaEnCurso((int)MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida_id"], MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida"].ToString());
        }

        /// <summary>
        /// Evento asociado al tipo Anguiliformi.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void pictureboxTipoAnguila_Click(object sender, EventArgs e)
        {
            // Toma el evento.
            TipoPezSeleccionado = TipoPez.Anguiliformes;

            // Comprueba si debe actualizar la información de la medida.
            if (dgrMedidas.SelectedCells.Count > 0) MostrarDescripcionAsociadaMedidaEnCurso((int)MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida_id"], MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida"].ToString());
        }

        /// <summary>
        /// Evento asociado al tipo Myxini.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void pictureboxTipoMyxini_Click(object sender, EventArgs e)
        {
            // Toma el evento.
            TipoPezSeleccionado = TipoPez.Myxini;

            // Comprueba si debe actualizar la información de la medida.
            if (dgrMedidas.SelectedCells.Count > 0) MostrarDescripcionAsociadaMedidaEnCurso((int)MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida_id"], MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida"].ToString());
        }

        /// <summary>
        /// Evento asociado al tipo Cephalaspidomorphi.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void pictureboxTipoCephalaspidomorphi_Click(object sender, EventArgs e)
        {
            // Toma el evento.
            TipoPezSeleccionado = TipoPez.Cephalaspidoforme;

            // Comprueba si debe actualizar la información de la medida.
            if (dgrMedidas.SelectedCells.Count > 0) MostrarDescripcionAsociadaMedidaEnCurso((int)MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida_id"], MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida"].ToString());
        }

        /// <summary>
        /// Evento asociado al tipo Holocephali.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void pictureboxTipoHolocephali_Click(object sender, EventArgs e)
        {
            // Toma el evento.
            TipoPezSeleccionado = TipoPez.Holocefalo;

            // Comprueba si debe actualizar la información de la medida.
            if (dgrMedidas.SelectedCells.Count > 0) MostrarDescripcionAsociadaMedidaEnCurso((int)MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida_id"], MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida"].ToString());
        }

        /// <summary>
        /// Evento asociado al tipo Syngnathiformes.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void pictureBoxSyngnathiformes_Click(object sender, EventArgs e)
        {
            // Toma el evento.
            TipoPezSeleccionado = TipoPez.Syngnathiformes;

            // Comprueba si debe actualizar la información de la medida.
            if (dgrMedidas.SelectedCells.Count > 0) MostrarDescripcionAsociadaMedidaEnCurso((int)MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida_id"], MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida"].ToString());
        }
        
        /// <summary>
        /// Evento asociado al tipo Sarcopterygii.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void pictureBoxSarcopterygii_Click(object sender, EventArgs e)
        {
            // Toma el evento.
            TipoPezSeleccionado = TipoPez.Sarcopterygii;

            // Comprueba si debe actualizar la información de la medida.
            if (dgrMedidas.SelectedCells.Count > 0) MostrarDescripcionAsociadaMedidaEnCurso((int)MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida_id"], MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida"].ToString());
        }

        /// <summary>
        /// Evento asociado al tipo Lophiiformes.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void pictureboxTipoLophiiformes_Click(object sender, EventArgs e)
        {
            // Toma el evento.
            TipoPezSeleccionado = TipoPez.Lophiiformes;

            // Comprueba si debe actualizar la información de la medida.
            if (dgrMedidas.SelectedCells.Count > 0) MostrarDescripcionAsociadaMedidaEnCurso((int)MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida_id"], MedidasNecesarias.Rows[dgrMedidas.SelectedCells[0].RowIndex]["medida"].ToString());
        }

        #endregion

        #region SELECCION

        /// <summary>
        /// Evento asociado a la activación/desactivación de la selección.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void buttonActivarSeleccion_Click(object sender, EventArgs e)
        {
            // Muestra/Oculta el panel de selección forzada.
            splitcontainerIdentificacion.Panel2Collapsed = !splitcontainerIdentificacion.Panel2Collapsed;

            // Inicializa la selección de clases.
            InicializaSeleccion();
        }

        /// <summary>
        /// Evento asociado a la selección del orden.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void comboboxSeleccionOrden_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Si se trata de una operación interna no hay nada que hacer.
            if (m_bolOperacionInterna) return;

            // Inicializa la selección del orden.
            InicializaSeleccionOrden();
        }

        /// <summary>
        /// Evento asociado a la selección de la familia.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void comboboxSeleccionFamilia_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Si se trata de una operación interna no hay nada que hacer.
            if (m_bolOperacionInterna) return;

            // Inicializa la selección de la familia.
            InicializaSeleccionFamilia();
        }

        /// <summary>
        /// Evento asociado a la selección del género.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void comboboxSeleccionGenero_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Si se trata de una operación interna no hay nada que hacer.
            if (m_bolOperacionInterna) return;

            // Inicializa la selección del género.
            InicializaSeleccionGenero();
        }

        /// <summary>
        /// Evento asociado a la selección de la especie.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void comboboxSeleccionEspecie_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Si se trata de una operación interna no hay nada que hacer.
            if (m_bolOperacionInterna) return;

            // Inicializa la selección de la especie.
            InicializaSeleccionEspecie();
        }

        /// <summary>
        /// Anula la selección actual del orden.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void buttonAnularOrden_Click(object sender, EventArgs e)
        {
            // Si hay ordenes seleccionados lo anula.
            if (comboboxSeleccionOrden.DataSource != null)
            {
                // The flag is false here, so the change handler runs. With no order selected,
                // EvaluaSeleccion restarts identification from scratch.
                comboboxSeleccionOrden.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Anula la selección actual de la familia.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void buttonAnularFamilia_Click(object sender, EventArgs e)
        {
            // Si hay familias seleccionadas lo anula.
            if (comboboxSeleccionFamilia.DataSource != null)
            {
                // Clearing the family reloads the genus and species lists and re-runs the forced
                // selection from the order down.
                comboboxSeleccionFamilia.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Anula la selección actual del género.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void buttonAnularGenero_Click(object sender, EventArgs e)
        {
            // Si hay géneros seleccionados lo anula.
            if (comboboxSeleccionGenero.DataSource != null)
            {
                // Clearing the genus hides the species level and re-evaluates from the order down.
                comboboxSeleccionGenero.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Anula la selección actual de la especie.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void buttonAnularEspecie_Click(object sender, EventArgs e)
        {
            // Si hay especies seleccionadas lo anula.
            if (comboboxSeleccionEspecie.DataSource != null)
            {
                // Clearing the species re-evaluates the remaining forced levels.
                comboboxSeleccionEspecie.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Invalida la selección y comienza de nuevo la ientificación por defecto.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void buttonAnularIdentficacion_Click(object sender, EventArgs e)
        {
            // Inicializa el motor de medidas.
            InicializaGestorMedidas();
        }

        #endregion

        #region CALIBRE

        /// <summary>
        /// Evento asociado a la selección del calibre.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void checkboxCalibre_CheckedChanged(object sender, EventArgs e)
        {
            // Si se trata de una operación interna no hay nada que hacer.
            if (m_bolOperacionInterna) return;

            // Habilita/Inhabilita el calibre.
            HabilitacionCalibre();
        }

        /// <summary>
        /// Evento asociado a la edición de parámetros asociados al origen del Calibre.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void buttonEditarPropiedadesOrigen_Click(object sender, EventArgs e)
        {
            // Edita los parámetros del puerto serie.
            EditarPropiedadesPuertoSerie();
        }

        /// <summary>
        /// Evento asociado a la recepción de datos por el puerto serie definido como origen Calibre.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void serialportRegistro_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Comprueba la lectura asociada al puerto serie.
            LecturaPuertoCalibre();
        }

        /// <summary>
        /// Evento asociado al cambio de selección en el checkbox para sumar las medidas introducidas por el Calibre.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void checkboxSumarValoresPuerto_CheckedChanged(object sender, EventArgs e)
        {
            // Comprueba el icono de asociado a las medidas.
            if (checkboxSumarValoresPuerto.Checked)
            {
                // Activa el icono de selección.
                checkboxSumarValoresPuerto.ImageIndex = 7;
            }
            else
            {
                // Desactiva el icono de selección.
                checkboxSumarValoresPuerto.ImageIndex = 6;
            }

            // Comprueba si hay fila seleccionada.
            if (dgrMedidas.SelectedCells.Count > 0)
            {
                // Pone la fila en edición
                dgrMedidas.BeginEdit(true);
            }
        }

        #endregion

        #region SONIDO SALIDA

        /// <summary>
        /// Evento asociado al cambio de selección en el CheckBox de sonido.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void checkboxActivarSonidoEntrada_CheckedChanged(object sender, EventArgs e)
        {
            // Inicializa el sonido de entrada.
            InicializaActivacionSonidoCalibre();
        }

        #endregion

        #region MENU IMÁGENES

        /// <summary>
        /// Evento asociado a la selección de la imagen multiidioma.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void toolstripmenuitemMultiIdioma_Click(object sender, EventArgs e)
        {
            // Muestra la pantalla de imágenes si hay especo válido.
            if (pictureboxImagenMedida.Tag != null)
            {
                // Llama a la pantalla de imágenes.
                formGestorImagen frmGestorImagen = new formGestorImagen(System.IO.Path.GetFileName(pictureboxImagenMedida.Tag.ToString()), pictureboxImagenMedida);

                // Suscribe al cliente con el nuevo delegado.
                frmGestorImagen.NuevaImagenSeleccionada += new DelegadoVisualizacionImagenes(gestorImagen_NuevaImagenSeleccionada);

                // Muestra la pantalla.
                frmGestorImagen.ShowDialog();

                // Destruye la pantalla.
                frmGestorImagen.Dispose();
            }
        }

        /// <summary>
        /// Evento asociado a la imagen Nombres Comunes.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void toolstripmenuitemNombresComunes_Click(object sender, EventArgs e)
        {
            // Muestra la pantalla de imágenes si hay especo válido.
            if (pictureboxImagenMedida.Tag != null)
            {
                // Llama a la pantalla de nombres comunes.
                formNombresComunesClase frmNombresComunesClase =
                    new formNombresComunesClase(GestorSQL.CodigoClase(pictureboxImagenMedida.Tag.ToString()), pictureboxImagenMedida.Tag.ToString(), string.Empty);

                // Muestra la pantalla.
                frmNombresComunesClase.ShowDialog();

                // Destruye la pantalla.
                frmNombresComunesClase.Dispose();
            }
        }

        /// <summary>
        /// Evento asociado a la imagen Mapa.
        /// </summary>
        /// <param name="sender">Objeto sender</param>
        /// <param name="e">Parámetros del evento</param>
        private void toolstripmenuitemMapa_Click(object sender, EventArgs e)
        {
            // Muestra la pantalla de imágenes si hay especo válido.
            if (pictureboxImagenMedida.Tag != null)
            {
                // Llama a la pantalla del mapa.
                formGestorMapa frmGestorMapa = new formGestorMapa(pictureboxImagenMedida.Tag.ToString());
                // Shown modeless and not disposed here, unlike the other dialogs in this menu.
                frmGestorMapa.Show();
            }
        }
    
        /// <summary>
        /// Responde al evento de la selección asociada a una nueva imagen
        /// </summary>
        /// <param name="strOrigenImagen">Origen de la imagen seleccionada.</param>
        /// <param name="strNombreImagen">Nombre de la imagen seleccionada.</param>
        /// <param name="strRutaImagen">Ruta local de la imagen seleccionada.</param>
        /// <param name="nivelJerarquico">Nivel de clasificación de la imagen.</param>
        void gestorImagen_NuevaImagenSeleccionada(string strOrigenImagen, string strNombreImagen, string strRutaImagen, TipoNivelJerarquico nivelJerarquico)
        {
            // Comprueba que la ruta es correcta.
            if (strRutaImagen.Length > 0)
            {
                // Visualiza la imagen.
                this.pictureboxImagenMedida.ImageLocation = strRutaImagen;

                // Almacena el nombre de la imagen en el Tag.
                this.pictureboxImagenMedida.Tag = strNombreImagen;
            }

            // Propaga el evento a los clientes externos.
            GeneraEventoSeleccionImagen(strNombreImagen, strRutaImagen, nivelJerarquico);
        }

        #endregion
    }
}
