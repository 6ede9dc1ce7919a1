/*
 * Exposes the remote support service's nine operations to the program as ordinary blocking
 * methods. Each method packs its arguments into an object array in the same order as its
 * parameters, passes that array and the operation name to the inherited Invoke, and casts the
 * first element of the reply to its return type. The instance shares only its Url and the other
 * connection settings inherited from SoapHttpClientProtocol. Beyond building the object, the calls
 * need no order, and any method can be called on its own.
 */
namespace WelviVo.WelviVoWS {
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using WelviVo.SoporteRemoto;
    
    /// <summary>
    /// Proxy del servicio web de soporte remoto WelviVoWS.asmx (referencia web del programa). Los
    /// archivos se devuelven con el tipo compartido isrArchivoSoporteRemoto de WelviVo/SoporteRemoto
    /// y el tipo de archivo viaja como el valor entero de isrTipoArchivo.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WelviVoWSSoap", Namespace="http://tempuri.org/")]
    public partial class WelviVoWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// La dirección del servicio se toma de la configuración WelviVo_WelviVoWS_WelviVoWS.
        /// </summary>
        public WelviVoWS() {
            // The address is read only once, here. Code that must reach another server can assign
            // Url on the instance before its first call, because Invoke posts to whatever Url
            // holds at that moment.
            this.Url = global::WelviVo.Properties.Settings.Default.WelviVo_WelviVoWS_WelviVoWS;
        }
        
        /// <summary>
        /// The action string and namespaces must match what the service declares. With
        /// document/literal and wrapped parameters, the request body is an element named after the
        /// operation, and its children are named after the parameters. Renaming this method, its
        /// name string or a parameter on one side only breaks the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SoporteRemotoOperativo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SoporteRemotoOperativo(string strClaveAcceso) {
            // Invoke blocks until the reply arrives. A SOAP fault from the service surfaces as a
            // SoapException and a transport failure as a WebException. Nothing here catches
            // either, so callers must handle them.
            object[] results = this.Invoke("SoporteRemotoOperativo", new object[] {
                        strClaveAcceso});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ArchivosSoporteRemoto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataSet ArchivosSoporteRemoto(string strClaveAcceso, string strIdioma) {
            object[] results = this.Invoke("ArchivosSoporteRemoto", new object[] {
                        strClaveAcceso,
                        strIdioma});
            // This is a reference cast, so a null first element passes through as a null DataSet
            // instead of throwing.
            return ((DataSet)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ArchivosSoporteRemotoMultiIdioma", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataSet ArchivosSoporteRemotoMultiIdioma(string strClaveAcceso, string[] arrIdiomas) {
            object[] results = this.Invoke("ArchivosSoporteRemotoMultiIdioma", new object[] {
                        strClaveAcceso,
                        arrIdiomas});
            return ((DataSet)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ArchivosSoporteRemotoTipo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataSet ArchivosSoporteRemotoTipo(string strClaveAcceso, int intTipoArchivo, string strIdioma) {
            // The array must follow the parameter list exactly, because Invoke maps its elements
            // by position onto the parameters declared on this method. Swapping intTipoArchivo and
            // strIdioma here would send each value under the other's element name or fail
            // serialization.
            object[] results = this.Invoke("ArchivosSoporteRemotoTipo", new object[] {
                        strClaveAcceso,
                        intTipoArchivo,
                        strIdioma});
            return ((DataSet)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ArchivosSoporteRemotoTipoMultiIdioma", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataSet ArchivosSoporteRemotoTipoMultiIdioma(string strClaveAcceso, int intTipoArchivo, string[] arrIdiomas) {
            object[] results = this.Invoke("ArchivosSoporteRemotoTipoMultiIdioma", new object[] {
                        strClaveAcceso,
                        intTipoArchivo,
                        arrIdiomas});
            return ((DataSet)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExisteArchivoSoporteCatalogoRemotoPosteriorGlobal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExisteArchivoSoporteCatalogoRemotoPosteriorGlobal(string strClaveAcceso, System.DateTime dtFechaUtc) {
            // The DateTime is written as an xsd:dateTime, and its Kind decides the zone mark that
            // is sent: a Utc value gets Z, a Local value gets its offset, and an Unspecified value
            // gets none. Whether the server reads it as UTC therefore depends on the Kind of the
            // value passed in.
            object[] results = this.Invoke("ExisteArchivoSoporteCatalogoRemotoPosteriorGlobal", new object[] {
                        strClaveAcceso,
                        dtFechaUtc});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ArchivoSoporteRemoto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public isrArchivoSoporteRemoto ArchivoSoporteRemoto(string strClaveAcceso, string strNombreArchivo, int intTipoArchivo, string strIdioma) {
            // Unlike the DataSet methods, this reply is deserialized into the shared
            // isrArchivoSoporteRemoto type. A serialized member that the reply lacks comes back
            // with its default value, so the type has to match what the service sends.
            object[] results = this.Invoke("ArchivoSoporteRemoto", new object[] {
                        strClaveAcceso,
                        strNombreArchivo,
                        intTipoArchivo,
                        strIdioma});
            return ((isrArchivoSoporteRemoto)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ArchivoSoporteCatalogoRemotoGlobal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public isrArchivoSoporteRemoto ArchivoSoporteCatalogoRemotoGlobal(string strClaveAcceso) {
            object[] results = this.Invoke("ArchivoSoporteCatalogoRemotoGlobal", new object[] {
                        strClaveAcceso});
            return ((isrArchivoSoporteRemoto)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExisteArchivoSoporteRemoto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExisteArchivoSoporteRemoto(string strClaveAcceso, string strNombreArchivo, int intTipoArchivo, string strIdioma) {
            // Takes the same four identifying values as ArchivoSoporteRemoto but returns only a
            // bool, so checking for a file this way transfers no file contents.
            object[] results = this.Invoke("ExisteArchivoSoporteRemoto", new object[] {
                        strClaveAcceso,
                        strNombreArchivo,
                        intTipoArchivo,
                        strIdioma});
            return ((bool)(results[0]));
        }
    }
}
