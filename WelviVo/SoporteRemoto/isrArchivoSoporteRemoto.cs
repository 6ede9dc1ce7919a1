/*
 * Holds one file's bytes together with its name, three timestamps, a type and a language string,
 * plus a success flag and a message about an operation on it. Every property is a plain get/set
 * over a protected field, so all state lives in those fields and no member checks or derives
 * anything. [Serializable] lets runtime serialization copy every field, the byte array included.
 */
using System;

namespace WelviVo.SoporteRemoto
{
    [Serializable]
    public class isrArchivoSoporteRemoto
    {
        protected byte[] m_abyteArchivo;
        protected DateTime m_dateFechaArchivo;
        protected DateTime m_dateFechaUltimoAccesoArchivo;
        protected DateTime m_dateFechaUltimaModificacionArchivo;
        protected string m_strNombreArchivo;
        /// <summary>
        /// Starts true, so an instance reports success unless something sets OperacionCorrecta to
        /// false.
        /// </summary>
        protected bool m_bolOperacionCorrecta = true;
        protected string m_strMensajeOperacion = string.Empty;
        /// <summary>
        /// Defaults to IMG (value 2) rather than Undef, so a file whose type is never set reads as
        /// IMG.
        /// </summary>
        protected isrTipoArchivo m_taTipoArchivo = isrTipoArchivo.IMG;
        protected string m_strIdioma = string.Empty;
        public isrArchivoSoporteRemoto()
        {
        }

        public bool OperacionCorrecta
        {
            get
            {
                return m_bolOperacionCorrecta;
            }
            set
            {
                m_bolOperacionCorrecta = value;
            }
        }

        public string MensajeOperacion
        {
            get
            {
                return m_strMensajeOperacion;
            }
            set
            {
                m_strMensajeOperacion = value;
            }
        }


        /// <summary>
        /// The getter returns and the setter keeps the same array reference, so a change made to
        /// the array through either side is seen here too.
        /// </summary>
        public byte[] ArchivoDocumento
        {
            get
            {
                return m_abyteArchivo;
            }
            set
            {
                m_abyteArchivo = value;
            }
        }

        public DateTime FechaArchivo
        {
            get
            {
                return m_dateFechaArchivo;
            }
            set
            {
                m_dateFechaArchivo = value;
            }
        }

        public DateTime FechaUltimoAccesoArchivo
        {
            get
            {
                return m_dateFechaUltimoAccesoArchivo;
            }
            set
            {
                m_dateFechaUltimoAccesoArchivo = value;
            }
        }

        public DateTime FechaUltimaModificacionArchivo
        {
            get
            {
                return m_dateFechaUltimaModificacionArchivo;
            }
            set
            {
                m_dateFechaUltimaModificacionArchivo = value;
            }
        }

        public string NombreArchivo
        {
            get
            {
                return m_strNombreArchivo;
            }
            set
            {
                m_strNombreArchivo = value;
            }
        }


        public isrTipoArchivo TipoArchivo
        {
            get
            {
                return m_taTipoArchivo;
            }
            set
            {
                m_taTipoArchivo = value;
            }

        }

        /// <summary>
        /// dioma wraps m_strIdioma, which starts as an empty string rather than null.
        /// </summary>
        public string  dioma 
        {
            get
            {
                return m_strIdioma;
            }
            set
            {
                m_strIdioma = value;
            }
        }

    }
}
