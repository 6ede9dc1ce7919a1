/*
 * Runs read-only queries against two SQLite files in a BD folder beside the executable:
 * Identificacion.bd, which holds the class tree (Clases and ClasesPrevistas, linked by madre_id)
 * and the superclass tables, and Nombres.bd, which holds common names and synonyms. Nearly every
 * method opens its own connection, fills a DataSet or runs a scalar or reader, closes the
 * connection and returns a detached copy or a single value. The search method first asks the names
 * file for synonym node codes and then splices them into the class query. The export methods first
 * load five related tables through ListaCompletaOrdFamGenEspecies and then walk superclass, order,
 * family, genus and species rows through DataRelations to produce CSV lines.
 */
using System;
using System.Text;
using System.Data;
using System.Collections.Generic;
using System.Data.SQLite;

namespace WelviVo.Utilidades.SQLDB
{
    /// <summary>
    /// Holds no fields, so no state is shared between calls; the static members can be called in
    /// any order, and only the export section needs an instance.
    /// </summary>
    class GestorSQL
    {
        #region Cadena conexión
        /// <summary>
        /// The connection string is built from the executable's folder, so a run from &lt;exe
        /// folder&gt; points at &lt;exe folder&gt;\BD\Identificacion.bd whatever the current
        /// working directory is.
        /// </summary>
        public static string CadenaConexionBDIPez()
        {
            string strCadenaConexion = "data source={0}; Version=3; Cache Size=30000;";
            string dataSource = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + System.IO.Path.DirectorySeparatorChar + "BD" + System.IO.Path.DirectorySeparatorChar + "Identificacion.bd";
            return string.Format(strCadenaConexion, dataSource);
        }

        /// <summary>
        /// Same layout as CadenaConexionBDIPez but for Nombres.bd; both strings carry the same
        /// Version and Cache Size settings.
        /// </summary>
        public static string CadenaConexionBDNombres()
        {
            string strCadenaConexion = "data source={0}; Version=3; Cache Size=30000;";
            string dataSource = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + System.IO.Path.DirectorySeparatorChar + "BD" + System.IO.Path.DirectorySeparatorChar + "Nombres.bd";
            return string.Format(strCadenaConexion, dataSource);
        }

        /// <summary>
        /// Returns the bare file path rather than a connection string; it is the form that ATTACH
        /// or file checks need.
        /// </summary>
        public static string RutaBDIPez()
        {
            return System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + System.IO.Path.DirectorySeparatorChar + "BD" + System.IO.Path.DirectorySeparatorChar + "Identificacion.bd";
        }

        /// <summary>
        /// Bare path of Nombres.bd; ConexionBDMixtaWelviVoNombres passes it to ATTACH as a
        /// parameter.
        /// </summary>
        public static string RutaBDNombres()
        {
            return System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + System.IO.Path.DirectorySeparatorChar + "BD" + System.IO.Path.DirectorySeparatorChar + "Nombres.bd";
        }
        #endregion Cadena conexión

        #region Conexión a base de datos
        /// <summary>
        /// Returns an unopened connection; the caller must open it and then close and dispose it.
        /// </summary>
        public static SQLiteConnection ConexionBDIPez()
        {
            return new SQLiteConnection(GestorSQL.CadenaConexionBDIPez());
        }

        /// <summary>
        /// Unopened connection to the names file; the Buscador methods that read ClasesNombreComun
        /// and Sinonimos use it.
        /// </summary>
        public static SQLiteConnection ConexionBDNombres()
        {
            return new SQLiteConnection(GestorSQL.CadenaConexionBDNombres());
        }

        /// <summary>
        /// Returns a connection that is already open, with Nombres.bd attached under the schema
        /// name Nombres. Queries on it can reach the names tables as Nombres.&lt;table&gt; next to
        /// the main tables. The caller owns the connection and must close and dispose it.
        /// </summary>
        public static SQLiteConnection ConexionBDMixtaWelviVoNombres()
        {
            SQLiteConnection novaConnexio = new SQLiteConnection(GestorSQL.CadenaConexionBDIPez());
            novaConnexio.Open();
            // The path goes in as a bound parameter, so characters in the folder name need no
            // quoting in the SQL text.
            SQLiteCommand ordre = new SQLiteCommand("ATTACH DATABASE @ruta AS Nombres", novaConnexio);
            ordre.Parameters.AddWithValue("@ruta", GestorSQL.RutaBDNombres());
            ordre.ExecuteNonQuery();
            ordre.Dispose();
            SQLiteTransaction transaccio = novaConnexio.BeginTransaction();
            transaccio.Commit();
            return novaConnexio;
        }
        #endregion Conexión a base de datos

        #region Buscador
        /// <summary>
        /// Looks up classes by name pattern across Clases and ClasesPrevistas and optionally
        /// restricts them by level. A class also matches when one of its synonyms in the names file
        /// matches the same pattern. The rows come back ordered by nivel and then nombre, as a
        /// table detached from its DataSet.
        /// </summary>
        public static DataTable ListaClasesBuscador(string strCriterioBusqueda, bool bolCualquierNivel, bool bolNivelOrden, bool bolNivelFamilia, bool bolNivelGenero, bool bolNivelEspecie)
        {
            // strbOrden holds the first SELECT and strbWhere holds the UNION SELECT; the same
            // WHERE suffix, built in strbNivel, is appended to both.
            StringBuilder strbOrden = new StringBuilder(string.Empty);
            StringBuilder strbWhere = new StringBuilder(string.Empty);
            StringBuilder strbNivel = new StringBuilder(string.Empty);
            strbOrden.Append("SELECT clase_id, nombre, nivel, madre_id FROM Clases ");
            strbWhere.Append("UNION SELECT clase_id, nombre, nivel, madre_id FROM ClasesPrevistas ");

            // With bolCualquierNivel set, the level flags are ignored. Each set flag adds one
            // (nivel=n) term joined by OR: order 1, family 2, genus 3, species 4. For example,
            // family and species give "(nivel=2) OR (nivel=4)".
            if(!bolCualquierNivel)
            {
                if(bolNivelOrden)
                {
                    strbNivel.Append("(nivel=1)");
                }
                if(bolNivelFamilia)
                {
                    if(strbNivel.Length>0)
                    {
                        strbNivel.Append(" OR ");
                    }
                    strbNivel.Append("(nivel=2)");
                }
                if(bolNivelGenero)
                {
                    if(strbNivel.Length>0)
                    {
                        strbNivel.Append(" OR ");
                    }
                    strbNivel.Append("(nivel=3)");
                }
                if(bolNivelEspecie)
                {
                    if(strbNivel.Length>0)
                    {
                        strbNivel.Append(" OR ");
                    }
                    strbNivel.Append("(nivel=4)");
                }
            }

            // Only a non-empty level list is wrapped, giving " AND ((nivel=2) OR (nivel=4))". When
            // no flag is set, no level restriction applies, the same as bolCualquierNivel.
            if(strbNivel.Length>0)
            {
                strbNivel.Insert(0," AND (");
                strbNivel.Append(")");
            }

            // Runs a separate query on the names file. It returns a comma-separated list of node
            // codes such as "12, 57", or an empty string when no synonym matches.
            string strClasesSinonimo = ListaCodigoClasesBuscadorSinonimo(strCriterioBusqueda);
            if(strClasesSinonimo.Length>0)
            {
                // Inserting at position 0 puts the WHERE clause before the AND level part. With
                // codes "12, 57" the suffix becomes " WHERE ((nombre LIKE @criterio) OR (clase_id
                // IN (12, 57))) AND (...)".
                strbNivel.Insert(0," WHERE ((nombre LIKE @criterio) OR (clase_id IN (" + strClasesSinonimo + "))) ");
            }
            else
            {
                // Without synonym codes, only the name pattern decides the match; the extra
                // parentheses keep the same shape as the synonym form.
                strbNivel.Insert(0," WHERE ((nombre LIKE @criterio)) ");
            }

            strbOrden.Append(strbNivel.ToString());
            strbWhere.Append(strbNivel.ToString());         

            SQLiteConnection novaConnexio = GestorSQL.ConexionBDIPez();
            novaConnexio.Open();
            // The ORDER BY follows the second SELECT, so it sorts the combined UNION result, not
            // just the ClasesPrevistas part.
            SQLiteCommand ordre = new SQLiteCommand(strbOrden.ToString()+strbWhere.ToString()+" ORDER BY nivel, nombre" , novaConnexio);
            // The criterion is bound unchanged, so the caller supplies any % or _ wildcards.
            // Without them LIKE behaves as a match of the whole name, case-insensitive for ASCII
            // letters in SQLite.
            ordre.Parameters.AddWithValue("@criterio", strCriterioBusqueda);
            SQLiteDataAdapter adaptador = new SQLiteDataAdapter(ordre);
            DataSet result = new DataSet("ResultadoSQL");
            adaptador.Fill(result, "Clases");
            adaptador.Dispose();
            ordre.Dispose();
            novaConnexio.Close();
            novaConnexio.Dispose();
            // Copy() gives the caller a table that does not belong to the local DataSet. Null is
            // returned only if Fill created no table with that name.
            if (result != null && result.Tables.Contains("Clases"))
            {
                return result.Tables["Clases"].Copy();
            }
            return null;
        }

