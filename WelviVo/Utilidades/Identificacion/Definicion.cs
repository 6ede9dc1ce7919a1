namespace WelviVo.Utilidades.Identificacion
{
    /// <summary>
    /// Constantes de la identificación.
    /// </summary>
    public static class Definicion
    {
        /// <summary>
        /// Medida a la que se proporcionan las demás: M1, la longitud total.
        /// </summary>
        public const int MedidaProporcionada = 1;

        /// <summary>
        /// Prefijo del nombre de una medida (M1, M2...).
        /// </summary>
        public const string PrefijoMedida = "M";

        /// <summary>
        /// Niveles de clasificación: orden, familia, género y especie.
        /// </summary>
        public const int NivelMaximoClasificacion = 4;

        /// <summary>
        /// Prefijo de las copias temporales desencriptadas de las imágenes.
        /// </summary>
        public const string PrefijoImagenTemporal = "_tmp_";
    }

    /// <summary>
    /// Datos de la identificación.
    /// </summary>
    public class DatoIdentificacion
    {
        /// <summary>
        /// Tipo de dato: Indefinido (0) es la ausencia de clase.
        /// </summary>
        public enum Tipo
        {
            Indefinido = 0
        }
    }

    /// <summary>
    /// Línea del archivo de entrada procesada, identificada o no, con el registro y el mensaje.
    /// </summary>
    public delegate void OnNuevaLineaProcesada(bool bolIdentificado, object[] arrayRegistro, string strMensaje);

    /// <summary>
    /// Fin del proceso del archivo de entrada.
    /// </summary>
    public delegate void OnFinDeProceso();

    /// <summary>
    /// Proceso terminado por un error en la cabecera del archivo de entrada.
    /// </summary>
    public delegate void OnExcepcionProceso(string strMensaje);
}
