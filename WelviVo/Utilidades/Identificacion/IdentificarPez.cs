/*
 * Identifies a fish level by level down a class tree stored in SQLite, using measurements the
 * caller supplies. The constructor prepares two reusable queries and loads the root level's
 * classes with their measure rows, leaving MedidasNecesarias with the measurements still wanted.
 * The caller records values with Medicion, which scales them by the reference measurement, then
 * calls Identificar. Identificar scores each class with a logistic model against a neutral
 * baseline class, picks the most probable one, and rejects it if a checked measurement lies more
 * than three deviations from that class's mean. On success the level advances and the children of
 * the chosen class are loaded, until level 3 is passed or a rejection sets Finalizado.
 */
using System;
using System.Linq;
using System.Collections;
using System.Data.SQLite;
using System.Windows.Forms;

namespace WelviVo.Utilidades.Identificacion
{
    /// <summary>
    /// All state lives in instance fields shared by the methods below and persists between calls,
    /// so supplied measurements accumulate for the life of the instance.
    /// </summary>
    public class IdentificarPez
    {
        #region Atributos

        /// <summary>
        /// Class id chosen at each level, indexed by level; 0 means nothing chosen yet or the
        /// choice was rejected by the deviation check.
        /// </summary>
        private int[] _NivelesIdentificados;
        /// <summary>
        /// Index of the level being identified; it advances only after a successful Identificar or
        /// through IdentificacionForzada.
        /// </summary>
        private int _NivelActual;
        /// <summary>
        /// Once true, Identificar returns at once without recalculating; DesbloquearFinal and
        /// InicializaFinalizado clear it.
        /// </summary>
        private bool _Finalizado;
        /// <summary>
        /// Whether the most recent Identificar passed the deviation check; Finalizado alone does
        /// not tell success from failure.
        /// </summary>
        private bool _IdentificadoOk;

        private SQLiteConnection scnWelvivo;
        /// <summary>
        /// Prepared once and reused for every level: child classes of a parent id, with their
        /// intersection term.
        /// </summary>
        private SQLiteCommand scmPosibles;
        private SQLiteCommand scmMedidas;
        /// <summary>
        /// Measurement id to value; every value except the reference measurement is stored already
        /// divided by the reference value.
        /// </summary>
        private Hashtable MedidasProporcionadas;
        /// <summary>
        /// Classes of the current level keyed by class id, cleared and refilled by
        /// ObtenerClasesPosibles.
        /// </summary>
        private Hashtable ClasesPosibles;
        /// <summary>
        /// Id of the class whose intersection is zero; it is the baseline of the probability model
        /// and receives whatever probability the other classes leave.
        /// </summary>
        private Int32 ClaseNeutraId;
        /// <summary>
        /// Ids of measurements with a nonzero coefficient in the loaded class that had not been
        /// supplied when the level was loaded.
        /// </summary>
        private ArrayList _MedidasNecesarias;
        /// <summary>
        /// The next four fields describe the winner's deviation check: the measure with the largest
        /// z-score, its Casos, how many measures exceeded 3, and the class that failed.
        /// </summary>
        private Int32 _MedidaDesviada;
        private Int32 m_intCasosMedidaDesviada;
        private Int32 m_intNumeroMedidasDesviadas;
        private Int32 _NodoDesviado;

        #endregion
        #region Propiedades

        /// <summary>
        /// Returns the array itself rather than a copy, so callers see later updates.
        /// </summary>
        public int[] NivelesIdentificados
        {
            get { return _NivelesIdentificados; }
        }

        public int NivelActual
        {
            get { return _NivelActual; }
        }

        public bool Finalizado
        {
            get { return _Finalizado; }
        }

        public bool IdentificadoOk
        {
            get { return _IdentificadoOk; }
        }

        public ArrayList MedidasNecesarias
        {
            get { return _MedidasNecesarias; }
        }

        /// <summary>
        /// Candidate values are set by SeleccionarMasProbable and
        /// ComprobarDesviacionesClasesCandidatas; 0 means no candidate.
        /// </summary>
        public int ClaseCandidata1
        {
            get { return m_intClaseCandidata1; }
        }
        public int NumeroMedidasDesviadasClaseCandidata1
        {
            get { return m_intNumeroMedidasDesviadasClaseCandidata1; }
        }
        public int MedidaDesviadaClaseCandidata1
        {
            get { return m_intMedidaDesviadaClaseCandidata1; }
        }
        public int CasosMedidaDesviadaClaseCandidata1
        {
            get { return m_intCasosMedidaDesviadaClaseCandidata1; }
        }
        public bool MedidaDesviadaSuperiorMediaClaseCandidata1
        {
            get { return m_bolMedidaDesviadaSuperiorMediaClaseCandidata1; }
        }