        /// <summary>
        /// Searches common names in the names file with the caller's LIKE pattern. It returns name,
        /// place of use, language, node code and scientific name, sorted by the common name.
        /// </summary>
        public static DataTable ListaClasesBuscadorNombreComun(string strCriterioBusqueda)
        {
            StringBuilder strbOrden = new StringBuilder(string.Empty);
            StringBuilder strbWhere = new StringBuilder(string.Empty);

            strbOrden.Append("SELECT NombreComun, UsadoEn, Lengua, Nodo, NombreCientifico FROM ClasesNombreComun");
            strbWhere.Append(" WHERE (NombreComun LIKE @criterio)");
            strbOrden.Append(strbWhere.ToString());
            strbOrden.Append(" ORDER BY NombreComun");
            
            SQLiteConnection novaConnexio = ConexionBDNombres();
            novaConnexio.Open();
            SQLiteCommand ordre = new SQLiteCommand(strbOrden.ToString(), novaConnexio);
            ordre.Parameters.AddWithValue("@criterio", strCriterioBusqueda);
            SQLiteDataAdapter adaptador = new SQLiteDataAdapter(ordre);
            DataSet result = new DataSet("ResultadoSQL");
            adaptador.Fill(result, "ClasesNombreComun");
            adaptador.Dispose();
            ordre.Dispose();
            novaConnexio.Close();
            novaConnexio.Dispose();
            if (result != null && result.Tables.Contains("ClasesNombreComun"))
            {
                return result.Tables["ClasesNombreComun"].Copy();
            }
            return null;
        }

        /// <summary>
        /// Searches the Sinonimos table with the caller's LIKE pattern. It returns each synonym
        /// with its node code and scientific name, sorted by synonym.
        /// </summary>
        public static DataTable ListaClasesBuscadorSinonimo(string strCriterioBusqueda)
        {
            StringBuilder strbOrden = new StringBuilder(string.Empty);
            StringBuilder strbWhere = new StringBuilder(string.Empty);

            strbOrden.Append("SELECT Sinonimo, Nodo, NombreCientifico FROM Sinonimos");
            strbWhere.Append(" WHERE (Sinonimo LIKE @criterio)");
            strbOrden.Append(strbWhere.ToString());
            strbOrden.Append(" ORDER BY Sinonimo");
            
            SQLiteConnection novaConnexio = ConexionBDNombres();
            novaConnexio.Open();
            SQLiteCommand ordre = new SQLiteCommand(strbOrden.ToString(), novaConnexio);
            ordre.Parameters.AddWithValue("@criterio", strCriterioBusqueda);
            SQLiteDataAdapter adaptador = new SQLiteDataAdapter(ordre);
            DataSet result = new DataSet("ResultadoSQL");
            adaptador.Fill(result, "Sinonimos");
            adaptador.Dispose();
            ordre.Dispose();
            novaConnexio.Close();
            novaConnexio.Dispose();
            if (result != null && result.Tables.Contains("Sinonimos"))
            {
                return result.Tables["Sinonimos"].Copy();
            }
            return null;
        }

        /// <summary>
        /// Collects the distinct node codes whose synonym matches the pattern and joins them into
        /// SQL-ready text for ListaClasesBuscador. It returns an empty string when nothing matches.
        /// </summary>
        public static string ListaCodigoClasesBuscadorSinonimo(string strCriterioBusqueda)
        {
            string strSQLResultado = string.Empty;
            StringBuilder strbOrden = new StringBuilder(string.Empty);
            StringBuilder strbWhere = new StringBuilder(string.Empty);

            strbOrden.Append("SELECT DISTINCT Nodo FROM Sinonimos");
            strbWhere.Append(" WHERE (Sinonimo LIKE @criterio)");
            strbOrden.Append(strbWhere.ToString());
            strbOrden.Append(" ORDER BY Sinonimo");
            
            SQLiteConnection novaConnexio = ConexionBDNombres();
            novaConnexio.Open();
            SQLiteCommand ordre = new SQLiteCommand(strbOrden.ToString(), novaConnexio);
            ordre.Parameters.AddWithValue("@criterio", strCriterioBusqueda);
            SQLiteDataAdapter adaptador = new SQLiteDataAdapter(ordre);
            DataSet result = new DataSet("ResultadoSQL");
            adaptador.Fill(result, "Sinonimos");
            adaptador.Dispose();
            ordre.Dispose();
            novaConnexio.Close();
            novaConnexio.Dispose();
            
            // Joins the codes with ", " and adds the separator only before the second and later
            // values; rows 12 and 57 give "12, 57".
            if (result != null && result.Tables.Contains("Sinonimos"))
            {
                foreach(DataRow registro in result.Tables["Sinonimos"].Rows)
                {
                    if(strSQLResultado.Length > 0)
                    {
                        strSQLResultado += ", ";
                    }
                    strSQLResultado += registro[0].ToString();
                }
            }

            return strSQLResultado;
        }

        #endregion Buscador

        /// <summary>
        /// Lists the common names attached to one node code. The code is an int, so the text placed
        /// in the WHERE clause is always a plain number.
        /// </summary>
        public static DataTable NombresComunesClase(int intCodigoClase)
        {
            StringBuilder strbOrden = new StringBuilder(string.Empty);
            StringBuilder strbWhere = new StringBuilder(string.Empty);

            strbOrden.Append("SELECT NombreComun, UsadoEn, Lengua, Nodo, NombreCientifico FROM ClasesNombreComun");
            strbWhere.Append(" WHERE (Nodo =" + intCodigoClase.ToString() + ")");
            strbOrden.Append(strbWhere.ToString());
            strbOrden.Append(" ORDER BY NombreComun");
            
            SQLiteConnection novaConnexio = ConexionBDNombres();
            novaConnexio.Open();
            SQLiteCommand ordre = new SQLiteCommand(strbOrden.ToString(), novaConnexio);
            SQLiteDataAdapter adaptador = new SQLiteDataAdapter(ordre);
            DataSet result = new DataSet("ResultadoSQL");
            adaptador.Fill(result, "ClasesNombreComun");
            adaptador.Dispose();
            ordre.Dispose();
            novaConnexio.Close();
            novaConnexio.Dispose();
            if (result != null && result.Tables.Contains("ClasesNombreComun"))
            {
                return result.Tables["ClasesNombreComun"].Copy();
            }
            return null;
        }

        #region Idiomas

