// Sustituto (stand-in) del servidor remoto que alojaba el servicio web WelviVoWS.asmx de WelviVo.
// Programa anfitrión para Mono (xsp4 no arranca con este Mono): crea el dominio de ASP.NET con
// ApplicationHost.CreateApplicationHost, escucha con HttpListener sólo en 127.0.0.1 y pasa cada
// petición a HttpRuntime.ProcessRequest a través de una subclase de SimpleWorkerRequest.
// Uso: ServidorWelviVoWS.exe <puerto> <carpeta repositorio> [carpeta sitio]
//      (sitio por defecto: la carpeta padre de bin/, donde está este programa)
//      ServidorWelviVoWS.exe --preparar ...     (ver PreparacionRepositorio.cs)
//      ServidorWelviVoWS.exe --configurar ...   (ver ConfiguracionPrograma.cs)
// Escribe una línea al estar listo; se detiene al cerrarse su entrada estándar (salvo que sea /dev/null)
// o con SIGTERM/SIGINT. Con WELVIVOWS_TRAZA=1 escribe cada petición en la salida de errores.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using Mono.Unix;
using Mono.Unix.Native;

namespace WelviVoWSSustituto
{
    /// <summary>
    /// Petición HTTP que pasa al dominio de ASP.NET
    /// </summary>
    [Serializable]
    public class PeticionHttp
    {
        public string strVerbo;
        public string strPagina;
        public string strConsulta;
        public string strDireccionRemota;
        public string[] arrNombresCabeceras;
        public string[] arrValoresCabeceras;
        public byte[] arrCuerpo;
    }

    /// <summary>
    /// Respuesta HTTP que vuelve del dominio de ASP.NET
    /// </summary>
    [Serializable]
    public class RespuestaHttp
    {
        public int intEstado = 200;
        public string strDescripcionEstado = "OK";
        public List<string> lstNombresCabeceras = new List<string>();
        public List<string> lstValoresCabeceras = new List<string>();
        public byte[] arrCuerpo;
    }

    /// <summary>
    /// Objeto que vive en el dominio de ASP.NET y ejecuta las peticiones
    /// </summary>
    public class EjecutorPeticiones : MarshalByRefObject
    {
        private int m_intPuerto;

        public override object InitializeLifetimeService()
        {
            // Vive mientras viva el programa
            return (null);
        }

        public void Configurar(string strRepositorio, int intPuerto)
        {
            AppDomain.CurrentDomain.SetData("WelviVoWS.Repositorio", strRepositorio);
            m_intPuerto = intPuerto;
        }

        public RespuestaHttp Procesar(PeticionHttp lioPeticion)
        {
            RespuestaHttp lioRespuesta = new RespuestaHttp();
            PeticionTrabajo lioPeticionTrabajo = new PeticionTrabajo(lioPeticion, lioRespuesta, m_intPuerto);
            HttpRuntime.ProcessRequest(lioPeticionTrabajo);
            // A request that has not finished after 5 minutes is answered with 504 and whatever
            // body was written so far. A real host would instead apply its own execution timeout.
            if (!lioPeticionTrabajo.EsperarFin(TimeSpan.FromMinutes(5)))
            {
                lioRespuesta.intEstado = 504;
                lioRespuesta.strDescripcionEstado = "Gateway Timeout";
            }
            lioRespuesta.arrCuerpo = lioPeticionTrabajo.Cuerpo();
            return (lioRespuesta);
        }
    }

    /// <summary>
    /// Petición de trabajo de ASP.NET construida desde la petición recibida por HttpListener
    /// </summary>
    internal class PeticionTrabajo : SimpleWorkerRequest
    {
        private readonly PeticionHttp m_peticion;
        private readonly RespuestaHttp m_respuesta;
        private readonly int m_intPuerto;
        private readonly MemoryStream m_memoryStreamCuerpo = new MemoryStream();
        private readonly ManualResetEvent m_eventFin = new ManualResetEvent(false);
        private readonly Dictionary<string, string> m_dicCabeceras = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public PeticionTrabajo(PeticionHttp lioPeticion, RespuestaHttp lioRespuesta, int intPuerto)
            : base(lioPeticion.strPagina, lioPeticion.strConsulta, TextWriter.Null)
        {
            m_peticion = lioPeticion;
            m_respuesta = lioRespuesta;
            m_intPuerto = intPuerto;
            for (int intIndice = 0; intIndice < lioPeticion.arrNombresCabeceras.Length; intIndice++)
            {
                m_dicCabeceras[lioPeticion.arrNombresCabeceras[intIndice]] = lioPeticion.arrValoresCabeceras[intIndice];
            }
        }

