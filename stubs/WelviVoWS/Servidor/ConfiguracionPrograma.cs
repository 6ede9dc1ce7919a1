// Sustituto (stand-in) del servicio web remoto WelviVoWS.asmx de WelviVo: apunta el programa al sustituto.
// Modo "--configurar <WelviVo.exe.config> <url>" de ServidorWelviVoWS.exe: en la copia compilada del
// app.config cambia sólo el valor del ajuste de aplicación WelviVo_WelviVoWS_WelviVoWS (y añade la
// sección applicationSettings/WelviVo.Properties.Settings si falta); el resto del archivo se conserva.
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace WelviVoWSSustituto
{
    internal static class ConfiguracionPrograma
    {
        private const string m_strTipoGrupo = "System.Configuration.ApplicationSettingsGroup, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        private const string m_strTipoSeccion = "System.Configuration.ClientSettingsSection, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        private const string m_strSeccion = "WelviVo.Properties.Settings";
        private const string m_strAjuste = "WelviVo_WelviVoWS_WelviVoWS";

        public static int Ejecutar(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("Uso: ServidorWelviVoWS.exe --configurar <WelviVo.exe.config> <url>");
                return (2);
            }
            string strConfig = args[1];
            string strUrl = args[2];
            try
            {
                XmlDocument lioXmlDocument = new XmlDocument();
                lioXmlDocument.PreserveWhitespace = true;
                if (File.Exists(strConfig))
                {
                    lioXmlDocument.Load(strConfig);
                }
                else
                {
                    lioXmlDocument.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n</configuration>\n");
                }
                XmlElement lioConfiguracion = lioXmlDocument.DocumentElement;

                // configSections/sectionGroup applicationSettings/section WelviVo.Properties.Settings (primer hijo)
                XmlElement lioConfigSections = Hijo(lioConfiguracion, "configSections", null, null, true);
                XmlElement lioGrupo = Hijo(lioConfigSections, "sectionGroup", "name", "applicationSettings", false);
                if (!lioGrupo.HasAttribute("type"))
                {
                    lioGrupo.SetAttribute("type", m_strTipoGrupo);
                }
                XmlElement lioSeccion = Hijo(lioGrupo, "section", "name", m_strSeccion, false);
                if (!lioSeccion.HasAttribute("type"))
                {
                    lioSeccion.SetAttribute("type", m_strTipoSeccion);
                    lioSeccion.SetAttribute("requirePermission", "false");
                }

                // applicationSettings/WelviVo.Properties.Settings/setting/value
                XmlElement lioApplicationSettings = Hijo(lioConfiguracion, "applicationSettings", null, null, false);
                XmlElement lioAjustes = Hijo(lioApplicationSettings, m_strSeccion, null, null, false);
                XmlElement lioAjuste = Hijo(lioAjustes, "setting", "name", m_strAjuste, false);
                if (!lioAjuste.HasAttribute("serializeAs"))
                {
                    lioAjuste.SetAttribute("serializeAs", "String");
                }
                XmlElement lioValor = Hijo(lioAjuste, "value", null, null, false);
                lioValor.InnerText = strUrl;

                using (XmlWriter lioXmlWriter = XmlWriter.Create(strConfig, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    lioXmlDocument.Save(lioXmlWriter);
                }
                return (0);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("ServidorWelviVoWS --configurar: " + e.Message);
                return (1);
            }
        }

        /// <summary>
        /// Devuelve el hijo con ese nombre (y atributo), creándolo si no existe
        /// </summary>
        private static XmlElement Hijo(XmlElement lioPadre, string strNombre, string strAtributo, string strValorAtributo, bool bolPrimero)
        {
            foreach (XmlNode lioXmlNode in lioPadre.ChildNodes)
            {
                XmlElement lioElemento = lioXmlNode as XmlElement;
                if ((lioElemento != null) && (lioElemento.Name == strNombre) && ((strAtributo == null) || (lioElemento.GetAttribute(strAtributo) == strValorAtributo)))
                {
                    return (lioElemento);
                }
            }
            XmlElement lioNuevo = lioPadre.OwnerDocument.CreateElement(strNombre);
            if (strAtributo != null)
            {
                lioNuevo.SetAttribute(strAtributo, strValorAtributo);
            }
            if (bolPrimero)
            {
                lioPadre.PrependChild(lioNuevo);
            }
            else
            {
                lioPadre.AppendChild(lioNuevo);
            }
            return (lioNuevo);
        }
    }
}