        /// <summary>
        /// Reads the language table from Identificacion.bd (not from the names file), as Idioma
        /// code and display Nombre, ordered by code.
        /// </summary>
        public static DataTable Idiomas()
        {
            StringBuilder strbSQLnoms = new StringBuilder(string.Empty);

            strbSQLnoms.Append("SELECT Idioma, Nombre FROM Idiomas ORDER BY Idioma");
            
            SQLiteConnection novaConnexio = ConexionBDIPez();
            novaConnexio.Open();
            SQLiteCommand ordre = new SQLiteCommand(strbSQLnoms.ToString(), novaConnexio);
            SQLiteDataAdapter adaptador = new SQLiteDataAdapter(ordre);
            DataSet result = new DataSet("ResultadoSQL");
            adaptador.Fill(result, "Idiomas");
            adaptador.Dispose();
            ordre.Dispose();
            novaConnexio.Close();
            novaConnexio.Dispose();
            if (result != null && result.Tables.Contains("Idiomas"))
            {
                return result.Tables["Idiomas"].Copy();
            }
            return null;
        }
        #endregion Idiomas

        #region Nodos, clases

        #region Escalares - un solo resultado

        /// <summary>
        /// Reads one node from Clases or ClasesPrevistas by id and also resolves its superclass.
        /// When neither table has the id, it returns a new InfoNodoClase whose fields are left
        /// unset.
        /// </summary>
        public static InfoNodoClase NodoClase(int intIDNodo)
        {
            SQLiteConnection novaConnexio = GestorSQL.ConexionBDIPez();
            novaConnexio.Open();
            SQLiteCommand ordre = new SQLiteCommand("SELECT clase_id, nombre, nivel, madre_id FROM Clases WHERE (clase_id= '" + intIDNodo.ToString() + "') " +
                                                    " UNION SELECT clase_id, nombre, nivel, madre_id FROM ClasesPrevistas WHERE (clase_id= '" + intIDNodo.ToString() + "') ", novaConnexio);
            SQLiteDataAdapter adaptador = new SQLiteDataAdapter(ordre);
            DataSet result = new DataSet("ResultadoSQL");
            adaptador.Fill(result, "Clase");
            adaptador.Dispose();
            ordre.Dispose();
            novaConnexio.Close();
            novaConnexio.Dispose();
            InfoNodoClase oInfoNodoClase = new InfoNodoClase();
            // Only the first row is read; the id, parent id and level are parsed from their text
            // form.
            if (result != null && result.Tables.Contains("Clase") && result.Tables["Clase"].Rows.Count > 0)
            {
                oInfoNodoClase.IDNodo = int.Parse(result.Tables["Clase"].Rows[0]["clase_id"].ToString());
                oInfoNodoClase.IDNodoPadre = int.Parse(result.Tables["Clase"].Rows[0]["madre_id"].ToString());
                oInfoNodoClase.Nivel = int.Parse(result.Tables["Clase"].Rows[0]["nivel"].ToString());
                oInfoNodoClase.Nombre = result.Tables["Clase"].Rows[0]["nombre"].ToString();
                // SuperClaseDeClase climbs to the top ancestor with one query per level and then
                // opens one more connection, so this call costs more than the row read above it.
                oInfoNodoClase.SuperClase = GestorSQL.SuperClaseDeClase(oInfoNodoClase.IDNodo);
            }
            return oInfoNodoClase;
        }

        /// <summary>
        /// Returns an open reader on the node's name, level, unica and url, from either class
        /// table. CommandBehavior.CloseConnection ties the connection to the reader, so disposing
        /// the reader closes it. Any exception while opening or executing gives null instead.
        /// </summary>
        public static SQLiteDataReader InformacionNodoDR(int intCodigoClase)
        {
            SQLiteDataReader drReader = null;
            string strSQLnodo = "SELECT nombre, nivel, unica, url FROM Clases WHERE (clase_id=" + intCodigoClase.ToString() +
                ") " +
                " UNION SELECT nombre, nivel, unica, url FROM ClasesPrevistas WHERE (clase_id=" + intCodigoClase.ToString() +
                ")";
            try
            {
                SQLiteConnection novaConnexio = ConexionBDIPez();
                novaConnexio.Open();
                SQLiteCommand ordre = new SQLiteCommand(strSQLnodo, novaConnexio);
                // SingleRow lets the provider stop after the first row of the UNION.
                drReader = ordre.ExecuteReader(CommandBehavior.CloseConnection | CommandBehavior.SingleRow);
            }
            catch
            {
                drReader = null;
            }
            return drReader;
        }

        /// <summary>
        /// Finds a class id by substring. The parameter is wrapped in % on both sides, so "Perc"
        /// matches any name that contains it. Only Clases is searched, the first matching row wins,
        /// and 0 means no match.
        /// </summary>
        public static int CodigoClase(string strNombreClase)
        {
            int intCodigoClase = 0;
            string strSQLnodo = "SELECT clase_id FROM Clases WHERE (nombre LIKE '%' || @nombre || '%')";
            SQLiteConnection novaConnexio = ConexionBDIPez();
            novaConnexio.Open();
            SQLiteCommand ordre = new SQLiteCommand(strSQLnodo, novaConnexio);
            ordre.Parameters.AddWithValue("@nombre", strNombreClase);
            SQLiteDataAdapter adaptador = new SQLiteDataAdapter(ordre);
            DataSet result = new DataSet("ResultadoSQL");
            adaptador.Fill(result, "Clase");
            adaptador.Dispose();
            ordre.Dispose();
            novaConnexio.Close();
            novaConnexio.Dispose();
            // The InfoNodoClase created here is not filled in; only intCodigoClase is returned.
            InfoNodoClase oInfoNodoClase = new InfoNodoClase();
            if (result != null && result.Tables.Contains("Clase") && result.Tables["Clase"].Rows.Count > 0)
            {
                intCodigoClase = int.Parse(result.Tables["Clase"].Rows[0]["clase_id"].ToString());
            }
            return intCodigoClase;
        }

        /// <summary>
        /// Returns the level stored in Clases for an id, or 0 when the id is not in Clases.
        /// ClasesPrevistas is not consulted.
        /// </summary>
        public static int NivelClase(int intCodigoClase)
        {
            int intNivelClase = 0;
            string strSQLnodo = "SELECT nivel FROM Clases WHERE (clase_id=" + intCodigoClase.ToString() + ")";
            SQLiteConnection novaConnexio = ConexionBDIPez();
            novaConnexio.Open();
            SQLiteCommand ordre = new SQLiteCommand(strSQLnodo, novaConnexio);
            SQLiteDataAdapter adaptador = new SQLiteDataAdapter(ordre);
            DataSet result = new DataSet("ResultadoSQL");
            adaptador.Fill(result, "Clase");
            adaptador.Dispose();
            ordre.Dispose();
            novaConnexio.Close();
            novaConnexio.Dispose();

            InfoNodoClase oInfoNodoClase = new InfoNodoClase();
            if (result != null && result.Tables.Contains("Clase") && result.Tables["Clase"].Rows.Count > 0)
            {
                intNivelClase = int.Parse(result.Tables["Clase"].Rows[0]["nivel"].ToString());
            }
            return intNivelClase;
        }

        /// <summary>
        /// Returns the level of the first class in Clases whose name contains the given text, or 0
        /// when none does.
        /// </summary>
        public static int NivelClase(string strNombreClase)
        {
            int intNivelClase = 0;
            string strSQLnodo = "SELECT nivel FROM Clases WHERE (nombre LIKE '%' || @nombre || '%')";
            SQLiteConnection novaConnexio = ConexionBDIPez();
            novaConnexio.Open();
            SQLiteCommand ordre = new SQLiteCommand(strSQLnodo, novaConnexio);
            ordre.Parameters.AddWithValue("@nombre", strNombreClase);
            SQLiteDataAdapter adaptador = new SQLiteDataAdapter(ordre);
            DataSet result = new DataSet("ResultadoSQL");
            adaptador.Fill(result, "Clase");
            adaptador.Dispose();
            ordre.Dispose();
            novaConnexio.Close();
            novaConnexio.Dispose();

            InfoNodoClase oInfoNodoClase = new InfoNodoClase();
            if (result != null && result.Tables.Contains("Clase") && result.Tables["Clase"].Rows.Count > 0)
            {
                intNivelClase = int.Parse(result.Tables["Clase"].Rows[0]["nivel"].ToString());
            }
            return intNivelClase;
        }