        public bool EsperarFin(TimeSpan lioEspera)
        {
            return (m_eventFin.WaitOne(lioEspera));
        }

        public byte[] Cuerpo()
        {
            lock (m_memoryStreamCuerpo)
            {
                return (m_memoryStreamCuerpo.ToArray());
            }
        }

        private string Cabecera(string strNombre)
        {
            string strValor;
            return ((strNombre != null) && m_dicCabeceras.TryGetValue(strNombre, out strValor) ? strValor : null);
        }

        public override string GetHttpVerbName()
        {
            return (m_peticion.strVerbo);
        }

        public override string GetHttpVersion()
        {
            // This always reports HTTP/1.1, whatever version the client actually used.
            return ("HTTP/1.1");
        }

        public override string GetKnownRequestHeader(int index)
        {
            return (Cabecera(GetKnownRequestHeaderName(index)));
        }

        public override string GetUnknownRequestHeader(string name)
        {
            return (Cabecera(name));
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            List<string[]> lstCabeceras = new List<string[]>();
            foreach (KeyValuePair<string, string> lioCabecera in m_dicCabeceras)
            {
                if (GetKnownRequestHeaderIndex(lioCabecera.Key) < 0)
                {
                    lstCabeceras.Add(new string[] { lioCabecera.Key, lioCabecera.Value });
                }
            }
            return (lstCabeceras.ToArray());
        }

        public override byte[] GetPreloadedEntityBody()
        {
            return (m_peticion.arrCuerpo);
        }

        public override bool IsEntireEntityBodyIsPreloaded()
        {
            return (true);
        }

        public override int ReadEntityBody(byte[] buffer, int size)
        {
            return (0);
        }

        public override string GetServerName()
        {
            return ("127.0.0.1");
        }

        public override string GetLocalAddress()
        {
            return ("127.0.0.1");
        }

        public override int GetLocalPort()
        {
            return (m_intPuerto);
        }

        public override string GetRemoteAddress()
        {
            return (m_peticion.strDireccionRemota);
        }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            m_respuesta.intEstado = statusCode;
            m_respuesta.strDescripcionEstado = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            m_respuesta.lstNombresCabeceras.Add(GetKnownResponseHeaderName(index));
            m_respuesta.lstValoresCabeceras.Add(value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            m_respuesta.lstNombresCabeceras.Add(name);
            m_respuesta.lstValoresCabeceras.Add(value);
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            lock (m_memoryStreamCuerpo)
            {
                m_memoryStreamCuerpo.Write(data, 0, length);
            }
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (FileStream lioFileStream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                SendResponseFromStream(lioFileStream, offset, length);
            }
        }

        /// <summary>
        /// Sending a response from a file handle is not supported here. The base class serves it as
        /// file content.
        /// </summary>
        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            throw new NotSupportedException();
        }

        private void SendResponseFromStream(Stream lioStream, long offset, long length)
        {
            if (length < 0)
            {
                length = lioStream.Length - offset;
            }
            lioStream.Seek(offset, SeekOrigin.Begin);
            byte[] arrBuffer = new byte[65536];
            while (length > 0)
            {
                int intLeidos = lioStream.Read(arrBuffer, 0, (int)Math.Min(arrBuffer.Length, length));
                if (intLeidos <= 0)
                {
                    break;
                }
                SendResponseFromMemory(arrBuffer, intLeidos);
                length -= intLeidos;
            }
        }

        /// <summary>
        /// Nothing is sent early. The whole body is buffered in memory and goes out only after
        /// Procesar returns, so a client never sees a partial or streamed response.
        /// </summary>
        public override void FlushResponse(bool finalFlush)
        {
        }

