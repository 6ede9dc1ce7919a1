namespace WelviVo.Utilidades.Gestor
{
    /// <summary>
    /// Mutable holder of settings that describe where calibre data comes from and how its serial
    /// port is framed. Setters store whatever they are given, with no range or null checks, and no
    /// property changes another.
    /// </summary>
    public class ParametrosOrigenCalibre
    {
        #region Declaraciones de variables locales

            /// <summary>
            /// The three flags are independent, and setting one leaves the other two untouched.
            /// </summary>
            private bool m_bolSondeoHabilitacionCalibre = false;
            private bool m_bolCancelarHabilitacionCalibre = false;
            private bool m_bolHabilitarCalibre = false;
            /// <summary>
            /// With PuertoSerie as the default origin, the serial settings below already apply to a
            /// new instance before anything is assigned.
            /// </summary>
            private TipoOrigenCalibre m_ocOrigenCalibre = TipoOrigenCalibre.PuertoSerie;
            /// <summary>
            /// Starts as an empty string rather than null.
            /// </summary>
            private string m_strNombreOrigenCalibre =string.Empty;
            private int m_intPuertoSerieBaudios = 4800;
            /// <summary>
            /// Together with Par parity and Dos stop bits, the defaults give a 4800-baud frame of 7
            /// data bits, Par parity and Dos stop bits.
            /// </summary>
            private int m_intPuertoSerieBitsDatos = 7;
            private TipoParidadPuertoSerie m_tppsPuertoSerieParidad = TipoParidadPuertoSerie.Par;
            private TipoBitsParadaPuertoSerie m_tbppsPuertoSerieBitsParada = TipoBitsParadaPuertoSerie.Dos;
        #endregion

        /// <summary>
        /// Does nothing itself, so every default comes from the field initializers above.
        /// </summary>
        public ParametrosOrigenCalibre()
        {
        }

        #region Definiciones de propiedades
            public bool SondeoHabilitacionCalibre
            {
                get
                {
                    return m_bolSondeoHabilitacionCalibre;
                }
                set
                {
                    m_bolSondeoHabilitacionCalibre = value;
                }
            }
            public bool CancelarHabilitacionCalibre
            {
                get
                {
                    return m_bolCancelarHabilitacionCalibre;
                }
                set
                {
                    m_bolCancelarHabilitacionCalibre = value;
                }
            }
            public bool HabilitarCalibre
            {
                get
                {
                    return m_bolHabilitarCalibre;
                }
                set
                {
                    m_bolHabilitarCalibre = value;
                }
            }

            public TipoOrigenCalibre OrigenCalibre
            {
                get
                {
                    return m_ocOrigenCalibre;
                }
                set
                {
                    m_ocOrigenCalibre = value;
                }
            }
            public string NombreOrigenCalibre
            {
                get
                {
                    return m_strNombreOrigenCalibre;
                }
                // A null assigned here is kept, so the getter can return null after assignment
                // despite the empty-string default.
                set
                {
                    m_strNombreOrigenCalibre = value;
                }
            }
            public int PuertoSerieBaudios
            {
                get
                {
                    return m_intPuertoSerieBaudios;
                }
                // Zero or negative rates are stored as given.
                set
                {
                    m_intPuertoSerieBaudios = value;
                }
            }
            public int PuertoSerieBitsDatos
            {
                get
                {
                    return m_intPuertoSerieBitsDatos;
                }
                // Any int is accepted here, not only the usual frame sizes.
                set
                {
                    m_intPuertoSerieBitsDatos = value;
                }
            }
            public TipoParidadPuertoSerie PuertoSerieParidad
            {
                get
                {
                    return m_tppsPuertoSerieParidad;
                }
                set
                {
                    m_tppsPuertoSerieParidad = value;
                }
            }
            public TipoBitsParadaPuertoSerie PuertoSerieBitsParada
            {
                get
                {
                    return m_tbppsPuertoSerieBitsParada;
                }
                // Accepts any TipoBitsParadaPuertoSerie value, including one cast from an integer
                // that names no member.
                set
                {
                    m_tbppsPuertoSerieBitsParada = value;
                }
            }
        #endregion
    }
}