        /// <summary>
        /// Returns madre_id for an id from either class table. The result is 0 both for a root node
        /// and for an id that is in neither table, and SuperClaseDeClase stops its walk on that 0.
        /// </summary>
        public static int NodoPadreClase(int intCodigoClase)
        {
            int intCodigoNodoPadreClase = 0;
            SQLiteConnection novaConnexio = ConexionBDIPez();
            novaConnexio.Open();
            SQLiteCommand ordre = new SQLiteCommand("SELECT madre_id FROM Clases WHERE (clase_id=" + intCodigoClase.ToString()
                + ") UNION SELECT madre_id FROM ClasesPrevistas WHERE (clase_id=" + intCodigoClase.ToString() + ") ", novaConnexio);
            SQLiteDataAdapter adaptador = new SQLiteDataAdapter(ordre);
            DataSet result = new DataSet("ResultadoSQL");
            adaptador.Fill(result, "Clase");
            adaptador.Dispose();
            ordre.Dispose();
            novaConnexio.Close();
            novaConnexio.Dispose();
            if (result != null && result.Tables.Contains("Clase") && result.Tables["Clase"].Rows.Count > 0)
            {
                intCodigoNodoPadreClase = int.Parse(result.Tables["Clase"].Rows[0]["madre_id"].ToString());
            }
            return intCodigoNodoPadreClase;
        }
        #endregion Escalares - un solo resultado

        #region Matrices - varios resultados

        /// <summary>
        /// Returns the direct children of a node from Clases only, sorted by name, as a detached
        /// table.
        /// </summary>
        public static DataTable HijosDeClase(int intCodigoClase)
        {
            string strSQLnodo = "SELECT clase_id, nombre FROM Clases WHERE madre_id=" + intCodigoClase.ToString() + " ORDER BY nombre";
            SQLiteConnection novaConnexio = ConexionBDIPez();
            novaConnexio.Open();
            SQLiteCommand ordre = new SQLiteCommand(strSQLnodo, novaConnexio);
            SQLiteDataAdapter adaptador = new SQLiteDataAdapter(ordre);
            DataSet result = new DataSet("ResultadoSQL");
            adaptador.Fill(result, "Clases");
            adaptador.Dispose();
            ordre.Dispose();
            novaConnexio.Close();
            novaConnexio.Dispose();
            if (result != null && result.Tables.Contains("Clases"))
            {
                return result.Tables["Clases"].Copy();
            }
            return null;
        }

        /// <summary>
        /// Reader form of the child lookup that also includes ClasesPrevistas. The caller must
        /// dispose the reader to close its connection, and gets null on any exception.
        /// </summary>
        public static SQLiteDataReader HijosDeClaseDR(int intCodigoClase)
        {
            SQLiteDataReader drReader = null;
            string strSQLnodo = "SELECT clase_id, nombre FROM Clases WHERE (madre_id=" + intCodigoClase.ToString() +
                ") " +
                " UNION SELECT clase_id, nombre FROM ClasesPrevistas WHERE (madre_id=" + intCodigoClase.ToString() +
                ") ORDER BY nombre";
            try
            {
                SQLiteConnection novaConnexio = ConexionBDIPez();
                novaConnexio.Open();
                SQLiteCommand ordre = new SQLiteCommand(strSQLnodo, novaConnexio);
                drReader = ordre.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                drReader = null;
            }
            return drReader;
        }
        #endregion Matrices - varios resultados

        #endregion Nodos, clases

        #region SuperClases

        #region Matrices - varios resultados

        /// <summary>
        /// Lists each distinct superclass name once, in a column renamed SuperClase, sorted
        /// alphabetically.
        /// </summary>
        public static DataTable SuperClasesDefinidas()
        {
            string strOrdenSQLFamilias = "SELECT DISTINCT nombre AS SuperClase FROM SuperClases ORDER BY nombre";
            SQLiteConnection novaConnexio = ConexionBDIPez();
            novaConnexio.Open();
            SQLiteCommand ordre = new SQLiteCommand(strOrdenSQLFamilias, novaConnexio);
            SQLiteDataAdapter adaptador = new SQLiteDataAdapter(ordre);
            DataSet result = new DataSet("ResultadoSQL");
            adaptador.Fill(result, "SuperClases");
            adaptador.Dispose();
            ordre.Dispose();
            novaConnexio.Close();
            novaConnexio.Dispose();
            if (result != null && result.Tables.Contains("SuperClases"))
            {
                return result.Tables["SuperClases"].Copy();
            }
            return null;
        }

        /// <summary>
        /// Resolves a superclass name to its id and takes the class ids linked to that id in
        /// SuperClaseClases. It keeps only those with madre_id=0, that is the top-level nodes, from
        /// both class tables, sorted by name. The name is bound twice under the same parameter.
        /// </summary>
        public static DataTable OrdenesEnSuperClase(string strSuperClase)
        {
            string strOrdenSQLOrdenes = "SELECT clase_id, nombre FROM Clases"+
                " WHERE (clase_id IN (SELECT clase_id FROM SuperClaseClases WHERE (superclase_id=(SELECT superclase_id FROM SuperClases WHERE (nombre=" +
                "@superclase)))) AND madre_id=0) " +
                " UNION SELECT clase_id, nombre FROM ClasesPrevistas WHERE (clase_id IN (SELECT clase_id FROM SuperClaseClases WHERE (superclase_id=(SELECT superclase_id FROM SuperClases WHERE (nombre=" +
                "@superclase)))) AND madre_id=0) ORDER BY nombre";
            SQLiteConnection novaConnexio = ConexionBDIPez();
            novaConnexio.Open();
            SQLiteCommand ordre = new SQLiteCommand(strOrdenSQLOrdenes, novaConnexio);
            ordre.Parameters.AddWithValue("@superclase", strSuperClase);
            SQLiteDataAdapter adaptador = new SQLiteDataAdapter(ordre);
            DataSet result = new DataSet("ResultadoSQL");
            adaptador.Fill(result, "OrdenSuperClase");
            adaptador.Dispose();
            ordre.Dispose();
            novaConnexio.Close();
            novaConnexio.Dispose();
            if (result != null && result.Tables.Contains("OrdenSuperClase"))
            {
                return result.Tables["OrdenSuperClase"].Copy();
            }
            return null;
        }

        /// <summary>
        /// Finds the superclass of any node by first climbing to its top ancestor and then looking
        /// up that ancestor in SuperClaseClases. It returns an empty string when the ancestor has
        /// no superclass link.
        /// </summary>
        public static string SuperClaseDeClase(int intCodigoClase)
        {
            string strSuperClaseDeClase = string.Empty;
            int intCodigoNodoPadre = intCodigoClase;
            int intNodoMadre = GestorSQL.NodoPadreClase(intCodigoClase);
            // Example: node 40 with parent 12, 12 with parent 3, and 3 with parent 0. The loop
            // ends with intCodigoNodoPadre = 3. A node whose own parent is 0 is used as is.
            while (intNodoMadre != 0)
            {
                intCodigoNodoPadre = intNodoMadre;
                intNodoMadre = GestorSQL.NodoPadreClase(intCodigoNodoPadre);
            }
            SQLiteConnection novaConnexio = ConexionBDIPez();
            novaConnexio.Open();
            SQLiteCommand ordre = new SQLiteCommand("SELECT SuperClases.nombre FROM SuperClases INNER JOIN SuperClaseClases ON SuperClases.superclase_id = SuperClaseClases.superclase_id" +
                                                " WHERE (clase_id = " + intCodigoNodoPadre.ToString() + ")", novaConnexio);
            // ExecuteScalar returns the first column of the first row, so only one superclass name
            // is kept if the ancestor is linked to several. It returns null when there is no row.
            object superclase = ordre.ExecuteScalar();
            novaConnexio.Close();
            if (superclase != null && !DBNull.Value.Equals(superclase))
            {
                strSuperClaseDeClase = superclase.ToString();
            }
            return strSuperClaseDeClase;
        }
        #endregion Matrices - varios resultados