        public int ClaseCandidata2
        {
            get { return m_intClaseCandidata2; }
        }
        public int NumeroMedidasDesviadasClaseCandidata2
        {
            get { return m_intNumeroMedidasDesviadasClaseCandidata2; }
        }
        public int MedidaDesviadaClaseCandidata2
        {
            get { return m_intMedidaDesviadaClaseCandidata2; }
        }
        public int CasosMedidaDesviadaClaseCandidata2
        {
            get { return m_intCasosMedidaDesviadaClaseCandidata2; }
        }
        public bool MedidaDesviadaSuperiorMediaClaseCandidata2
        {
            get { return m_bolMedidaDesviadaSuperiorMediaClaseCandidata2; }
        }

        public int MedidaDesviada
        {
            get { return _MedidaDesviada; }
        }

        public int CasosMedidaDesviada
        {
            get { return m_intCasosMedidaDesviada; }
        }
        public int NumeroMedidasDesviadas
        {
            get { return m_intNumeroMedidasDesviadas; }
        }
        public int NodoDesviado
        {
            get { return _NodoDesviado; }
        }

        #endregion
        #region VariablesClasesCandidatas

        /// <summary>
        /// Candidate 1 is the last new maximum with probability at least 0.2 met during selection;
        /// candidate 2 is the one it displaced.
        /// </summary>
        private int m_intClaseCandidata1 = 0;
        private int m_intClaseCandidata2 = 0;

        private int m_intMedidaDesviadaClaseCandidata1 = 0;
        private int m_intCasosMedidaDesviadaClaseCandidata1 = 0;
        private int m_intNumeroMedidasDesviadasClaseCandidata1 = 0;
        private int m_intMedidaDesviadaClaseCandidata2 = 0;
        private int m_intCasosMedidaDesviadaClaseCandidata2 = 0;
        private int m_intNumeroMedidasDesviadasClaseCandidata2 = 0;

        private bool m_bolMedidaDesviadaSuperiorMediaClaseCandidata1 = false;
        private bool m_bolMedidaDesviadaSuperiorMediaClaseCandidata2 = false;
        #endregion
        #region Clases Internas

        /// <summary>
        /// One row of MedidasIdentificacion for a class: Ecuacion is its coefficient in the class
        /// score, Media and Desviacion drive the z-score check, and Aplicable gates that check.
        /// </summary>
        class MedidaIdentificacion
        {
            public int MedidaId;
            public double Ecuacion;
            public double Media;
            public double Desviacion;
            public int Casos;
            public bool Aplicable;
            public override string ToString()
            {
                return this.MedidaId.ToString();
            }
        }

        /// <summary>
        /// A class at the current level: Interseccion is the constant term of its score (zero marks
        /// the neutral class), Zni the computed score and Probabilidad the result.
        /// </summary>
        class ClaseIdentificacion
        {
            public int ClaseId;
            public Hashtable Medidas;
            public double Interseccion;
            public double Zni;
            public double Probabilidad;
            public override string ToString()
            {
                return this.ClaseId.ToString();
            }
        }

        #endregion
        #region Inicialización

