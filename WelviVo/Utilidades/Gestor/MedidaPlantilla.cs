using System.Windows.Forms;


using WelviVo.Utilidades.Gestor;




namespace WelviVo.Utilidades.Gestor
{
    /// <summary>
    /// The Class MedidaPlantilla.
    /// </summary>
    public class MedidaPlantilla
    {
        /// <summary>
        /// Every field starts as "" so a default-constructed template never returns null unless
        /// null is assigned.
        /// </summary>
        private string m_strCodigo = "";
        private string m_strDescripcion = "";
        private string m_strRutaImagenAsociada = "";

        /// <summary>
        /// Inicializa una nueva instancia de la clase MedidaPlantilla.
        /// </summary>
        public MedidaPlantilla()
        {
        }
        /// <summary>
        /// Inicializa una nueva instancia de la clase MedidaPlantilla.
        /// </summary>
        /// <param name="strCodigo">El código de la plantilla.</param>
        /// <param name="strDescripcion">La descripcion de la plantilla.</param>
        /// <param name="strRutaImagenAsociada">La ruta de la imagen asociada.</param>
        public MedidaPlantilla(string strCodigo, 
            string strDescripcion, 
            string strRutaImagenAsociada)
        {
            this.Codigo = strCodigo;
            this.Descripcion = strDescripcion;
            this.RutaImagenAsociada = strRutaImagenAsociada;
        }
        /// <summary>
        /// Obtiene o establece el código de la plantilla.
        /// </summary>
        /// <value>El código de la plantilla.</value>
        public string Codigo
        {
            get { return m_strCodigo; }
            set { m_strCodigo = value; }
        }
        /// <summary>
        /// Obtiene o establece la descripción de la plantilla.
        /// </summary>
        /// <value>La descripción de la plantilla.</value>
        public string Descripcion
        {
            get { return m_strDescripcion; }
            set { m_strDescripcion = value; }
        }
        /// <summary>
        /// Obtiene o establece la imagen asociada a la plantilla.
        /// </summary>
        /// <value>La ruta de la imagen asociada.</value>
        public string RutaImagenAsociada
        {
            get { return m_strRutaImagenAsociada; }
            set { m_strRutaImagenAsociada = value; }
        }
    } // Fin de la clase MedidaPlantilla

    /// <summary>
    /// The Class CeldaObjetivo.
    /// </summary>
    public class CeldaObjetivo
    {
        /// <summary>
        /// -1 means no row or column is set. A cell counts as fixed only when both are above -1.
        /// </summary>
        private int m_intFilaCeldaObjetivo = -1;
        private int m_intColumnaCeldaObjetivo = -1;

        /// <summary>
        /// Inicializa una nueva instancia de la clase CeldaObjetivo.
        /// </summary>
        public CeldaObjetivo()
        {
        }

        /// <summary>
        /// Obtiene o establece la fila de la celda objetivo.
        /// </summary>
        /// <value>La fila de la celda objetivo.</value>
        public int FilaCeldaObjetivo
        {
            get { return m_intFilaCeldaObjetivo; }
            set { m_intFilaCeldaObjetivo = value; }
        }

        /// <summary>
        /// Obtiene o establece la columna de la celda objetivo.
        /// </summary>
        /// <value>La columna de la celda objetivo.</value>
        public int ColumnaCeldaObjetivo
        {
            get { return m_intColumnaCeldaObjetivo; }
            set { m_intColumnaCeldaObjetivo = value; }
        }

        /// <summary>
        /// Indica si la celda objetivo está fijada.
        /// </summary>
        /// <returns><c>true</c> si la fila y la columna están fijadas, <c>false</c> en otro caso.</returns>
        public bool CeldaObjetivoFijada
        {
            get
            {
                // Both coordinates must be set. A cell with only its row or only its column set is
                // not fixed.
                return FilaCeldaObjetivo > -1 && ColumnaCeldaObjetivo > -1;
            }
        }

        /// <summary>
        /// Inicializa la celda objetivo.
        /// </summary>
        public void InicializaCeldaObjetivo()
        {
            // Puts both coordinates back to -1, which makes CeldaObjetivoFijada false.
            FilaCeldaObjetivo = -1;
            ColumnaCeldaObjetivo = -1;
        }

        /// <summary>
        /// Indica si la celda indicada es la celda objetivo.
        /// </summary>
        /// <param name="intFila">La fila.</param>
        /// <param name="intColumna">La columna.</param>
        /// <returns><c>true</c> si es la celda objetivo fijada, <c>false</c> en otro caso.</returns>
        public bool EsCeldaObjetivo(int intFila,
            int intColumna)
        {
            // The fixed check comes first, so with nothing set, EsCeldaObjetivo(-1, -1) returns
            // false even though both coordinates match. With row 3 and column 5 set, only (3, 5)
            // returns true.
            return CeldaObjetivoFijada && FilaCeldaObjetivo == intFila && ColumnaCeldaObjetivo == intColumna;
        }
    } // Fin de la clase CeldaObjetivo

    /// <summary>
    /// The Class AccionEdicion.
    /// </summary>
    public class AccionEdicion
    {
        /// <summary>
        /// Pairs a cell position with its text before and after an edit. -1 marks a position that
        /// was never set, and both values start as string.Empty.
        /// </summary>
        private int m_intFila = -1;
        private int m_intColumna = -1;
        private string m_strValorPrevio = string.Empty;
        private string m_strValorFinal = string.Empty;

        /// <summary>
        /// Inicializa una nueva instancia de la clase AccionEdicion.
        /// </summary>
        public AccionEdicion()
        {
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase AccionEdicion.
        /// </summary>
        /// <param name="intFila">La fila.</param>
        /// <param name="intColumna">La columna.</param>
        /// <param name="strValorPrevio">El valor previo.</param>
        /// <param name="strValorFinal">El valor final.</param>
        public AccionEdicion(int intFila,
            int intColumna,
            string strValorPrevio,
            string strValorFinal)
        {
            // The arguments are stored as given, with no range check. Negative positions or null
            // values pass straight through.
            this.Fila = intFila;
            this.Columna = intColumna;
            this.ValorPrevio = strValorPrevio;
            this.ValorFinal = strValorFinal;
        }

        /// <summary>
        /// Obtiene o establece la fila.
        /// </summary>
        /// <value>Fila.</value>
        public int Fila
        {
            get { return m_intFila; }
            set { m_intFila = value; }
        }

        /// <summary>
        /// Obtiene o establece la columna.
        /// </summary>
        /// <value>Columna.</value>
        public int Columna
        {
            get { return m_intColumna; }
            set { m_intColumna = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor previo.
        /// </summary>
        /// <value>Valor previo.</value>
        public string ValorPrevio
        {
            get { return m_strValorPrevio; }
            set { m_strValorPrevio = value; }
        }

        /// <summary>
        /// Obtiene o establece el valor final.
        /// </summary>
        /// <value>Valor final.</value>
        public string ValorFinal
        {
            get { return m_strValorFinal; }
            set { m_strValorFinal = value; }
        }
    } // Fin de la clase AccionEdicion
}