        #endregion SuperClases

        /// <summary>
        /// Fetches the text that describes a measurement for one fish type in one language. The
        /// language code is bound as a parameter, and the result is an empty string when there is
        /// no row.
        /// </summary>
        public static string DescripcionMedida(int intCodigoMedida, int intTipoPez, string strIdioma)
        {
            string strDescripcion = string.Empty;
            string strSQLDesc = "SELECT Descripcion FROM MedidasDescripcion WHERE Medida_id=" + intCodigoMedida.ToString() + " AND Tipo_Pez=" + intTipoPez.ToString() + " AND Idioma=@idioma";
            SQLiteConnection novaConnexio = ConexionBDIPez();
            novaConnexio.Open();
            SQLiteCommand ordre = new SQLiteCommand(strSQLDesc, novaConnexio);
            ordre.Parameters.AddWithValue("@idioma", strIdioma);
            SQLiteDataAdapter adaptador = new SQLiteDataAdapter(ordre);
            DataSet result = new DataSet("ResultadoSQL");
            adaptador.Fill(result, "DescripcionMedida");
            adaptador.Dispose();
            ordre.Dispose();
            novaConnexio.Close();
            novaConnexio.Dispose();
            if (result != null && result.Tables.Contains("DescripcionMedida") && result.Tables["DescripcionMedida"].Rows.Count > 0)
            {
                strDescripcion = result.Tables["DescripcionMedida"].Rows[0]["Descripcion"].ToString();
            }
            return strDescripcion;
        }

        /// <summary>
        /// Builds the two candidate image file names for a measurement acronym: index 0 is the .emf
        /// and index 1 the .wmf name. "LT" gives "LT.emf" and "LT.wmf". An empty acronym gives two
        /// empty strings, and callers pass a non-null acronym.
        /// </summary>
        public static string[] NombresArchivoImagenAsociadaMedida(string strAcronimoMedida)
        {
            string[] strNomArchivo = new string[2];
            strNomArchivo[0] = string.Empty;
            strNomArchivo[1] = string.Empty;
            if(strAcronimoMedida.Length>0)
            {
                strNomArchivo[0] = strAcronimoMedida+".emf";
                strNomArchivo[1] = strAcronimoMedida+".wmf";
            }
            return strNomArchivo;
        }

        /// <summary>
        /// Builds a short " (n)" suffix from the smallest casos value in MedidasIdentificacion for
        /// the class. The leading space lets it be appended straight after a name.
        /// </summary>
        public static string DescriptorNumeroIndividuosEnClase(int intCodigoClase)
        {
            string strDescriptorNumIndividuos = string.Empty;
            SQLiteConnection novaConnexio = ConexionBDIPez();
            novaConnexio.Open();
            SQLiteCommand ordre = new SQLiteCommand("SELECT  MIN(casos) AS MIN_casos FROM MedidasIdentificacion WHERE (clase_id = " + intCodigoClase.ToString()+ ")", novaConnexio);
            object numMinIndivs = ordre.ExecuteScalar();
            // MIN over no rows yields NULL, shown as " (0)". A minimum of 0 is shown as " (1)".
            // Any other minimum is shown as is, so 7 gives " (7)".
            if (DBNull.Value.Equals(numMinIndivs))
            {
                strDescriptorNumIndividuos = " (0)";
            }
            else if (long.Parse(numMinIndivs.ToString()) == 0)
            {
                strDescriptorNumIndividuos = " (1)";
            }
            else
            {
                strDescriptorNumIndividuos = " (" + numMinIndivs.ToString() + ")";
            }
            ordre.Dispose();
            novaConnexio.Close();
            novaConnexio.Dispose();
            return strDescriptorNumIndividuos;
        }

        #region Crear View
        /// <summary>
        /// Creates the clasestotales view, which merges Clases and ClasesPrevistas; the export
        /// queries below read from it.
        /// </summary>
        private void CrearViewClasesTotales()
        {
            SQLiteConnection novaConnexio = ConexionBDIPez();
            novaConnexio.Open();
            string strOrdenSQL = "CREATE VIEW clasestotales as Select nombre, nivel, clase_id, madre_id from clases Union Select nombre, nivel, clase_id, madre_id from clasesprevistas;";

            SQLiteCommand ordre = new SQLiteCommand(strOrdenSQL, novaConnexio);
            // CREATE VIEW fails once the view exists, and the empty catch swallows that error, so
            // every call after the first has no effect and no exception reaches the caller.
            try
            {
                ordre.ExecuteNonQuery();
            }
            catch { }
            novaConnexio.Close();
            novaConnexio.Dispose();
        }
        #endregion

        #region Extreure llistat complet espècies amb taxonimia

        /// <summary>
        /// Chooses the ORDER BY clauses used by ListaCompletaOrdFamGenEspecies. NoOrder adds none.
        /// SpeciesAlpha and SpeciesCod sort only the species table. TaxoCod and TaxoAlpha sort
        /// every level, by id or by name.
        /// </summary>
        public enum OrderType 
        {
            NoOrder,
            SpeciesAlpha,
            SpeciesCod,
            TaxoCod,
            TaxoAlpha
        }