        /// <summary>
        /// Runs queries immediately, since it ends by loading level 0, so the connection must be
        /// usable when the object is built.
        /// </summary>
        public IdentificarPez(SQLiteConnection _scnWelvivo)
        {
            scnWelvivo = _scnWelvivo;

            _Finalizado = false;
            _IdentificadoOk = false;

            _MedidasNecesarias = new ArrayList(10);
            MedidasProporcionadas = new Hashtable(50);
            // Seeds the reference measurement with 1.0 so Medicion always has a divisor; other
            // values are only scaled correctly if the reference is recorded before them.
            MedidasProporcionadas[Definicion.MedidaProporcionada] = 1.0;
            ClasesPosibles = new Hashtable(10);

            // One slot per level; levels are addressed by index from 0.
            _NivelesIdentificados = new int[Definicion.NivelMaximoClasificacion];
            _NivelActual = 0;

            scmPosibles = new SQLiteCommand("SELECT clase_id,interseccion FROM Clases WHERE madre_id=@madre_id",
                                            scnWelvivo);
            scmPosibles.Parameters.Add("@madre_id", System.Data.DbType.Int32);
            scmPosibles.Prepare();

            scmMedidas = new SQLiteCommand("SELECT medida_id, ecuacion, media, desviacion, casos, aplicable " +
                                           "FROM MedidasIdentificacion M " +
                                           "WHERE clase_id=@clase_id",
                                           scnWelvivo);
            scmMedidas.Parameters.Add("@clase_id", System.Data.DbType.Int32);
            scmMedidas.Prepare();

            // Parent id 0 selects the root classes, so MedidasNecesarias is ready right after
            // construction.
            ObtenerMedidasNecesarias();
        }

        #endregion

        /// <summary>
        /// The reference measurement is stored raw and every other value is divided by it: with a
        /// reference of 200, a value of 50 is stored as 0.25.
        /// </summary>
        public void Medicion(int MedidaId, double Valor)
        {
            if (MedidaId != Definicion.MedidaProporcionada)
            {
                // Values already stored are not rescaled if the reference changes later; a
                // reference of 0 makes later values infinite or NaN.
                Valor /= (double)MedidasProporcionadas[Definicion.MedidaProporcionada];
            }
            MedidasProporcionadas[MedidaId] = Valor;
        }

        /// <summary>
        /// Returns the stored, already scaled value, or 0 when the measurement was never supplied,
        /// which cannot be told apart from a real 0.
        /// </summary>
        public double MedidaProporcionada(Int32 intMedidaId)
        {
            double dblMedida = 0;
            if (MedidasProporcionadas.Contains(intMedidaId))
            {
                dblMedida = (double)MedidasProporcionadas[intMedidaId];
            }
            return dblMedida;
        }

        /// <summary>
        /// Nivel must lie within the levels array, otherwise indexing throws.
        /// </summary>
        public int ClaseIdentificada(int Nivel)
        {
            return _NivelesIdentificados[Nivel];
        }

        /// <summary>
        /// Returns false only on a deviation failure; a finished instance returns true without work
        /// even if its last attempt failed, so callers read IdentificadoOk for the outcome.
        /// </summary>
        public bool Identificar()
        {
            if (_Finalizado)
                return true;
            {
                _IdentificadoOk = false;
                // The order matters: probabilities feed selection, selection sets the candidate
                // ids the candidate check reads, and the winner check runs last so its clearing of
                // candidates when the winner is the neutral class overrides the candidate results.
                CalcularClasesProbabilidad();
                SeleccionarMasProbable();
                ComprobarDesviacionesClasesCandidatas();
                if (!ComprobarDesviaciones())
                {
                    // A rejection ends the process and keeps the current level, so the caller can
                    // inspect MedidaDesviada and NodoDesviado or reopen with InicializaFinalizado.
                    _Finalizado = true; 
                    return false;
                }
            }

            _IdentificadoOk = true;
            // Level 3 is treated as the last one; passing it finishes without loading further
            // classes.
            if (_NivelActual == 3)
            {
                _Finalizado = true; //Estamos en el último nivel
            }
            else
            {
                _NivelActual++;
                // Loads the children of the class just chosen, since _NivelActual - 1 now points
                // at it.
                ObtenerMedidasNecesarias();
            }

            return true;
        }

