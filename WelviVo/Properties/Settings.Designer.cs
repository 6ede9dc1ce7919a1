namespace WelviVo.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public Settings() {
        }

        #region Eventos
        
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Obtiene la instancia por defecto de la configuración.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }


        /// <summary>
        /// Obtiene o establece el nombre de origen de calibre.
        /// </summary>
        /// <value>Nombre de origen de calibre.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NombreOrigenCalibre {
            get {
                return ((string)(this["NombreOrigenCalibre"]));
            }
            set {
                this["NombreOrigenCalibre"] = value;
            }
        }
        


        /// <summary>
        /// Obtiene o establece el tipo de origen de calibre.
        /// </summary>
        /// <value>Tipo de origen de calibre.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int TipoOrigenCalibre {
            get {
                return ((int)(this["TipoOrigenCalibre"]));
            }
            set {
                this["TipoOrigenCalibre"] = value;
            }
        }

        /// <summary>
        /// Obtiene o establece Habilitar calibre.
        /// </summary>
        /// <value>Habilitar calibre.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HabilitarCalibre {
            get {
                return ((bool)(this["HabilitarCalibre"]));
            }
            set {
                this["HabilitarCalibre"] = value;
            }
        }


        /// <summary>
        /// Obtiene o establece los origen PS baudios.
        /// </summary>
        /// <value>Origen PS baudios.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4800")]
        public int OrigenPSBaudios {
            get {
                return ((int)(this["OrigenPSBaudios"]));
            }
            set {
                this["OrigenPSBaudios"] = value;
            }
        }
        

        /// <summary>
        /// Obtiene o establece los origen PS bits datos.
        /// </summary>
        /// <value>Origen PS bits datos.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7")]
        public int OrigenPSBitsDatos {
            get {
                return ((int)(this["OrigenPSBitsDatos"]));
            }
            set {
                this["OrigenPSBitsDatos"] = value;
            }
        }
        

        /// <summary>
        /// Obtiene o establece los origen PS paridad.
        /// </summary>
        /// <value>Origen PS paridad.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Par")]
        public string OrigenPSParidad {
            get {
                return ((string)(this["OrigenPSParidad"]));
            }
            set {
                this["OrigenPSParidad"] = value;
            }
        }
        

        /// <summary>
        /// Obtiene o establece los origen PS bits parada.
        /// </summary>
        /// <value>Origen PS bits parada.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public string OrigenPSBitsParada {
            get {
                return ((string)(this["OrigenPSBitsParada"]));
            }
            set {
                this["OrigenPSBitsParada"] = value;
            }
        }
        

        /// <summary>
        /// Obtiene el número de individuos por defecto.
        /// </summary>
        /// <value>Número de individuos por defecto.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public int NumeroIndividuosDefecto {
            get {
                return ((int)(this["NumeroIndividuosDefecto"]));
            }
        }
        

        /// <summary>
        /// Obtiene o establece los idioma por defecto.
        /// </summary>
        /// <value>Idioma por defecto.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string IdiomaDefecto {
            get {
                return ((string)(this["IdiomaDefecto"]));
            }
            set {
                this["IdiomaDefecto"] = value;
            }
        }
        

        /// <summary>
        /// Obtiene el servidor WelviVo web service.
        /// </summary>
        /// <value>Servidor WelviVo web service.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("www.servidor.example:10001")]
        public string ServidorWelviVoWS {
            get {
                return ((string)(this["ServidorWelviVoWS"]));
            }
        }
        

        /// <summary>
        /// Obtiene o establece Activar actualización automática.
        /// </summary>
        /// <value>Activar actualización automática.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ActivarActualizacionAutomatica {
            get {
                return ((bool)(this["ActivarActualizacionAutomatica"]));
            }
            set {
                this["ActivarActualizacionAutomatica"] = value;
            }
        }
        

        /// <summary>
        /// Obtiene o establece el número de archivos de descarga automática.
        /// </summary>
        /// <value>Número de archivos de descarga automática.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int NumeroArchivosDescargaAutomatica {
            get {
                return ((int)(this["NumeroArchivosDescargaAutomatica"]));
            }
            set {
                this["NumeroArchivosDescargaAutomatica"] = value;
            }
        }
        

        /// <summary>
        /// Obtiene o establece los idiomas multiconsulta.
        /// </summary>
        /// <value>Idiomas multiconsulta.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string IdiomasMulticonsulta {
            get {
                return ((string)(this["IdiomasMulticonsulta"]));
            }
            set {
                this["IdiomasMulticonsulta"] = value;
            }
        }
        

        /// <summary>
        /// Obtiene la dirección de WelviVo web service.
        /// </summary>
        /// <value>Dirección de WelviVo web service.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.servidor.example:10001/WelviVoWS/WelviVoWS.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string WelviVo_WelviVoWS_WelviVoWS {
            get {
                return ((string)(this["WelviVo_WelviVoWS_WelviVoWS"]));
            }
        }

        /// <summary>
        /// Obtiene el servidor WelviVo.
        /// </summary>
        /// <value>Servidor WelviVo.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("203.0.113.16")]
        public string ServidorWelviVo {
            get {
                return ((string)(this["ServidorWelviVo"]));
            }
        }
        

        /// <summary>
        /// Obtiene sondeo ping servidor remoto.
        /// </summary>
        /// <value>Sondeo ping servidor remoto.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SondeoPingServidorRemoto {
            get {
                return ((bool)(this["SondeoPingServidorRemoto"]));
            }
        }
        

        /// <summary>
        /// Obtiene timeout sondeo servidor remoto.
        /// </summary>
        /// <value>Timeout sondeo servidor remoto.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("240")]
        public int TimeoutSondeoServidorRemoto {
            get {
                return ((int)(this["TimeoutSondeoServidorRemoto"]));
            }
        }
        

        /// <summary>
        /// Obtiene carga base datos obligatoria.
        /// </summary>
        /// <value>Carga base datos obligatoria.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CargaBaseDatosObligatoria {
            get {
                return ((bool)(this["CargaBaseDatosObligatoria"]));
            }
        }
        

        /// <summary>
        /// Obtiene actualizacion base datos diferida.
        /// </summary>
        /// <value>Actualizacion base datos diferida.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ActualizacionBaseDatosDiferida {
            get {
                return ((bool)(this["ActualizacionBaseDatosDiferida"]));
            }
        }
        

        /// <summary>
        /// Obtiene gestion actualizaciones por catalogo.
        /// </summary>
        /// <value>Gestion actualizaciones por catalogo.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool GestionActualizacionesPorCatalogo {
            get {
                return ((bool)(this["GestionActualizacionesPorCatalogo"]));
            }
        }
        

        /// <summary>
        /// Obtiene chequear ultima version catalogo servidor.
        /// </summary>
        /// <value>Chequear ultima version catalogo servidor.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ChequearUltimaVersionCatalogoServidor {
            get {
                return ((bool)(this["ChequearUltimaVersionCatalogoServidor"]));
            }
        }

        
        /// <summary>
        /// Obtiene o establece actualizacion automatica independiente.
        /// </summary>
        /// <value>Actualizacion automatica independiente.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ActualizacionAutomaticaIndependiente {
            get {
                return ((bool)(this["ActualizacionAutomaticaIndependiente"]));
            }
            set {
                this["ActualizacionAutomaticaIndependiente"] = value;
            }
        }
        

        /// <summary>
        /// Obtiene o establece actualizacion independiente fallo segundo plano.
        /// </summary>
        /// <value>Actualizacion independiente fallo segundo plano.</value>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ActualizacionIndependienteFalloSegundoPlano {
            get {
                return ((bool)(this["ActualizacionIndependienteFalloSegundoPlano"]));
            }
            set {
                this["ActualizacionIndependienteFalloSegundoPlano"] = value;
            }
        }
        #endregion
    }
}