        /// <summary>
        /// Loads superclasses, orders, families, genera and species into one DataSet on a single
        /// connection, links them with four DataRelations and returns tables and relations
        /// together. The tables stay inside the DataSet, so GetChildRows on the returned relations
        /// keeps working for the CSV methods.
        /// </summary>
        public ListaCompletaTablesRelations ListaCompletaOrdFamGenEspecies(OrderType ordertype)
        {
            string strOrdenSQL;

            SQLiteConnection novaConnexio = ConexionBDIPez();
            novaConnexio.Open();
            // The view must exist before the order, family, genus and species queries run. It is
            // created on a separate connection before any of them execute.
            CrearViewClasesTotales();

            ListaCompletaTablesRelations listacompleta = new ListaCompletaTablesRelations();
            DataSet result = new DataSet("ResultadoSQL");
            #region Superclasses
            strOrdenSQL = "SELECT SuperClases.nombre ,SuperClases.superclase_id superclase_id FROM SuperClases";

            if (ordertype == OrderType.TaxoCod) strOrdenSQL += " order by superclase_id";
            if (ordertype == OrderType.TaxoAlpha) strOrdenSQL += " order by SuperClases.nombre";

            SQLiteCommand ordreSuperclases = new SQLiteCommand(strOrdenSQL.ToString(), novaConnexio);
            SQLiteDataAdapter adaptadorSuperclases = new SQLiteDataAdapter(ordreSuperclases);

            adaptadorSuperclases.Fill(result, "SuperClases");
            #endregion

            #region Ordenes
            // Orders come from nivel=1 rows that have a SuperClaseClases link. An order with no
            // superclass link is absent, and so are its descendants in every export.
            strOrdenSQL = "select nombre , clasestotales.clase_id  , superclaseclases.superclase_id  from clasestotales inner join superclaseclases On clasestotales.clase_id=superclaseclases.clase_id where nivel=1 ";

            if (ordertype == OrderType.TaxoCod) strOrdenSQL += " order by clasestotales.clase_id";
            if (ordertype == OrderType.TaxoAlpha) strOrdenSQL += " order by nombre";

            SQLiteCommand ordreOrdenes = new SQLiteCommand(strOrdenSQL.ToString(), novaConnexio);
            SQLiteDataAdapter adaptadorOrdenes = new SQLiteDataAdapter(ordreOrdenes);

            adaptadorOrdenes.Fill(result, "Ordenes");
            #endregion

            #region Families
            // Families, genera and species are nivel 2, 3 and 4 rows of the view, each carrying
            // madre_id so that it can be tied to its parent table.
            strOrdenSQL = "select nombre , clase_id , madre_id from clasestotales where nivel=2";

            if (ordertype == OrderType.TaxoCod) strOrdenSQL += " order by clase_id";
            if (ordertype == OrderType.TaxoAlpha) strOrdenSQL += " order by nombre";

            SQLiteCommand ordreFamilies = new SQLiteCommand(strOrdenSQL.ToString(), novaConnexio);
            SQLiteDataAdapter adaptadorFamilies = new SQLiteDataAdapter(ordreFamilies);

            adaptadorFamilies.Fill(result, "Familias");
            #endregion

            #region Generos
            strOrdenSQL = "select nombre , clase_id , madre_id from clasestotales where nivel=3";

            if (ordertype == OrderType.TaxoCod) strOrdenSQL += " order by clase_id";
            if (ordertype == OrderType.TaxoAlpha) strOrdenSQL += " order by nombre";

            SQLiteCommand ordreGeneros = new SQLiteCommand(strOrdenSQL.ToString(), novaConnexio);
            SQLiteDataAdapter adaptadorGeneros = new SQLiteDataAdapter(ordreGeneros);

            adaptadorGeneros.Fill(result, "Generos");
            #endregion

            #region Species
            strOrdenSQL = "select nombre , clase_id , madre_id from clasestotales where nivel=4";
            
            if (ordertype == OrderType.TaxoCod) strOrdenSQL += " order by clase_id";
            if (ordertype == OrderType.SpeciesCod) strOrdenSQL += " order by clase_id";
            if (ordertype == OrderType.SpeciesAlpha) strOrdenSQL += " order by nombre";
            if (ordertype == OrderType.TaxoAlpha) strOrdenSQL += " order by nombre";

            SQLiteCommand ordreSpecies = new SQLiteCommand(strOrdenSQL.ToString(), novaConnexio);
            SQLiteDataAdapter adaptadorSpecies = new SQLiteDataAdapter(ordreSpecies);

            adaptadorSpecies.Fill(result, "Especies");
            #endregion

            // Each relation ties a parent id column to the child's madre_id (for orders, to their
            // superclase_id), so that GetChildRows walks one level down. The table name
            // "Superclases" here finds "SuperClases" because the DataTableCollection lookup falls
            // back to a case-insensitive match.
            listacompleta.SuperClassOrder = result.Relations.Add("SuperClassOrder", result.Tables["Superclases"].Columns["superclase_id"], result.Tables["Ordenes"].Columns["superclase_id"]);
            // The false argument stops this relation from adding unique and foreign-key
            // constraints between Ordenes and Familias. The other three relations use the default,
            // which creates them.
            listacompleta.OrderFamily = result.Relations.Add("ordenesFamilias", result.Tables["Ordenes"].Columns["clase_id"], result.Tables["Familias"].Columns["madre_id"], false);
            listacompleta.FamilyGenus = result.Relations.Add("FamiliasGeneros", result.Tables["Familias"].Columns["clase_id"], result.Tables["Generos"].Columns["madre_id"]);
            listacompleta.GenusSpecies = result.Relations.Add("GenerosEspecies", result.Tables["Generos"].Columns["clase_id"], result.Tables["Especies"].Columns["madre_id"]);

            listacompleta.SuperClasses = result.Tables["SuperClases"];
            listacompleta.Orders = result.Tables["Ordenes"];
            listacompleta.Families = result.Tables["Familias"];
            listacompleta.Genus = result.Tables["Generos"];
            listacompleta.Species = result.Tables["Especies"];

            adaptadorSpecies.Dispose();
            ordreSpecies.Dispose();

            novaConnexio.Close();
            novaConnexio.Dispose();
            return listacompleta;
        }

       

        /// <summary>
        /// Flat export of the whole tree with no filters and no ordering: one CSV line per species.
        /// </summary>
        public List<string> ListaCompletaACSVNoStructured()
        {
            return  ListaCompletaACSVNOSTRUC(ListaCompletaOrdFamGenEspecies(OrderType.NoOrder),null,null,null,null,null,false);
        }

        /// <summary>
        /// Writes one line per species that carries its superclass, order, family and genus names.
        /// When AND is true, every non-null filter set must contain the node at its level. An empty
        /// set then drops everything, because the check skips any subtree whose node is missing
        /// from the set.
        /// </summary>
        public List<string> ListaCompletaACSVNOSTRUC(ListaCompletaTablesRelations lista, HashSet<int> Filterclases, HashSet<int> Filterorders, HashSet<int> Filterfamilies, HashSet<int> Filtergenus, HashSet<int> Filterspecies, bool AND)
        {
            List<string> ret = new List<string>();
            string strlinea, strclase, strorden, strfamilia, strgenero, strespecie;
            int clase;

            string linea = "\"Subclass\";\" Order\";\" Family\";\" Genus\";\" Species\";";
            ret.Add(linea);
            foreach (System.Data.DataRow superclase in lista.SuperClasses.Rows)
            {
                List<string> li0 = new List<string>();
                clase = int.Parse(superclase["superclase_id"].ToString());
                // In this method strclase ends up holding the order's name, strorden the family's
                // name and strfamilia the genus's name, matching the Order, Family and Genus
                // header columns.
                if (AND && Filterclases != null && !Filterclases.Contains(clase)) continue;
                strlinea = superclase["nombre"].ToString();

                foreach (System.Data.DataRow orden in superclase.GetChildRows(lista.SuperClassOrder))
                {
                    List<string> li1 = new List<string>();
                    clase = int.Parse(orden["clase_id"].ToString());
                    if (AND && Filterorders != null && !Filterorders.Contains(clase)) continue;
                    strclase = orden["nombre"].ToString();

                    foreach (System.Data.DataRow family in orden.GetChildRows(lista.OrderFamily))
                    {
                        List<string> li2 = new List<string>();
                        clase = int.Parse(family["clase_id"].ToString());
                        if (AND && Filterfamilies != null && !Filterfamilies.Contains(clase)) continue;
                        strorden = family["nombre"].ToString();

                        foreach (System.Data.DataRow genus in family.GetChildRows(lista.FamilyGenus))
                        {
                            clase = int.Parse(genus["clase_id"].ToString());
                            if (AND && Filtergenus != null && !Filtergenus.Contains(clase)) continue;
                            strfamilia = genus["nombre"].ToString();

                            List<string> li3 = new List<string>();
                            foreach (System.Data.DataRow espece in genus.GetChildRows(lista.GenusSpecies))
                            {
                                clase = int.Parse(espece["clase_id"].ToString());
                                if (AND && Filterspecies != null && !Filterspecies.Contains(clase)) continue;


                                // Inclusion is an OR across levels: a species is kept when any
                                // non-empty filter set contains its superclass, order, family,
                                // genus or species id. For example, with only Filtergenus = {55},
                                // only species under genus 55 are kept.
                                bool include = false;

                                clase = int.Parse(superclase["superclase_id"].ToString());
                                if (Filterclases != null && Filterclases.Count > 0 && Filterclases.Contains(clase)) include = true;

                                clase = int.Parse(orden["clase_id"].ToString());
                                if (Filterorders != null && Filterorders.Count > 0 && Filterorders.Contains(clase)) include = true;

                                clase = int.Parse(family["clase_id"].ToString());
                                if (Filterfamilies != null && Filterfamilies.Count > 0 && Filterfamilies.Contains(clase)) include = true;

                                clase = int.Parse(genus["clase_id"].ToString());
                                if (Filtergenus != null && Filtergenus.Count > 0 && Filtergenus.Contains(clase)) include = true;

                                clase = int.Parse(espece["clase_id"].ToString());
                                if (Filterspecies != null && Filterspecies.Count > 0 && Filterspecies.Contains(clase)) include = true;

                                // When all five sets are null, every species passes. When some set
                                // is non-null but empty and no other set matches, nothing passes.
                                if (Filterclases == null && Filterorders == null && Filterfamilies == null && Filtergenus == null && Filterspecies == null) include = true;
                                if (!include) continue;

                                strespecie = espece["nombre"].ToString();
                                // The species name is written last without quotes and with no
                                // trailing separator, unlike the quoted ancestor fields.
                                linea = "\"" + strlinea + "\";\"" + strclase + "\";\"" + strorden + "\";\"" + strfamilia + "\";" + strespecie;

                                ret.Add(linea);
                            }

                        }
                    }
                }

            }

            return ret;
        }   



