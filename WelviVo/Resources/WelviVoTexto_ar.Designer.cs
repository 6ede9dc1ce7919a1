namespace WelviVo.Resources {
    /// <summary>
    ///   Clase de recursos fuertemente tipada de los textos del programa (WelviVoTexto_ar.resx).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class WelviVoTexto_ar {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        ///   Devuelve la instancia de ResourceManager almacenada en caché que usa esta clase.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("WelviVo.Resources.WelviVoTexto_ar", typeof(WelviVoTexto_ar).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
