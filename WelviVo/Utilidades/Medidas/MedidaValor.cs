/*
 * Converts measurement text to double under several fixed number formats and builds the matching
 * format patterns and decimal separators. The cultures are captured once, in static fields that
 * other members read by key ("Local", "Invariante", "ES", "EN", "US"); any other key falls back to
 * the invariant culture. The conversion methods return 0 instead of throwing when the text cannot
 * be parsed.
 */
namespace WelviVo.Utilidades.Medidas
{
    using System;
    using System.Globalization;

    #region MedidaValor

    static class MedidaValor
    {
        #region Métodos de Conversión.

        /// <summary>
        /// Accepts either '.' or ',' as the decimal mark: "12.5" becomes "12,5" and parses as 12.5
        /// under es-ES. Text that ends up with more than one comma, such as "1,234.5", fails and
        /// returns 0, and so does an empty string.
        /// </summary>
        public static double FromString(string strCadena)
        {
            double dblValor = 0;

            if (strCadena.Length > 0)
            {
                try
                {
                    dblValor = Double.Parse(strCadena.Replace('.', ','), MedidaValor.FormatoES);
                }
                catch
                {
                    dblValor = 0;
                }
            }

            return dblValor;
        }

        /// <summary>
        /// The named culture's group separator is first replaced by its decimal separator, and the
        /// result is then parsed in that culture. Unknown names use the invariant culture. Any
        /// parse failure leaves 0.
        /// </summary>
        public static double FromString(string strCadena, string strLocalizacion)
        {
            double dblValor = 0;

            if (strCadena.Length > 0)
            {
                try
                {
                    // The replacement makes a group separator act as the decimal mark; for example
                    // "1,5" under "US" becomes "1.5" and parses as 1.5.
                    switch (strLocalizacion)
                    {
                        case "Local":
                            dblValor = Double.Parse(strCadena.Replace(MedidaValor.FormatoLocal.NumberGroupSeparator, MedidaValor.FormatoLocal.NumberDecimalSeparator), MedidaValor.FormatoLocal);
                            break;
                        case "Invariante":
                            dblValor = Double.Parse(strCadena.Replace(MedidaValor.FormatoInvariante.NumberGroupSeparator, MedidaValor.FormatoInvariante.NumberDecimalSeparator), MedidaValor.FormatoInvariante);
                            break;
                        case "ES":
                            dblValor = Double.Parse(strCadena.Replace(MedidaValor.FormatoES.NumberGroupSeparator, MedidaValor.FormatoES.NumberDecimalSeparator), MedidaValor.FormatoES);
                            break;
                        case "EN":
                            dblValor = Double.Parse(strCadena.Replace(MedidaValor.FormatoEN.NumberGroupSeparator, MedidaValor.FormatoEN.NumberDecimalSeparator), MedidaValor.FormatoEN);
                            break;
                        case "US":
                            dblValor = Double.Parse(strCadena.Replace(MedidaValor.FormatoUS.NumberGroupSeparator, MedidaValor.FormatoUS.NumberDecimalSeparator), MedidaValor.FormatoUS);
                            break;
                        // Unknown keys behave exactly like "Invariante".
                        default:
                            dblValor = Double.Parse(strCadena.Replace(MedidaValor.FormatoInvariante.NumberGroupSeparator, MedidaValor.FormatoInvariante.NumberDecimalSeparator), MedidaValor.FormatoInvariante);
                            break;
                    }
                }
                catch
                {
                }
            }

            return dblValor;
        }

        #endregion Métodos de Conversión.

        #region Estructuras de Formato Local.

        public static NumberFormatInfo FormatoES = CultureInfo.GetCultureInfo("es-ES").NumberFormat;
        public static NumberFormatInfo FormatoEN = CultureInfo.GetCultureInfo("en-GB").NumberFormat;
        public static NumberFormatInfo FormatoUS = CultureInfo.GetCultureInfo("en-US").NumberFormat;
        /// <summary>
        /// Captures the current culture when the class is first initialized; later changes to
        /// CultureInfo.CurrentCulture are not reflected.
        /// </summary>
        public static NumberFormatInfo FormatoLocal = CultureInfo.CurrentCulture.NumberFormat;
        public static NumberFormatInfo FormatoInvariante = CultureInfo.InvariantCulture.NumberFormat;

        /// <summary>
        /// Patrón numérico de las medidas (sin separador de miles), con los decimales de la cultura local.
        /// </summary>
        public static string Formato = PatronFormatoNumerico(false);

        /// <summary>
        /// Valor inicial de una medida pendiente de introducir; es negativo para distinguirlo de cualquier medida.
        /// </summary>
        public const int ValorInicio = -1;

        #endregion Estructuras de Formato Local.

        #region ...

        /// <summary>
        /// Appends as many '0' digits as the local culture's NumberDecimalDigits: with 2 digits it
        /// gives "#0.00", or "#,##0.00" with the thousands separator. It relies on FormatoLocal
        /// being initialized before Formato, which the textual order of the field initializers
        /// ensures.
        /// </summary>
        public static string PatronFormatoNumerico(bool bolSeparadorMiles)
        {
            string strResultado = string.Empty;

            if (bolSeparadorMiles)
            {
                strResultado = "#,##0.";
            }
            else
            {
                strResultado = "#0.";
            }

            strResultado = strResultado.PadRight(strResultado.Length + MedidaValor.FormatoLocal.NumberDecimalDigits, '0');

            return strResultado;
        }

        /// <summary>
        /// Uses the same keys as FromString, and unknown keys return the invariant separator.
        /// </summary>
        public static string SeparadorDecimalFormatoNumerico(string strLocalizacion)
        {
            string strResultado = string.Empty;

            switch (strLocalizacion)
            {
                case "Local":
                    strResultado = MedidaValor.FormatoLocal.NumberDecimalSeparator;
                    break;
                case "Invariante":
                    strResultado = MedidaValor.FormatoInvariante.NumberDecimalSeparator;
                    break;
                case "ES":
                    strResultado = MedidaValor.FormatoES.NumberDecimalSeparator;
                    break;
                case "EN":
                    strResultado = MedidaValor.FormatoEN.NumberDecimalSeparator;
                    break;
                case "US":
                    strResultado = MedidaValor.FormatoUS.NumberDecimalSeparator;
                    break;
                default:
                    strResultado = MedidaValor.FormatoInvariante.NumberDecimalSeparator;
                    break;
            }

            return strResultado;
        }

        #endregion ...
    }

    #endregion MedidaValor
}