         /// <summary>
         /// Variant of the flat export that uses long ids, a caller-chosen field separator and an
         /// extra, always empty Map exists column. It reads columns named claseID, clase, ordenID,
         /// orden, familiaid, familia, generoid, genero, especieid and especie, so the tables
         /// passed in must carry those columns. Only the AND filtering step runs, so with AND false
         /// every species is written.
         /// </summary>
         public List<string> ListaCompletaACSVNoStructured(ListaCompletaTablesRelations lista, HashSet<long> Filterclases, HashSet<long> Filterorders, HashSet<long> Filterfamilies, HashSet<long> Filtergenus, HashSet<long> Filterspecies, bool AND,string decimalSeparator,string CSVFieldSeparator)
        {
            List<string> ret = new List<string>();
            string strlinea, strclase, strorden, strfamilia, strgenero, strespecie;
            long clase;

            // An empty separator falls back to ";". The decimalSeparator argument is not read in
            // this method.
            if (CSVFieldSeparator == "") CSVFieldSeparator = ";";

            string linea = "\"Class\"" + CSVFieldSeparator + "\" Order\"" + CSVFieldSeparator + "\" Family\"" + CSVFieldSeparator + "\" Genus\"" + CSVFieldSeparator + "\" Species\"" + CSVFieldSeparator +  "\" Map exists\"" + CSVFieldSeparator;
            ret.Add(linea);
            foreach (System.Data.DataRow superclase in lista.SuperClasses.Rows)
            {
                List<string> li0 = new List<string>();
                clase = long.Parse(superclase["claseID"].ToString());
                if (AND && Filterclases != null && !Filterclases.Contains(clase)) continue;
                strlinea = superclase["clase"].ToString();

                foreach (System.Data.DataRow orden in superclase.GetChildRows(lista.SuperClassOrder))
                {
                    List<string> li1 = new List<string>();
                    clase = long.Parse(orden["ordenID"].ToString());
                    if (AND && Filterorders != null && !Filterorders.Contains(clase)) continue;
                    strclase = orden["orden"].ToString();

                    foreach (System.Data.DataRow family in orden.GetChildRows(lista.OrderFamily))
                    {
                        List<string> li2 = new List<string>();
                        clase = long.Parse(family["familiaid"].ToString());
                        if (AND && Filterfamilies != null && !Filterfamilies.Contains(clase)) continue;
                        strorden = family["familia"].ToString();
                      

                        foreach (System.Data.DataRow genus in family.GetChildRows(lista.FamilyGenus))
                        {
                            clase = long.Parse(genus["generoid"].ToString());
                            if (AND && Filtergenus != null && !Filtergenus.Contains(clase)) continue;
                            strfamilia = genus["genero"].ToString();
                            

                            foreach (System.Data.DataRow espece in genus.GetChildRows(lista.GenusSpecies))
                            {
                                clase = long.Parse(espece["especieid"].ToString());
                                if (AND && Filterspecies != null && !Filterspecies.Contains(clase)) continue;

                                strespecie = espece["especie"].ToString();

                                string tienemapa = "";

                                linea = "\"" + strlinea + "\"" + CSVFieldSeparator + "\"" + strclase + "\"" + CSVFieldSeparator + "\"" + strorden + "\"" + CSVFieldSeparator + "\"" + strfamilia + "\"" + CSVFieldSeparator + "\"" + strespecie + "\"" + CSVFieldSeparator + "\"" + tienemapa + "\"";

                                ret.Add(linea);
                                // DoEvents pumps the WinForms message queue after each line, so
                                // the window keeps repainting during a long export. It also lets
                                // other UI events run inside this loop.
                                System.Windows.Forms.Application.DoEvents();

                            }

                        }
                    }
                }

            }

            return ret;
        }   


        /// <summary>
        /// Grouped export of the whole tree with subtotals, with no filters and the tables in
        /// database order.
        /// </summary>
        public List<string> ListaCompletaACSV()
        {
            return ListaCompletaACSV(ListaCompletaOrdFamGenEspecies(OrderType.NoOrder));
        }

        public List<string> ListaCompletaACSV(ListaCompletaTablesRelations lista)
        {
            // Calls the three-argument overload with no species filter, which leaves every filter
            // null so that every species is included.
            return ListaCompletaACSV(lista, (HashSet<int>)null, false);
        }
        
        /// <summary>
        /// Loads the tree unordered and then applies the given filters in the grouped export.
        /// </summary>
        public List<string> ListaCompletaACSV(HashSet<int> Filterclases, HashSet<int> Filterorders, HashSet<int> Filterfamilies, HashSet<int> Filtergenus, HashSet<int> Filterspecies, bool AND)
        {
            return ListaCompletaACSV(ListaCompletaOrdFamGenEspecies(OrderType.NoOrder), Filterclases, Filterorders, Filterfamilies, Filtergenus, Filterspecies, AND);
        }
        
