/*
 * Reads a tab-separated file of fish measurements, identifies each record against the SQLite
 * database, and writes the result columns to an output file. Procesar opens the connection, and
 * ProcesaCabeceraArchivoInidividuos maps each "M<n>" header column to its position and checks it
 * against the measures that MedidasIdentificacion requires. Each data line is then parsed by
 * NuevoRegistro into the shared buffer m_arrayRegistro and passed to IdentificarPez through
 * RegistroMedida. GuardarRegistro writes the result, and the events report each line and the end
 * of the run.
 */
namespace WelviVo.Utilidades.Identificacion
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SQLite;
    using System.IO;
    using System.Text;
    using WelviVo.Utilidades.Medidas;
    using WelviVo.Utilidades.Recursos;

    internal partial class IdentificarPorFichero
    {
        #region Propiedades privadas.

        // Estructuras comunes.

        private SQLiteConnection m_conexionWelviVo = null;

        // Estructuras para procesar el archivo de entrada.

        private string m_strDNSIPez = string.Empty;
        /// <summary>
        /// Input reader supplied by the caller; Procesar reads it to the end but neither closes nor
        /// disposes it.
        /// </summary>
        private StreamReader m_archivoEntrada = null;

        /// <summary>
        /// One-based number of the header line; the lines before it are skipped unread, so the
        /// default 3 discards two lines and takes the third as the header.
        /// </summary>
        private int m_intLineaCabeceras = 3;

        /// <summary>
        /// Maps a measure code to its zero-based column in the input file, for example 7 to 4 when
        /// the fifth column is headed "M7".
        /// </summary>
        private Hashtable m_htArchivoEntradaPosicionMedidas = null;
        /// <summary>
        /// Maps a measure code to its slot in m_arrayRegistro for the current line; it is rebuilt
        /// per line and holds only the measures that parsed, so RegistroMedida sees only those.
        /// </summary>
        private Hashtable m_htRegistroActivoPosicionMedidas = null;
        /// <summary>
        /// Codes taken from the header that the Medidas table knows; code 1 is mapped to a column
        /// but never added here.
        /// </summary>
        private ArrayList m_alistArchivoEntradaCodigoMedidas = null;
        /// <summary>
        /// Codes that the database requires for identification, in ascending medida_id order; this
        /// order sets the slots of the measures in m_arrayRegistro.
        /// </summary>
        private ArrayList m_alistListaCompletaCodigoMedidasNecesarias = null;
        /// <summary>
        /// Required codes that the header lacks; Procesar lists them in the error message when the
        /// header is rejected.
        /// </summary>
        private ArrayList m_alistMedidasNoDefinidas = null;

        /// <summary>
        /// Row buffer: the first CamposGenerados.Length slots are the output columns, followed by
        /// one slot per required measure. The same array instance is passed to every
        /// NuevaLineaProcesada call and is overwritten by the next line.
        /// </summary>
        private object[] m_arrayRegistro = null;

        // Estructura para generar el archivo de salida.

        private StreamWriter m_archivoSalida = null;

        // Campos de medidas identificadas en el archivo de salida.

        private static string[] CamposGenerados = new string[] { GestorRecursos.CadenaTexto("IdentificacionPorFichero_ArchivoIdentificadosColumnaCodigo"),
                                                                 GestorRecursos.CadenaTexto("IdentificacionPorFichero_ArchivoIdentificadosColumnaOrden"),
                                                                 GestorRecursos.CadenaTexto("IdentificacionPorFichero_ArchivoIdentificadosColumnaFamilia"),
                                                                 GestorRecursos.CadenaTexto("IdentificacionPorFichero_ArchivoIdentificadosColumnaGenero"),
                                                                 GestorRecursos.CadenaTexto("IdentificacionPorFichero_ArchivoIdentificadosColumnaEspecie") };

        #endregion Propiedades privadas.

        #region Eventos.

        /// <summary>
        /// Raised once per non-empty data line, with a success flag, the row buffer and either the
        /// candidate-class text or an error message.
        /// </summary>
        public event OnNuevaLineaProcesada NuevaLineaProcesada;

        /// <summary>
        /// Raised at the end of every Procesar call, including when the input is empty or the
        /// header is rejected.
        /// </summary>
        public event OnFinDeProceso FinDeProceso;

        /// <summary>
        /// Raised only when the header is rejected, and only if a handler is attached.
        /// </summary>
        public event OnExcepcionProceso ExcepcionTerminacionProceso;

        #endregion Eventos.

        #region Constructor.

        /// <summary>
        /// Stores the connection string and streams without touching them; the output writer may be
        /// null, in which case GuardarRegistro writes nothing.
        /// </summary>
        public IdentificarPorFichero(string strDNSIPez, StreamReader archivoEntrada, StreamWriter archivoSalida, int intLineaCabeceras)
        {
            m_strDNSIPez = strDNSIPez;
            m_archivoEntrada = archivoEntrada;
            m_archivoSalida = archivoSalida;
            m_intLineaCabeceras = intLineaCabeceras;
        }

        #endregion Constructor.

        #region Identificación.

        /// <summary>
        /// Runs the whole file synchronously. Events fire in order: one NuevaLineaProcesada per
        /// non-empty data line or one ExcepcionTerminacionProceso for a bad header, then
        /// FinDeProceso.
        /// </summary>
        public void Procesar()
        {
            // Conexión con la base de datos.

            m_conexionWelviVo = new SQLiteConnection(m_strDNSIPez);
            // The connection must be open before the header is read, because MedidaUtilizada and
            // ListaCompletaMedidasNecesarias query it.
            m_conexionWelviVo.Open();

            // Lectura del archivo de entrada.

            if (!m_archivoEntrada.EndOfStream)
            {
                // Lectura de líneas de cabecera y carga de los diccionarios de datos para cada archivo.

                if (ProcesaCabeceraArchivoInidividuos())
                {
                    // Lectura y procesado de línea del archivo de entrada.

                    string strCadena = string.Empty;
                    string strClasesCandidatas = string.Empty;

                    // Each iteration consumes one data line; empty lines are skipped and raise no
                    // event.
                    while (!m_archivoEntrada.EndOfStream)
                    {
                        strCadena = string.Empty;

                        // ReadLine cannot return null here, because EndOfStream was false just
                        // before the call.
                        string strRegistro = m_archivoEntrada.ReadLine();
                        // strClasesCandidatas is reset only for non-empty lines, so each line
                        // reports its own candidates.
                        if (strRegistro.Length > 0)
                        {
                            strClasesCandidatas = string.Empty;

                            // On failure NuevoRegistro sets strCadena to a message listing the bad
                            // measures, or leaves it empty when an exception occurred.
                            if (NuevoRegistro(strRegistro, ref strCadena))
                            {
                                // Procesado del registro identificando.

                                // Establece la lista de medidas necesarias y sus datos y lo identifica

                                IdentificarPez idPez = new IdentificarPez(m_conexionWelviVo);
                                // Each pass supplies every measure that idPez currently asks for,
                                // taking the value from the current line, with 0 for any measure
                                // the line does not map, and then tries to identify.
                                while (!idPez.Finalizado)
                                {
                                    // MedidasNecesarias is read again on every pass, so the
                                    // requested measures may differ between passes.
                                    foreach (int intMedida in idPez.MedidasNecesarias)
                                    {
                                        idPez.Medicion(intMedida, RegistroMedida(intMedida));
                                    }

                                    // Enviar el resultado a la aplicación con los datos del registro.

                                    if (!idPez.Identificar())
                                    {
                                        // Built only when Identificar returns false. The text has
                                        // the form "<prefix>A; B": each candidate name is followed
                                        // by its deviation note when that candidate reports a
                                        // deviated measure above zero.
                                        StringBuilder strBClasesCandidatas = new StringBuilder(string.Empty);

                                        // A candidate code of 0 or less means there is no
                                        // candidate, and it is left out.
                                        if (idPez.ClaseCandidata1 > 0)
                                        {
                                            strBClasesCandidatas.Append(NombreClase(idPez.ClaseCandidata1));
                                            if (idPez.MedidaDesviadaClaseCandidata1 > 0)
                                            {
                                                if (idPez.MedidaDesviadaSuperiorMediaClaseCandidata1)
                                                {
                                                    strBClasesCandidatas.Append(string.Format(GestorRecursos.CadenaTexto("IdentificacionPorArchivo_ArchivoIdentificadosMedidaDesviadaSuperiorMedia"), idPez.MedidaDesviadaClaseCandidata1.ToString(), idPez.CasosMedidaDesviadaClaseCandidata1));
                                                }
                                                else
                                                {
                                                    strBClasesCandidatas.Append(string.Format(GestorRecursos.CadenaTexto("IdentificacionPorArchivo_ArchivoIdentificadosMedidaDesviadaInferiorMedia"), idPez.MedidaDesviadaClaseCandidata1.ToString(), idPez.CasosMedidaDesviadaClaseCandidata1));
                                                }
                                            }
                                        }

                                        // The "; " separator is added only when the first
                                        // candidate already produced text.
                                        if (idPez.ClaseCandidata2 > 0)
                                        {
                                            if (strBClasesCandidatas.Length > 0)
                                            {
                                                strBClasesCandidatas.Append("; " + NombreClase(idPez.ClaseCandidata2));
                                            }
                                            else
                                            {
                                                strBClasesCandidatas.Append(NombreClase(idPez.ClaseCandidata2));
                                            }
                                            if (idPez.MedidaDesviadaClaseCandidata2 > 0)
                                            {
                                                if (idPez.MedidaDesviadaSuperiorMediaClaseCandidata2)
                                                {
                                                    strBClasesCandidatas.Append(string.Format(GestorRecursos.CadenaTexto("IdentificacionPorArchivo_ArchivoIdentificadosMedidaDesviadaSuperiorMedia"), idPez.MedidaDesviadaClaseCandidata2.ToString(), idPez.CasosMedidaDesviadaClaseCandidata2));
                                                }
                                                else
                                                {
                                                    strBClasesCandidatas.Append(string.Format(GestorRecursos.CadenaTexto("IdentificacionPorArchivo_ArchivoIdentificadosMedidaDesviadaInferiorMedia"), idPez.MedidaDesviadaClaseCandidata2.ToString(), idPez.CasosMedidaDesviadaClaseCandidata2));
                                                }
                                            }
                                        }

                                        // The prefix is inserted only when there is at least one
                                        // candidate, so a failure without candidates leaves the
                                        // text empty.
                                        if (strBClasesCandidatas.Length > 0)
                                        {
                                            strBClasesCandidatas.Insert(0, GestorRecursos.CadenaTexto("IdentificacionPorFichero_ArchivoIdentificadosClasesPosibles"));
                                        }

                                        // Overwritten on each failed pass; if a later pass
                                        // succeeds, the text from the last failure is kept and
                                        // reported.
                                        strClasesCandidatas = strBClasesCandidatas.ToString();
                                    }
                                }

                                // Runs after the loop ends, with the levels that idPez identified.
                                ProcesarResultado(idPez.NivelesIdentificados);

                                // Writes only the first CamposGenerados.Length slots of the
                                // buffer; the measure values are not written.
                                GuardarRegistro();

                                // Raised without a null check, so a handler must be attached
                                // before Procesar is called.
                                NuevaLineaProcesada(true, m_arrayRegistro, strClasesCandidatas);
                            }
                            else
                            {
                                // An empty strCadena means NuevoRegistro caught an exception, for
                                // example a column position beyond the line's fields, so a generic
                                // processing-error text is sent instead.
                                if (strCadena.Length > 0)
                                {
                                    NuevaLineaProcesada(false, m_arrayRegistro, strCadena);
                                }
                                else
                                {
                                    NuevaLineaProcesada(false, m_arrayRegistro, GestorRecursos.CadenaTexto("IdentificacionPorFichero_ArchivoIdentificadosMensajeErrorProcesoDatos"));
                                }
                            }
                        }
                    }
                }
                else
                {
                    // When no handler is attached, the rejected header ends the run silently,
                    // apart from FinDeProceso.
                    if (ExcepcionTerminacionProceso != null)
                    {
                        StringBuilder strBMensaje = new StringBuilder(string.Empty);
                        // The list is null when the header line was empty or missing, because
                        // ListaCompletaMedidasNecesarias never ran; a non-empty list yields text
                        // such as "<prefix>M3, M8".
                        if (m_alistMedidasNoDefinidas != null && m_alistMedidasNoDefinidas.Count > 0)
                        {
                            foreach (int intMedidaId in m_alistMedidasNoDefinidas)
                            {
                                if (strBMensaje.Length > 0)
                                {
                                    strBMensaje.Append(", ");
                                }
                                strBMensaje.Append("M" + intMedidaId.ToString());
                            }
                            strBMensaje.Insert(0, GestorRecursos.CadenaTexto("IdentificacionPorFichero_ArchivoIdentificadosMensajeErrorFaltanMedidasCabecera"));
                        }
                        else
                        {
                            strBMensaje.Append(GestorRecursos.CadenaTexto("IdentificacionPorFichero_ArchivoIdentificadosMensajeErrorFormatoCabecera"));
                        }
                        ExcepcionTerminacionProceso(strBMensaje.ToString());
                    }
                }
            }

            // The connection is closed only on this normal path; an exception thrown earlier in
            // Procesar leaves it open.
            m_conexionWelviVo.Close();

            FinDeProceso();
        }

        #endregion Identificación.

        #region Nuevo registro.

        /// <summary>
        /// Loads one tab-separated line into m_arrayRegistro and rebuilds the active position map.
        /// It returns false with strComentarios listing the codes of measures that are empty or
        /// non-numeric, and false with no message on any exception.
        /// </summary>
        private bool NuevoRegistro(string strLinea, ref string strComentarios)
        {
            bool bolResultado = true;

            try
            {
                // The first field is kept as the record's identifier in slot 0 even when the line
                // is later rejected, so error events still carry it.
                string[] strMedidas = strLinea.Split(new char[] { '\t' });

                // Establece los datos del registro.

                if (strMedidas.Length > 0)
                {
                    m_arrayRegistro[0] = strMedidas[0].ToString();
                }
                else
                {
                    m_arrayRegistro[0] = "?";
                }

                // Comprobar si la longitud es la correcta.

                if (strMedidas.Length < m_alistListaCompletaCodigoMedidasNecesarias.Count)
                {
                    strComentarios = GestorRecursos.CadenaTexto("IdentificacionPorFichero_ArchivoIdentificadosMensajeErrorFaltanMedidasRegistro");
                    // Rejects lines with fewer fields than there are required measures; a field
                    // that is present but beyond a mapped column throws instead and is caught
                    // below.
                    return false;
                }

                // Comprueba las medidas necesarias.

                m_htRegistroActivoPosicionMedidas = new Hashtable();

                // The divisor stays 1 when the MedidaProporcionada column is empty or does not
                // parse; a missing mapping for that code makes the cast throw and the line fails.
                double dblUnidadesMedida = 1;
                if (strMedidas[(int)m_htArchivoEntradaPosicionMedidas[Definicion.MedidaProporcionada]].Length > 0)
                {
                    Double dblTest;
                    // This check parses in the current culture, while the stored value goes
                    // through MedidaValor.FromString, which turns '.' into ',' and parses as
                    // es-ES.
                    if (Double.TryParse(strMedidas[(int)m_htArchivoEntradaPosicionMedidas[Definicion.MedidaProporcionada]], out dblTest))
                    {
                        dblUnidadesMedida = MedidaValor.FromString(strMedidas[(int)m_htArchivoEntradaPosicionMedidas[Definicion.MedidaProporcionada]]);
                    }
                }

                strComentarios = string.Empty;
                for (int intCont = 0; intCont < m_alistListaCompletaCodigoMedidasNecesarias.Count; intCont++)
                {
                    Double dblTest;
                    if (!(strMedidas[(int)m_htArchivoEntradaPosicionMedidas[m_alistListaCompletaCodigoMedidasNecesarias[intCont]]].Length > 0 &&
                          Double.TryParse(strMedidas[(int)m_htArchivoEntradaPosicionMedidas[m_alistListaCompletaCodigoMedidasNecesarias[intCont]]], out dblTest)))
                    {
                        if (strComentarios.Length > 0)
                        {
                            strComentarios = strComentarios + ", ";
                        }
                        strComentarios = strComentarios + "M" + m_alistListaCompletaCodigoMedidasNecesarias[intCont].ToString();
                    }
                    else
                    {
                        // Each measure is stored divided by the proportion value; for example
                        // "12.5" with a divisor of "2.5" gives 5, placed at slot
                        // CamposGenerados.Length + intCont.
                        m_arrayRegistro[CamposGenerados.Length + intCont] = MedidaValor.FromString(strMedidas[(int)m_htArchivoEntradaPosicionMedidas[m_alistListaCompletaCodigoMedidasNecesarias[intCont]]]) / dblUnidadesMedida;
                        // Only measures that parsed are mapped, so a rejected measure keeps the
                        // previous line's value in the buffer but is never reachable through
                        // RegistroMedida.
                        m_htRegistroActivoPosicionMedidas.Add(m_alistListaCompletaCodigoMedidasNecesarias[intCont], CamposGenerados.Length + intCont);
                    }
                }

                if (strComentarios.Length > 0)
                {
                    strComentarios = GestorRecursos.CadenaTexto("IdentificacionPorFichero_ArchivoIdentificadosMensajeErrorResumenFaltanMedidasRegistro") + strComentarios;
                    bolResultado = false;
                }
            }
            catch
            {
                // Any exception, such as a column index outside the split fields or a code with no
                // column, makes the line fail with strComentarios left as it was.
                bolResultado = false;
            }

            return bolResultado;
        }

        /// <summary>
        /// Returns the current line's value for a measure, or 0 when the measure is not in the
        /// active map, since the cast of a missing entry throws and is caught.
        /// </summary>
        private double RegistroMedida(int intMedidaId)
        {
            double dblMedida = 0;

            try
            {
                dblMedida = (double)m_arrayRegistro[(int)m_htRegistroActivoPosicionMedidas[intMedidaId]];
            }
            catch
            {
                dblMedida = 0;
            }

            return dblMedida;
        }

        #endregion Nuevo registro.

        #region Guardar registro.

        /// <summary>
        /// Writes the generated columns tab-separated; the first call, from the header step, writes
        /// the column titles because the buffer then holds them.
        /// </summary>
        private void GuardarRegistro()
        {
            if (m_archivoSalida != null)
            {
                string[] strLinea = new string[CamposGenerados.Length];

                // Escribe los datos generados.

                for (int intCont = CamposGenerados.Length - 1; intCont >= 0; intCont--)
                {
                    strLinea[intCont] = m_arrayRegistro[intCont].ToString();
                }

                m_archivoSalida.WriteLine(String.Join("\t", strLinea));
            }
        }

        #endregion Guardar registro.

        #region Utilidades.

        /// <summary>
        /// Returns the name of the class from the Clases table, or an empty string when no row
        /// matches.
        /// </summary>
        private string NombreClase(int intCodigoClase)
        {
            string strResultado = string.Empty;

            SQLiteCommand sqlLTaxones = new SQLiteCommand("SELECT nombre FROM Clases WHERE clase_id=" + intCodigoClase.ToString(), m_conexionWelviVo);
            object objNombre = sqlLTaxones.ExecuteScalar();
            if (objNombre != null)
            {
                strResultado = objNombre.ToString();
            }
            sqlLTaxones.Dispose();

            return strResultado;
        }

        /// <summary>
        /// Skips to the header line, maps its "M&lt;n&gt;" columns, and checks that all required
        /// measures are present. On success it sizes m_arrayRegistro, fills it with the column
        /// titles and writes them. It returns false when the header line is empty or absent.
        /// </summary>
        private bool ProcesaCabeceraArchivoInidividuos()
        {
            bool bolResultado = false;

            // Lee las líneas de cabecera del archivo de entrada.

            string strTest = string.Empty;
            int intCont = 0;
            // With m_intLineaCabeceras at 1 or below, nothing is skipped and the first line is the
            // header.
            while (intCont < (m_intLineaCabeceras - 1) && !m_archivoEntrada.EndOfStream)
            {
                m_archivoEntrada.ReadLine();
                intCont++;
            }
            if (!m_archivoEntrada.EndOfStream)
            {
                strTest = m_archivoEntrada.ReadLine();
            }

            if (strTest.Length > 0)
            {
                string[] strCampos = strTest.Split(new char[] { '\t' });

                m_htArchivoEntradaPosicionMedidas = new Hashtable();
                m_alistArchivoEntradaCodigoMedidas = new ArrayList();

                // Chequea la línea de cabecera y prepara la entrada de datos.

                int intPosicion = 0;
                foreach (string strCampo in strCampos)
                {
                    // Only fields that start with "M" followed by an integer count; other columns
                    // are skipped, but intPosicion still advances, so positions stay aligned with
                    // the data lines.
                    if (strCampo.StartsWith("M"))
                    {
                        int intCampo;
                        if (int.TryParse(strCampo.Substring(1), out intCampo))
                        {
                            if (intCampo == 1)
                            {
                                // A header that repeats a code makes Hashtable.Add throw, and this
                                // method does not catch it.
                                m_htArchivoEntradaPosicionMedidas.Add(intCampo, intPosicion);
                            }
                            else
                            {
                                if (MedidaUtilizada(intCampo))
                                {
                                    m_htArchivoEntradaPosicionMedidas.Add(intCampo, intPosicion);
                                    m_alistArchivoEntradaCodigoMedidas.Add(intCampo);
                                }
                            }
                        }
                    }
                    intPosicion++;
                }

                if (ListaCompletaMedidasNecesarias())
                {
                    bolResultado = true;

                    // The buffer holds one slot per entry of CamposGenerados, the five resource
                    // column titles, plus one per required measure; with required codes 2, 5 and 7
                    // it has 8 slots, and measure 5 sits at index 6.
                    m_arrayRegistro = new object[CamposGenerados.Length + m_alistListaCompletaCodigoMedidasNecesarias.Count];

                    for (intCont = CamposGenerados.Length - 1; intCont >= 0; intCont--)
                    {
                        m_arrayRegistro[intCont] = CamposGenerados[intCont];
                    }

                    for (intCont = 0; intCont < m_alistListaCompletaCodigoMedidasNecesarias.Count; intCont++)
                    {
                        m_arrayRegistro[CamposGenerados.Length + intCont] = "M" + m_alistListaCompletaCodigoMedidasNecesarias[intCont].ToString();
                    }

                    GuardarRegistro();
                }
                else
                {
                    bolResultado = false;
                }
            }

            return bolResultado;
        }

        /// <summary>
        /// Returns true when the Medidas table has a row whose acronym is "M" followed by the code;
        /// codes of zero or below return false without a query.
        /// </summary>
        private bool MedidaUtilizada(int intCodigoMedida)
        {
            bool bolResultado = false;

            if (intCodigoMedida > 0)
            {
                SQLiteCommand sqlCStrSentenciaSQL = new SQLiteCommand("SELECT medida_id FROM Medidas WHERE acronimo='M" + intCodigoMedida.ToString() + "'", m_conexionWelviVo);
                SQLiteDataAdapter sqlDApInformacion = new SQLiteDataAdapter(sqlCStrSentenciaSQL);
                DataSet dstInformacion = new DataSet("ResultadoSQL");
                sqlDApInformacion.Fill(dstInformacion, "Medidas");
                sqlDApInformacion.Dispose();
                sqlCStrSentenciaSQL.Dispose();

                bolResultado = (dstInformacion != null && dstInformacion.Tables.Contains("Medidas") && dstInformacion.Tables["Medidas"].Rows.Count > 0);
            }

            return bolResultado;
        }

        /// <summary>
        /// Rebuilds the required-measure list from MedidasIdentificacion rows with a non-zero
        /// ecuacion, and records each required code that the header lacks. It returns true when
        /// none is missing.
        /// </summary>
        private bool ListaCompletaMedidasNecesarias()
        {
            m_alistMedidasNoDefinidas = new ArrayList();

            SQLiteCommand sqlCStrSentenciaSQL = new SQLiteCommand("SELECT DISTINCT medida_id FROM MedidasIdentificacion WHERE ecuacion<>0 ORDER BY medida_id", m_conexionWelviVo);
            SQLiteDataAdapter sqlDApInformacion = new SQLiteDataAdapter(sqlCStrSentenciaSQL);
            DataSet dstInformacion = new DataSet("ResultadoSQL");
            sqlDApInformacion.Fill(dstInformacion, "Medidas");
            sqlDApInformacion.Dispose();
            sqlCStrSentenciaSQL.Dispose();

            if (dstInformacion != null && dstInformacion.Tables.Contains("Medidas") &&
                dstInformacion.Tables["Medidas"].Rows.Count > 0)
            {
                m_alistListaCompletaCodigoMedidasNecesarias = new ArrayList();

                foreach (DataRow dtrRegistro in dstInformacion.Tables["Medidas"].Rows)
                {
                    m_alistListaCompletaCodigoMedidasNecesarias.Add(Int32.Parse(dtrRegistro["medida_id"].ToString()));
                    // The header codes must already be loaded, so this runs only after the header
                    // loop has filled m_alistArchivoEntradaCodigoMedidas.
                    if (!m_alistArchivoEntradaCodigoMedidas.Contains(Int32.Parse(dtrRegistro["medida_id"].ToString())))
                    {
                        m_alistMedidasNoDefinidas.Add(Int32.Parse(dtrRegistro["medida_id"].ToString()));
                    }
                }
            }

            return (m_alistMedidasNoDefinidas.Count == 0);
        }

        #endregion Utilidades.

    }
}
