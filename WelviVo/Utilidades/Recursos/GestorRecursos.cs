/*
 * Turns the language settings into resource text and language lists. One method picks a localized
 * resource set from the default-language setting and returns the string for a key. The other two
 * read the comma-separated multi-query language setting: one returns it as a trimmed array, the
 * other as a quoted, comma-joined list for an SQL IN clause. All three read Settings.Default on
 * every call, so a changed setting applies to the next call. When the multi-query setting is
 * empty, both list methods fall back to the single default language.
 */
using System;
using System.Text;
using WelviVo.Properties;

namespace WelviVo.Utilidades.Recursos
{
    class GestorRecursos
    {
        /// <summary>
        /// Looks the string up in the resource set for the chosen language. An empty language uses
        /// the neutral WelviVoTexto set; an unlisted code returns string.Empty. A missing key returns
        /// null from GetString.
        /// </summary>
        public static string CadenaTexto(string strIdentificador)
        {
            string strcadena = string.Empty;

            if (Properties.Settings.Default.IdiomaDefecto == string.Empty)
            {
                strcadena = Resources.WelviVoTexto.ResourceManager.GetString(strIdentificador);
            }
            else
            {
                // Codes are compared exactly and case-sensitively, so "en" matches no branch and
                // falls through to the empty result.
                if (Properties.Settings.Default.IdiomaDefecto == "EN")
                {
                    strcadena = Resources.WelviVoTexto_en.ResourceManager.GetString(strIdentificador);
                }
                else if (Properties.Settings.Default.IdiomaDefecto == "ES")
                {
                    strcadena = Resources.WelviVoTexto_es.ResourceManager.GetString(strIdentificador);
                }
                else if (Properties.Settings.Default.IdiomaDefecto == "IT")
                {
                    strcadena = Resources.WelviVoTexto_it.ResourceManager.GetString(strIdentificador);
                }
                else if (Properties.Settings.Default.IdiomaDefecto == "PT")
                {
                    strcadena = Resources.WelviVoTexto_pt.ResourceManager.GetString(strIdentificador);
                }
                else if (Properties.Settings.Default.IdiomaDefecto == "DE")
                {
                    strcadena = Resources.WelviVoTexto_de.ResourceManager.GetString(strIdentificador);
                }
                else if (Properties.Settings.Default.IdiomaDefecto == "EL")
                {
                    strcadena = Resources.WelviVoTexto_el.ResourceManager.GetString(strIdentificador);
                }
                else if (Properties.Settings.Default.IdiomaDefecto == "FR")
                {
                    strcadena = Resources.WelviVoTexto_fr.ResourceManager.GetString(strIdentificador);
                }
                else if (Properties.Settings.Default.IdiomaDefecto == "RU")
                {
                    strcadena = Resources.WelviVoTexto_ru.ResourceManager.GetString(strIdentificador);
                }
                else if (Properties.Settings.Default.IdiomaDefecto == "ZH")
                {
                    // Here "ZH" selects its own resource set; the Program entry point maps the
                    // same code to the zh-CHS culture instead of passing it to CultureInfo
                    // directly.
                    strcadena = Resources.WelviVoTexto_zh.ResourceManager.GetString(strIdentificador);
                }
                else if (Properties.Settings.Default.IdiomaDefecto == "AR")
                {
                    strcadena = Resources.WelviVoTexto_ar.ResourceManager.GetString(strIdentificador);
                }
                else if (Properties.Settings.Default.IdiomaDefecto == "JA")
                {
                    strcadena = Resources.WelviVoTexto_ja.ResourceManager.GetString(strIdentificador);
                }
            }

            return (strcadena);
        }

        public static string[] IdiomasMultiseleccion()
        {
            string[] arridiomas = null;

            if (Properties.Settings.Default.IdiomasMulticonsulta.Length > 0)
            {
                // RemoveEmptyEntries drops only truly empty pieces, so "EN,,ES" gives two items,
                // but "EN, ,ES" keeps " " and the loop below trims it to an empty string.
                arridiomas = Properties.Settings.Default.IdiomasMulticonsulta.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                if (arridiomas != null)
                {
                    if (arridiomas.Length > 0)
                    {
                        for (int i = 0; i < arridiomas.Length; i++)
                        {
                            arridiomas[i] = arridiomas[i].Trim();
                        }
                    }
                }
            }
            else
            {
                // Without a multi-query list, the result is a one-item array holding the default
                // language, which is an empty string before initial configuration.
                arridiomas = new string[] { Properties.Settings.Default.IdiomaDefecto };
            }

            return (arridiomas);
        }

        public static string IdiomasMultiseleccionClausulaIN()
        {
            string strcampos = string.Empty;

            if (Properties.Settings.Default.IdiomasMulticonsulta.Length > 0)
            {
                string[] arridiomas = null;
                arridiomas = Properties.Settings.Default.IdiomasMulticonsulta.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                if (arridiomas != null)
                {
                    if (arridiomas.Length > 0)
                    {
                        for (int i = 0; i < arridiomas.Length; i++)
                        {
                            // The comma is added only once something is already in the result, so
                            // there is no leading or trailing separator.
                            if (strcampos.Length > 0)
                            {
                                strcampos += ",";
                            }
                            // Each code is trimmed, has any single quote doubled and is wrapped in
                            // quotes; for example "EN, ES" becomes 'EN','ES'.
                            strcampos += "'" + arridiomas[i].Trim().Replace("'", "''") + "'";
                        }
                    }
                }
            }
            else
            {
                // The ?? turns a null default language into an empty string, so the result is
                // still a quoted literal rather than an exception.
                strcampos = "'" + (Properties.Settings.Default.IdiomaDefecto ?? string.Empty).Replace("'", "''") + "'";
            }

            return (strcampos);
        }        
    }
}