        /// <summary>
        /// Writes a grouped CSV in which each superclass, order, family and genus gets its own
        /// header line with its species count in the sixth column. The species lines follow under
        /// their genus. Each level's lines are first gathered in a list (li3 for a genus, li2 for a
        /// family, li1 for an order, li0 for a superclass), and a header and its list are copied up
        /// only when the count is non-zero, so branches with no kept species vanish.
        /// </summary>
        public List<string> ListaCompletaACSV(ListaCompletaTablesRelations lista, HashSet<int> Filterclases, HashSet<int> Filterorders, HashSet<int> Filterfamilies, HashSet<int> Filtergenus, HashSet<int> Filterspecies, bool AND)
        {
            List<string> ret = new List<string>();
            string strlinea, strclase, strorden, strfamilia, strgenero, strespecie;
            string linclase = "";
            string linorden = "";
            string linfamilia = "";
            string lingenero = "";
            int nesp, totalnesp, totalnespr, totalnesorder, totalnesclass, clase;
            bool include;

              string linea = "\"Subclass\";\" Order\";\" Family\";\" Genus\";\" Species\";\" Total Species\";";
              ret.Add(linea);

            // Counters reset at their own level: totalnesorder per superclass, totalnesclass per
            // order, totalnespr per family and totalnesp per genus. Each one sums the level below
            // it.
            foreach (System.Data.DataRow superclase in lista.SuperClasses.Rows)
            {
                totalnesorder = 0;
                List<string> li0 = new List<string>();
                clase = int.Parse(superclase["superclase_id"].ToString());
                // The AND and OR filter rules are the same as in ListaCompletaACSVNOSTRUC.
                if (AND && Filterclases != null && !Filterclases.Contains(clase)) continue;
                strlinea = superclase["nombre"].ToString();

                foreach (System.Data.DataRow orden in superclase.GetChildRows(lista.SuperClassOrder))
                {
                    totalnesclass = 0;
                    List<string> li1 = new List<string>();
                    clase = int.Parse(orden["clase_id"].ToString());
                    if (AND && Filterorders != null && !Filterorders.Contains(clase)) continue;
                    strclase = orden["nombre"].ToString();

                    foreach (System.Data.DataRow family in orden.GetChildRows(lista.OrderFamily))
                    {
                        totalnespr = 0;
                        List<string> li2 = new List<string>();
                        clase = int.Parse(family["clase_id"].ToString());
                        if (AND && Filterfamilies != null && !Filterfamilies.Contains(clase)) continue;
                        strorden = family["nombre"].ToString();

                        foreach (System.Data.DataRow genus in family.GetChildRows(lista.FamilyGenus))
                        {
                            clase = int.Parse(genus["clase_id"].ToString());
                            if (AND && Filtergenus != null && !Filtergenus.Contains(clase)) continue;
                            strfamilia = genus["nombre"].ToString();
                            totalnesp = 0;

                            List<string> li3 = new List<string>();
                            foreach (System.Data.DataRow espece in genus.GetChildRows(lista.GenusSpecies))
                            {

                                clase = int.Parse(espece["clase_id"].ToString());
                                if (AND && Filterspecies != null && !Filterspecies.Contains(clase)) continue;


                                include = false;

                                clase = int.Parse(superclase["superclase_id"].ToString());
                                if (Filterclases != null && Filterclases.Count > 0 && Filterclases.Contains(clase)) include = true;

                                clase = int.Parse(orden["clase_id"].ToString());
                                if (Filterorders != null && Filterorders.Count > 0 && Filterorders.Contains(clase)) include = true;

                                clase = int.Parse(family["clase_id"].ToString());
                                if (Filterfamilies != null && Filterfamilies.Count > 0 && Filterfamilies.Contains(clase)) include = true;

                                clase = int.Parse(genus["clase_id"].ToString());
                                if (Filtergenus != null && Filtergenus.Count > 0 && Filtergenus.Contains(clase)) include = true;

                                clase = int.Parse(espece["clase_id"].ToString());
                                if (Filterspecies != null && Filterspecies.Count > 0 && Filterspecies.Contains(clase)) include = true;

                                if (Filterclases == null && Filterorders == null && Filterfamilies == null && Filtergenus == null && Filterspecies == null) include = true;
                                if (!include) continue;

                                strespecie = espece["nombre"].ToString();
                                linea = "\"\";\"\";\"\";\"\";\"" + strespecie + "\";";

                                // A species line leaves the first four columns empty and puts the
                                // name in the fifth.
                                li3.Add(linea);
                                totalnesp++;
                                
                            }

                            // The header goes in before the lines it counts. Example: in family F,
                            // genus A with 2 species and genus B with 3 give F's line the total 5.
                            // F's line is followed by A's line with 2 and its species, then by B's
                            // line with 3 and its species.
                            if (totalnesp != 0)
                            {
                                totalnespr += totalnesp;
                                linea = "\"\";\"\";\"\";\"" + strfamilia + "\";\"\";\"" + totalnesp.ToString() + "\";";

                                li2.Add(linea);
                                li2.AddRange (li3);
                            }
                        }
                            // Family header: the family name goes in the third column and
                            // totalnespr is added to the running total of its order.
                            if (totalnespr != 0)
                            {
                                totalnesclass = totalnespr+totalnesclass;
                                linea = "\"\";\"\";\"" + strorden + "\";\"\";\"\";\"" + totalnespr.ToString() + "\";";

                                li1.Add(linea);
                                li1.AddRange(li2);
                            }
                    }
                    // Order header: the order name goes in the second column with the sum over its
                    // families.
                    if (totalnesclass != 0)
                    {
                        totalnesorder = totalnesclass+totalnesorder;
                        linea = "\"\";\"" + strclase + "\";\"\";\"\";\"\";\"" + totalnesclass.ToString() + "\";";
                        li0.Add(linea);
                        li0.AddRange(li1);

                    }
                }
                // Superclass header: the name goes in the first column, then the superclass's
                // whole gathered block is added to the output.
                if (totalnesorder != 0)
                {
                    linea = "\"" + strlinea + "\";\"\";\"\";\"\";\"\";\"" + totalnesorder.ToString() + "\";";
                    ret.Add(linea);
                    ret.AddRange(li0);
                }
            }


            return ret;
        }

        /// <summary>
        /// Filters by species id only. It always forwards false as AND, so the AND argument given
        /// here has no effect, and a species is kept when Filterspecies contains it or when
        /// Filterspecies is null.
        /// </summary>
        public List<string> ListaCompletaACSV(ListaCompletaTablesRelations lista, HashSet<int> Filterspecies, bool AND)
        {
            return ListaCompletaACSV(lista, (HashSet<int>)null, (HashSet<int>)null, (HashSet<int>)null, (HashSet<int>)null,  Filterspecies,  false);
        }

        #endregion

        #region Extreure llista de totes les espècies amb taxonimia, agrupat per superclasse, ordre, familia, genere

        /// <summary>
        /// Writes one line per kept species with no header row and no counts. A name that repeats
        /// the one on the previously written line is blanked, so each superclass, order, family and
        /// genus name appears only on the first line of its group.
        /// </summary>
        public List<string> ListaCompletaEspeciesACSV(ListaCompletaTablesRelations lista, HashSet<int> Listspecies, HashSet<int> Filterclases, HashSet<int> Filterorders, HashSet<int> Filterfamilies, HashSet<int> Filtergenus, HashSet<int> Filterspecies)
        {
            List<string> ret = new List<string>();
            string strlinea, strclase, strorden, strfamilia, strgenero, strespecie;
            string linclase = "";
            string linorden = "";
            string linfamilia = "";
            string lingenero = "";
            int  clase;
            bool include;
            
            foreach (System.Data.DataRow superclase in lista.SuperClasses.Rows)
            {
                
                strlinea = superclase["nombre"].ToString();

                foreach (System.Data.DataRow orden in superclase.GetChildRows(lista.SuperClassOrder))
                {
                    
                    strclase = orden["nombre"].ToString();

                    foreach (System.Data.DataRow family in orden.GetChildRows(lista.OrderFamily))
                    {
                        
                        strorden = family["nombre"].ToString();

                        foreach (System.Data.DataRow genus in family.GetChildRows(lista.FamilyGenus))
                        {
                            strfamilia = genus["nombre"].ToString();
                            

                            foreach (System.Data.DataRow espece in genus.GetChildRows(lista.GenusSpecies))
                            {

                                clase = int.Parse(espece["clase_id"].ToString());
                                // Listspecies is a strict membership test applied before the other
                                // filters; null lets every species through this step.
                                if (Listspecies!= null && !Listspecies.Contains(clase)) continue;

                                // Unlike the other exports, there is no case here for all filters
                                // being null. A species is written only when at least one
                                // non-empty filter set contains one of its ids, so with all five
                                // null or empty nothing is output.
                                include = false;
                                
                                clase = int.Parse(superclase["superclase_id"].ToString());
                                if (Filterclases != null && Filterclases.Count > 0 && Filterclases.Contains(clase)) include = true;

                                clase = int.Parse(orden["clase_id"].ToString());
                                if (Filterorders != null && Filterorders.Count > 0 && Filterorders.Contains(clase)) include = true;

                                clase = int.Parse(family["clase_id"].ToString());
                                if (Filterfamilies != null && Filterfamilies.Count > 0 && Filterfamilies.Contains(clase)) include = true;

                                clase = int.Parse(genus["clase_id"].ToString());
                                if (Filtergenus != null && Filtergenus.Count > 0 && Filtergenus.Contains(clase)) include = true;

                                clase = int.Parse(espece["clase_id"].ToString());
                                if (Filterspecies != null && Filterspecies.Count > 0 && Filterspecies.Contains(clase)) include = true;

                                if(!include) continue;
                                // The loop variables themselves are overwritten with "", so they
                                // stay blank for the remaining species of the same node. They are
                                // refilled only when the loop moves on to the next superclass,
                                // order, family or genus.
                                if (strlinea == linclase) strlinea = "";
                                linclase = strlinea;
                                if (strclase == linorden) strclase = ""; else linorden = strclase;
                                if (strorden == linfamilia) strorden = ""; else linfamilia = strorden;
                                if (strfamilia == lingenero) strfamilia = ""; else lingenero = strfamilia;
                                strespecie = espece["nombre"].ToString();


                                // Example: species S1 and S2 of genus G in family F give
                                // "Sc";"O";"F";"G";"S1"; and then "";"";"";"";"S2";. A species
                                // whose ancestors were all blanked still keeps its own name.
                                string linea = "\"" + strlinea + "\";\"" + strclase + "\";\"" + strorden + "\";\"" + strfamilia + "\";\"" + strespecie + "\";";

                                ret.Add(linea);
                            }

                        }
                    }
                }

            }

            return ret;
        }     

        #endregion

    }
}