        /// <summary>
        /// Multinomial logistic model with the neutral class as baseline: each other class gets
        /// exp(Zni) over 1 plus the sum of all exp(Zni), and the neutral class takes the remainder.
        /// </summary>
        private void CalcularClasesProbabilidad()
        {
            ClaseIdentificacion Clase;

            switch (ClasesPosibles.Count)
            {
                // Si solo hay una clase la probabilidad es 1 para ella
                case 1:
                    // With a single class no score is computed, so its Zni keeps the value it had
                    // when loaded.
                    foreach (int niId in ClasesPosibles.Keys)
                    {
                        Clase = (ClaseIdentificacion)ClasesPosibles[niId];
                        Clase.Probabilidad = 1.0;
                    }
                    break;
                // Si hay solo dos nos vamos a la neutra
                case 2:
                    // With two classes only the first non-neutral one is scored: Zni = 0 gives 0.5
                    // to each, Zni = 2 gives about 0.881 to it and 0.119 to the neutral class.
                    double dblSumaProbabilidad = 0.0;
                    foreach (int niId in ClasesPosibles.Keys)
                    {
                        if (niId != ClaseNeutraId)
                        {
                            Clase = (ClaseIdentificacion)ClasesPosibles[niId];
                            CalcularZni(Clase);
                            dblSumaProbabilidad = CalcularClaseProbabilidad2(Clase);
                            break;
                        }
                    }
                    // Requires ClaseNeutraId to name one of the two classes; otherwise the lookup
                    // yields null and setting Probabilidad throws.
                    ClaseIdentificacion ClaseNeutra = (ClaseIdentificacion)ClasesPosibles[ClaseNeutraId];
                    ClaseNeutra.Probabilidad = 1.0 - dblSumaProbabilidad;
                    break;
                default:
                    // En otros casos calculamos la probabilidad de cada clase frente a la neutra
                    double dblDivisor = 1.0;
                    foreach (int niId in ClasesPosibles.Keys)
                    {
                        if (niId != ClaseNeutraId)
                        {
                            Clase = (ClaseIdentificacion)ClasesPosibles[niId] ;
                            CalcularZni(Clase);
                            double dblExp = Math.Exp(Clase.Zni);
                            // Math.Exp overflows to infinity above about 709; the divisor is then
                            // pinned to infinity and later additions are skipped.
                            if (dblExp == Double.PositiveInfinity)
                                dblDivisor = Double.PositiveInfinity;
                            else
                                dblDivisor += dblExp;
                        }
                    }
                    double dblSuma = 0.0;
                    foreach (int niId in ClasesPosibles.Keys)
                    {
                        if (niId != ClaseNeutraId)
                        {
                            Clase = (ClaseIdentificacion)ClasesPosibles[niId];
                            dblSuma += CalcularClaseProbabilidad3(Clase, dblDivisor);
                        }
                    }
                    ClaseIdentificacion ClaseNeutra2 = (ClaseIdentificacion)ClasesPosibles[ClaseNeutraId];
                    ClaseNeutra2.Probabilidad = 1.0 - dblSuma;
                    break;
            }
        }

        /// <summary>
        /// Zni = Interseccion + sum of Ecuacion times the stored, scaled measurement over the
        /// class's measures.
        /// </summary>
        private void CalcularZni(ClaseIdentificacion Clase)
        {
            Clase.Zni = Clase.Interseccion;
            foreach (int niMedidaId in Clase.Medidas.Keys)
            {
                MedidaIdentificacion Medida = (MedidaIdentificacion)Clase.Medidas[niMedidaId];
                if (Medida.Ecuacion == 0)
                {
                    continue; // la usaremos para desviaciones pero no para las ecuaciones
                }
                // Every measure with a nonzero coefficient must already be in
                // MedidasProporcionadas; a missing key yields null and the cast to double throws.
                double dblMedida = (double)MedidasProporcionadas[niMedidaId];
                Clase.Zni += Medida.Ecuacion * dblMedida;
            }
        }

        /// <summary>
        /// Logistic function 1 / (1 + e^-Zni); when Zni is very negative the exponential overflows
        /// and the probability is set directly to 0.
        /// </summary>
        private double CalcularClaseProbabilidad2(ClaseIdentificacion Clase)
        {
            double dblDivisor = Math.Exp(-Clase.Zni);
            if (dblDivisor == Double.PositiveInfinity)
                Clase.Probabilidad = 0.0;
            else
                Clase.Probabilidad = 1.0 / (1 + dblDivisor);
            return Clase.Probabilidad;
        }

        /// <summary>
        /// Divides exp(Zni) by the shared divisor; when the divisor overflowed, a class whose own
        /// exponential also overflowed gets 1 and the rest get 0.
        /// </summary>
        private double CalcularClaseProbabilidad3(ClaseIdentificacion Clase, double Denominador)
        {
            double dblNumerador = Math.Exp(Clase.Zni);

            if (Denominador == Double.PositiveInfinity)
                Clase.Probabilidad = Double.IsPositiveInfinity(dblNumerador) ? 1 : 0;
            else
            {
                if (dblNumerador == Double.PositiveInfinity)
                    Clase.Probabilidad = 0;
                else
                    Clase.Probabilidad = dblNumerador / Denominador;
            }
            return Clase.Probabilidad;
        }