        public override void EndOfRequest()
        {
            m_eventFin.Set();
        }
    }

    /// <summary>
    /// Programa anfitrión
    /// </summary>
    public static class ServidorWelviVoWS
    {
        private static readonly ManualResetEvent m_eventParada = new ManualResetEvent(false);
        private static EjecutorPeticiones m_ejecutor;
        // Con la variable de entorno WELVIVOWS_TRAZA se escribe una línea por petición en la salida de errores
        private static readonly bool m_bolTraza = !String.IsNullOrEmpty(Environment.GetEnvironmentVariable("WELVIVOWS_TRAZA"));

        public static int Main(string[] args)
        {
            if ((args.Length > 0) && (args[0] == "--preparar"))
            {
                return (PreparacionRepositorio.Ejecutar(args));
            }
            if ((args.Length > 0) && (args[0] == "--configurar"))
            {
                return (ConfiguracionPrograma.Ejecutar(args));
            }
            int intPuerto;
            if ((args.Length < 2) || (!int.TryParse(args[0], out intPuerto)))
            {
                Console.Error.WriteLine("Uso: ServidorWelviVoWS.exe <puerto> <carpeta repositorio> [carpeta sitio]");
                Console.Error.WriteLine("     ServidorWelviVoWS.exe --preparar <datos> <repositorio> <WelviVo.exe> <especies.txt> <WelviVoTexto_es.resx> [idioma]");
                Console.Error.WriteLine("     ServidorWelviVoWS.exe --configurar <WelviVo.exe.config> <url>");
                return (2);
            }
            string strRepositorio = Path.GetFullPath(args[1]);
            string strSitio = (args.Length > 2) ? Path.GetFullPath(args[2]) : Path.GetDirectoryName(Path.GetDirectoryName(Path.GetFullPath(Assembly.GetExecutingAssembly().Location)));
            if (!Directory.Exists(strRepositorio))
            {
                Console.Error.WriteLine("ServidorWelviVoWS: no existe el repositorio " + strRepositorio);
                return (1);
            }

            HttpListener lioHttpListener = new HttpListener();
            try
            {
                // Sólo en 127.0.0.1
                lioHttpListener.Prefixes.Add("http://127.0.0.1:" + intPuerto.ToString() + "/");
                lioHttpListener.Start();

                // El dominio de ASP.NET carga este programa desde <sitio>/bin
                m_ejecutor = (EjecutorPeticiones)ApplicationHost.CreateApplicationHost(typeof(EjecutorPeticiones), "/", strSitio);
                m_ejecutor.Configurar(strRepositorio, intPuerto);

                // Primera petición interna (compila el .asmx) para que "listo" signifique que responde
                RespuestaHttp lioRespuesta = m_ejecutor.Procesar(PeticionInterna("WelviVoWS.asmx", "wsdl"));
                if (lioRespuesta.intEstado != 200)
                {
                    throw new InvalidOperationException("WelviVoWS.asmx?wsdl devolvió " + lioRespuesta.intEstado.ToString() + ": " + System.Text.Encoding.UTF8.GetString(lioRespuesta.arrCuerpo));
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("ServidorWelviVoWS: no se pudo arrancar en el puerto {0}: {1}", intPuerto, m_bolTraza ? e.ToString() : e.Message);
                return (1);
            }

            Thread lioThreadEscucha = new Thread(delegate () { Escuchar(lioHttpListener); });
            lioThreadEscucha.IsBackground = true;
            lioThreadEscucha.Start();

            VigilarParada();

            Console.WriteLine("WelviVoWS sustituto listo en http://127.0.0.1:{0}/WelviVoWS.asmx (repositorio {1})", intPuerto, strRepositorio);
            Console.Out.Flush();

            m_eventParada.WaitOne();
            try
            {
                lioHttpListener.Stop();
            }
            catch
            {
            }
            // Sale sin esperar a los hilos del dominio de ASP.NET
            Environment.Exit(0);
            return (0);
        }

        /// <summary>
        /// Vigila la entrada estándar (salvo que sea /dev/null) y las señales SIGTERM y SIGINT
        /// </summary>
        private static void VigilarParada()
        {
            string strEntrada = UnixPath.TryReadLink("/proc/self/fd/0");
            if (strEntrada != "/dev/null")
            {
                Thread lioThreadEntrada = new Thread(delegate ()
                {
                    try
                    {
                        Stream lioStream = Console.OpenStandardInput();
                        byte[] arrBuffer = new byte[256];
                        while (lioStream.Read(arrBuffer, 0, arrBuffer.Length) > 0)
                        {
                        }
                    }
                    catch
                    {
                    }
                    m_eventParada.Set();
                });
                lioThreadEntrada.IsBackground = true;
                lioThreadEntrada.Start();
            }

            Thread lioThreadSeñales = new Thread(delegate ()
            {
                UnixSignal[] arrSeñales = new UnixSignal[] { new UnixSignal(Signum.SIGTERM), new UnixSignal(Signum.SIGINT) };
                UnixSignal.WaitAny(arrSeñales);
                m_eventParada.Set();
            });
            lioThreadSeñales.IsBackground = true;
            lioThreadSeñales.Start();
        }

        private static PeticionHttp PeticionInterna(string strPagina, string strConsulta)
        {
            PeticionHttp lioPeticion = new PeticionHttp();
            lioPeticion.strVerbo = "GET";
            lioPeticion.strPagina = strPagina;
            lioPeticion.strConsulta = strConsulta;
            lioPeticion.strDireccionRemota = "127.0.0.1";
            lioPeticion.arrNombresCabeceras = new string[] { "Host" };
            lioPeticion.arrValoresCabeceras = new string[] { "127.0.0.1" };
            lioPeticion.arrCuerpo = new byte[0];
            return (lioPeticion);
        }

        private static void Escuchar(HttpListener lioHttpListener)
        {
            while (lioHttpListener.IsListening)
            {
                HttpListenerContext lioContexto;
                try
                {
                    lioContexto = lioHttpListener.GetContext();
                }
                catch
                {
                    break;
                }
                ThreadPool.QueueUserWorkItem(delegate (object o) { Atender((HttpListenerContext)o); }, lioContexto);
            }
        }

        private static void Atender(HttpListenerContext lioContexto)
        {
            try
            {
                HttpListenerRequest lioRequest = lioContexto.Request;
                PeticionHttp lioPeticion = new PeticionHttp();
                lioPeticion.strVerbo = lioRequest.HttpMethod;
                lioPeticion.strPagina = Uri.UnescapeDataString(lioRequest.Url.AbsolutePath).TrimStart('/');
                lioPeticion.strConsulta = lioRequest.Url.Query.TrimStart('?');
                lioPeticion.strDireccionRemota = lioRequest.RemoteEndPoint.Address.ToString();
                lioPeticion.arrNombresCabeceras = lioRequest.Headers.AllKeys;
                lioPeticion.arrValoresCabeceras = new string[lioPeticion.arrNombresCabeceras.Length];
                for (int intIndice = 0; intIndice < lioPeticion.arrNombresCabeceras.Length; intIndice++)
                {
                    lioPeticion.arrValoresCabeceras[intIndice] = lioRequest.Headers[lioPeticion.arrNombresCabeceras[intIndice]];
                }
                using (MemoryStream lioMemoryStream = new MemoryStream())
                {
                    if (lioRequest.HasEntityBody)
                    {
                        lioRequest.InputStream.CopyTo(lioMemoryStream);
                    }
                    lioPeticion.arrCuerpo = lioMemoryStream.ToArray();
                }

                RespuestaHttp lioRespuesta = m_ejecutor.Procesar(lioPeticion);
                if (m_bolTraza)
                {
                    string strAccion = lioRequest.Headers["SOAPAction"] ?? (lioRequest.HttpMethod + " " + lioRequest.Url.PathAndQuery);
                    Console.Error.WriteLine("ServidorWelviVoWS: {0} {1} -> {2} ({3} bytes)", DateTime.Now.ToString("HH:mm:ss"), strAccion, lioRespuesta.intEstado, lioRespuesta.arrCuerpo.Length);
                }

                HttpListenerResponse lioResponse = lioContexto.Response;
                lioResponse.StatusCode = lioRespuesta.intEstado;
                // Only Content-Type, Location and Cache-Control are copied to the HttpListener
                // response. Every other header that ASP.NET sends, cookies included, is dropped,
                // unlike a real ASP.NET host.
                for (int intIndice = 0; intIndice < lioRespuesta.lstNombresCabeceras.Count; intIndice++)
                {
                    string strNombre = lioRespuesta.lstNombresCabeceras[intIndice];
                    string strValor = lioRespuesta.lstValoresCabeceras[intIndice];
                    if (String.Equals(strNombre, "Content-Type", StringComparison.OrdinalIgnoreCase))
                    {
                        lioResponse.ContentType = strValor;
                    }
                    else if (String.Equals(strNombre, "Location", StringComparison.OrdinalIgnoreCase))
                    {
                        lioResponse.RedirectLocation = strValor;
                    }
                    else if (String.Equals(strNombre, "Cache-Control", StringComparison.OrdinalIgnoreCase))
                    {
                        lioResponse.Headers[strNombre] = strValor;
                    }
                }
                lioResponse.ContentLength64 = lioRespuesta.arrCuerpo.Length;
                lioResponse.OutputStream.Write(lioRespuesta.arrCuerpo, 0, lioRespuesta.arrCuerpo.Length);
                lioResponse.OutputStream.Close();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("ServidorWelviVoWS: error al atender " + lioContexto.Request.Url + ": " + e.Message);
                try
                {
                    lioContexto.Response.StatusCode = 500;
                    lioContexto.Response.Close();
                }
                catch
                {
                }
            }
        }
    }
}