        private void SeleccionarMasProbable()
        {
            // Candidate ids and flags are reset so values from a previous level never leak into
            // this one.
            this.m_intClaseCandidata1 = 0;
            this.m_intClaseCandidata2 = 0;

            this.m_intMedidaDesviadaClaseCandidata1 = 0;
            this.m_intMedidaDesviadaClaseCandidata2 = 0;

            this.m_bolMedidaDesviadaSuperiorMediaClaseCandidata1 = false;
            this.m_bolMedidaDesviadaSuperiorMediaClaseCandidata2 = false;

            // Starting at negative infinity makes the first class visited always a new maximum.
            double dblProbMax = Double.NegativeInfinity;
            double dblZni = Double.NegativeInfinity;
            int intClaseIdMax = 0;
            foreach (int intClaseId in ClasesPosibles.Keys)
            {
                bool bolOk = false;
                ClaseIdentificacion Clase = (ClaseIdentificacion)ClasesPosibles[intClaseId];
                // Equal probabilities are broken by the higher Zni; with equal Zni as well the
                // class seen first stays.
                if (Clase.Probabilidad >= dblProbMax)
                {
                    if (Clase.Probabilidad == dblProbMax)
                    {
                        if (Clase.Zni > dblZni)
                            bolOk = true;
                    }
                    else
                    {
                        bolOk = true;
                    }
                }
                if (bolOk)
                {
                    // Only successive new maxima are recorded, so the runner-up becomes candidate
                    // 2 only if Hashtable order visited it before the winner.
                    if (Clase.Probabilidad >= 0.2)
                    {
                        this.m_intClaseCandidata2 = this.m_intClaseCandidata1;
                        this.m_intClaseCandidata1 = intClaseId;
                    }
                    intClaseIdMax = intClaseId;
                    dblProbMax = Clase.Probabilidad;
                    dblZni = Clase.Zni;
                }
            }
            // The winner is stored even below 0.2; ComprobarDesviaciones may still reset it to 0.
            _NivelesIdentificados[_NivelActual] = intClaseIdMax;
        }

        /// <summary>
        /// Checks only measurements listed in _MedidasNecesarias that have since been supplied.
        /// </summary>
        private bool ComprobarDesviaciones()
        {
            bool ok = true;
            // Comprobamos la desviación contra la clase ganadora.
            int intClaseId = _NivelesIdentificados[_NivelActual];
            m_intNumeroMedidasDesviadas = 0;
            ClaseIdentificacion Clase = (ClaseIdentificacion)ClasesPosibles[intClaseId];
            double dblMedidaDesviada = 0.0;

            foreach (int intMedidaId in _MedidasNecesarias)
            {
                if (!MedidasProporcionadas.Contains(intMedidaId))
                {
                    continue;
                }
                MedidaIdentificacion Medida = (MedidaIdentificacion)Clase.Medidas[intMedidaId];
                // In a non-neutral class a measure with zero coefficient is skipped; in the
                // neutral class every listed measure is checked.
                if (Clase.Interseccion != 0.0 && Medida.Ecuacion == 0.0)
                {
                    continue; // la medida por si tiene desviación pero no se usa para descartar la clase.
                              // Interseccion: distancia de la clase al centroide
                              // Ecuacion: medida dividida entre medida 1 multiplicado por primer coeficiente de la función de desviación
                }

                // A deviation of zero or less is skipped here, as in the candidate checks.
                if (Medida.Desviacion > 0.0 && Medida.Aplicable)
                {
                    double dblProporcionada = (double)MedidasProporcionadas[intMedidaId];
                    // Absolute z-score: a value of 13 against mean 10 and deviation 0.5 gives 6,
                    // above the limit of 3, so it counts as deviated.
                    double dblDesviada = Math.Abs((dblProporcionada - Medida.Media) / Medida.Desviacion);
                    if (dblDesviada > 3.0)
                    {
                        m_intNumeroMedidasDesviadas++;

                        // Keeps the measure with the largest z-score and its Casos for
                        // MedidaDesviada and CasosMedidaDesviada.
                        if (dblDesviada > dblMedidaDesviada)
                        {
                            dblMedidaDesviada = dblDesviada;
                            _MedidaDesviada = intMedidaId;
                            m_intCasosMedidaDesviada = Medida.Casos;
                        }
                    }
                }
            }

            if (m_intNumeroMedidasDesviadas > 0)
            {
                _NodoDesviado = intClaseId;

                // Clears the level's result so ClaseIdentificada reports no class while
                // NodoDesviado keeps the rejected id.
                _NivelesIdentificados[_NivelActual] = 0;

                // When the rejected winner is the neutral class, the deviated measure and
                // candidate ids and counts are cleared.
                if (Clase.Interseccion == 0.0)
                {
                    _MedidaDesviada = 0;
                    this.m_intClaseCandidata1 = 0;

                    this.m_intMedidaDesviadaClaseCandidata1 = 0;
                    this.m_intNumeroMedidasDesviadasClaseCandidata1 = 0;

                    this.m_intClaseCandidata2 = 0;
                    this.m_intMedidaDesviadaClaseCandidata2 = 0;
                    this.m_intNumeroMedidasDesviadasClaseCandidata2 = 0;

                }
            }

            ok = (m_intNumeroMedidasDesviadas == 0);

            return ok;
        }

        /// <summary>
        /// Applies the winner's z-score rule to candidate 1 and candidate 2, but over all their
        /// measures instead of _MedidasNecesarias, and also records whether the worst value lay at
        /// or above the mean.
        /// </summary>
        private void ComprobarDesviacionesClasesCandidatas()
        {
            double dblMedidaDesviada = 0.0;
            ClaseIdentificacion Clase = null;

            if (this.m_intClaseCandidata1 > 0)
            {
                Clase = (ClaseIdentificacion)ClasesPosibles[this.m_intClaseCandidata1];
                if (Clase != null)
                {
                    dblMedidaDesviada = 0.0;
                    this.m_intMedidaDesviadaClaseCandidata1 = 0;
                    this.m_intCasosMedidaDesviadaClaseCandidata1 = 0;
                    this.m_intNumeroMedidasDesviadasClaseCandidata1 = 0;
                    foreach (int intMedidaId in Clase.Medidas.Keys)
                    {
                        if (!MedidasProporcionadas.Contains(intMedidaId))
                        {
                            continue;
                        }
                        MedidaIdentificacion Medida = (MedidaIdentificacion)Clase.Medidas[intMedidaId];
                        if (Clase.Interseccion != 0.0 && Medida.Ecuacion == 0.0)
                        {
                            continue; // la medida por si tiene desviación pero no se usa para descartar la clase.
                            // Interseccion: distancia de la clase al centroide
                            // Ecuacion: medida dividida entre medida 1 multiplicado por primer coeficiente de la función de desviación
                        }

                        if (Medida.Desviacion > 0.0 && Medida.Aplicable)
                        {
                            double dblProporcionada = (double)MedidasProporcionadas[intMedidaId];
                            double dblDesviada = Math.Abs((dblProporcionada - Medida.Media) / Medida.Desviacion);
                            if (dblDesviada > 3.0)
                            {
                                this.m_intNumeroMedidasDesviadasClaseCandidata1++;
                                if (dblDesviada > dblMedidaDesviada)
                                {
                                    dblMedidaDesviada = dblDesviada;
                                    this.m_intMedidaDesviadaClaseCandidata1 = intMedidaId;
                                    this.m_intCasosMedidaDesviadaClaseCandidata1 = Medida.Casos;
                                    this.m_bolMedidaDesviadaSuperiorMediaClaseCandidata1 = (dblProporcionada >= Medida.Media);
                                }
                            }
                        }
                    }
                }
            }
            // The Hashtable indexer returns null for a missing key, so when candidate 2 is 0 and
            // no class has id 0, this block is skipped.
            if (this.m_intClaseCandidata1 > 0)
            {
                Clase = (ClaseIdentificacion)ClasesPosibles[this.m_intClaseCandidata2];
                if (Clase != null)
                {
                    dblMedidaDesviada = 0.0;
                    this.m_intMedidaDesviadaClaseCandidata2 = 0;
                    this.m_intCasosMedidaDesviadaClaseCandidata2 = 0;
                    this.m_intNumeroMedidasDesviadasClaseCandidata2 = 0;
                    foreach (int intMedidaId in Clase.Medidas.Keys)
                    {
                        if (!MedidasProporcionadas.Contains(intMedidaId))
                        {
                            continue;
                        }
                        MedidaIdentificacion Medida = (MedidaIdentificacion)Clase.Medidas[intMedidaId];
                        if (Clase.Interseccion != 0.0 && Medida.Ecuacion == 0.0)
                        {
                            continue; // la medida por si tiene desviación pero no se usa para descartar la clase.
                                      // Interseccion: distancia de la clase al centroide
                                      // Ecuacion: medida dividida entre medida 1 multiplicado por primer coeficiente de la función de desviación
                        }

                        if (Medida.Desviacion > 0.0 && Medida.Aplicable)
                        {
                            double dblProporcionada = (double)MedidasProporcionadas[intMedidaId];
                            double dblDesviada = Math.Abs((dblProporcionada - Medida.Media) / Medida.Desviacion);
                            if (dblDesviada > 3.0)
                            {
                                this.m_intNumeroMedidasDesviadasClaseCandidata2++;
                                if (dblDesviada > dblMedidaDesviada)
                                {
                                    dblMedidaDesviada = dblDesviada;
                                    this.m_intMedidaDesviadaClaseCandidata2 = intMedidaId;
                                    this.m_intCasosMedidaDesviadaClaseCandidata2 = Medida.Casos;
                                    this.m_bolMedidaDesviadaSuperiorMediaClaseCandidata2 = (dblProporcionada >= Medida.Media);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the classes of the current level as children of the class chosen one level up (0
        /// at the root), then lists the measurements still to be supplied.
        /// </summary>
        private void ObtenerMedidasNecesarias()
        {
            int MadreId = 0;
            if (_NivelActual > 0)
                MadreId = _NivelesIdentificados[_NivelActual - 1];
            ObtenerClasesPosibles(MadreId);
            int ClaseEncontrada = 0;
            // A class with zero intersection becomes the neutral one; ClaseEncontrada ends as the
            // last non-neutral class in Hashtable order.
            foreach (int nivel in ClasesPosibles.Keys)
            {
                if (ObtenerMedidasClase(nivel))
                    ClaseEncontrada = nivel;
                else
                    ClaseNeutraId = nivel;
            }
            _MedidasNecesarias.Clear();
            // Measures come from the found non-neutral class, or from the neutral class when it is
            // the only kind, despite the local being called ClaseNeutra.
            var niClaseId = (ClaseEncontrada == 0 ? ClaseNeutraId : ClaseEncontrada);
            ClaseIdentificacion ClaseNeutra = (ClaseIdentificacion)ClasesPosibles[niClaseId];
            foreach (var medNeutraId in ClaseNeutra.Medidas.Keys)
            {
                int niMedidaId = (int)medNeutraId;
                MedidaIdentificacion Medida = (MedidaIdentificacion)ClaseNeutra.Medidas[niMedidaId];
                // Zero-coefficient measures are skipped because they do not enter the score, and
                // supplied ones because the caller already gave them.
                if (Medida.Ecuacion == 0)
                    continue;
                if (MedidasProporcionadas.ContainsKey(niMedidaId))
                    continue;
                _MedidasNecesarias.Add(niMedidaId);
            }
        }

        /// <summary>
        /// Fills the class's measure table from MedidasIdentificacion and reports whether the class
        /// is non-neutral.
        /// </summary>
        private bool ObtenerMedidasClase(int ClaseId)
        {
            ClaseIdentificacion Clase = (ClaseIdentificacion)ClasesPosibles[ClaseId];
            scmMedidas.Parameters["@clase_id"].Value = ClaseId;
            SQLiteDataReader drWelvivo = scmMedidas.ExecuteReader();
            while (drWelvivo.Read())
            {
                MedidaIdentificacion Medida = new MedidaIdentificacion();
                // Each column goes through its text form and back through Parse with the current
                // culture; Boolean.Parse accepts only "True" or "False", in any case, and throws
                // FormatException otherwise.
                Medida.Ecuacion = Double.Parse(drWelvivo["ecuacion"].ToString());
                Medida.MedidaId = Int32.Parse(drWelvivo["medida_id"].ToString());
                Medida.Media = Double.Parse(drWelvivo["media"].ToString());
                Medida.Desviacion = Double.Parse(drWelvivo["desviacion"].ToString());
                Medida.Casos = Int32.Parse(drWelvivo["casos"].ToString());
                Medida.Aplicable = Boolean.Parse(drWelvivo["aplicable"].ToString());
                // A repeated medida_id for the same class makes Hashtable.Add throw
                // ArgumentException.
                Clase.Medidas.Add(Medida.MedidaId, Medida);
            }
            drWelvivo.Close();

            //Me devuelve si tenia medidas o no
            return !(Clase.Interseccion == 0);
        }

        /// <summary>
        /// Replaces the current level's classes with the children of NodoMadre; a repeated clase_id
        /// makes Add throw.
        /// </summary>
        private void ObtenerClasesPosibles(int NodoMadre)
        {
            ClasesPosibles.Clear();
            scmPosibles.Parameters["@madre_id"].Value = NodoMadre;
            SQLiteDataReader drWelvivo = scmPosibles.ExecuteReader();
            while (drWelvivo.Read())
            {
                ClaseIdentificacion Clase = new ClaseIdentificacion();
                Clase.ClaseId = Int32.Parse(drWelvivo["clase_id"].ToString());

                Clase.Interseccion = Double.Parse(drWelvivo["interseccion"].ToString());
                Clase.Medidas = new Hashtable();
                ClasesPosibles.Add(Clase.ClaseId, Clase);
            }
            drWelvivo.Close();
        }

        /// <summary>
        /// Reopens the process unless it finished successfully at the last level.
        /// </summary>
        internal void DesbloquearFinal()
        {
            if (IdentificadoOk && NivelActual == 3)
                return;
            _Finalizado = false;
        }

        /// <summary>
        /// Reopens the process for the same level: clears its result and the deviation record, but
        /// keeps _NivelActual, ClasesPosibles and all supplied measurements.
        /// </summary>
        public void InicializaFinalizado()
        {
            this._NivelesIdentificados[this._NivelActual] = 0;
            this._MedidaDesviada = 0;
            this._NodoDesviado = 0;
            this._Finalizado = false;
        }


        /// <summary>
        /// Sets a level's class directly instead of computing it, clears every deeper level and
        /// moves on as a successful Identificar would, although IdentificadoOk stays false.
        /// </summary>
        public bool IdentificacionForzada(int intCodigoNivelForzado, int intCodigoClaseForzada)
        {
            _Finalizado = false;
            bool ok = true;
            _IdentificadoOk = false;
            _NivelActual = intCodigoNivelForzado;
            // The forced level must lie within the levels array, otherwise indexing throws before
            // any class is loaded.
            _NivelesIdentificados[_NivelActual] = intCodigoClaseForzada;

            for (Int32 i = intCodigoNivelForzado + 1; i < Definicion.NivelMaximoClasificacion; i++)
            {
                _NivelesIdentificados[i] = 0;
            }
            if (NivelActual == 3)
            {
                _Finalizado = true; //Estamos en el último nivel
            }
            else
            {
                _NivelActual++;
                ObtenerMedidasNecesarias();
            }
            // The result is always true.
            ok = true;
            return ok;
        }


        /// <summary>
        /// Gives probability 1 to the forced class and 0 to all others.
        /// </summary>
        private void AsignarClasesProbabilidadForzada(int intCodigoClaseForzada)
        {
            foreach (int niId in ClasesPosibles.Keys)
            {
                ClaseIdentificacion Clase = (ClaseIdentificacion)ClasesPosibles[niId];
                if (Clase.ClaseId == intCodigoClaseForzada)
                {
                    Clase.Probabilidad = 1.0;
                    foreach (int intMedidaId in Clase.Medidas.Keys)
                    {
                        MedidaIdentificacion Medida = (MedidaIdentificacion)Clase.Medidas[intMedidaId];

                        // Fills measurements of the forced class with its means when the
                        // coefficient is nonzero, it is Aplicable and its deviation is not
                        // negative, overwriting supplied values and bypassing the scaling in
                        // Medicion.
                        if (Medida.Ecuacion != 0 && Medida.Aplicable && Medida.Desviacion >= 0)
                        {
                            MedidasProporcionadas[Medida.MedidaId] = Medida.Media;
                        }
                    }
                }
                else
                {
                    Clase.Probabilidad = 0.0;
                }
            }
        }
    }
}
