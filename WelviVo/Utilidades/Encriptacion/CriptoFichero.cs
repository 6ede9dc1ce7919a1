using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace WelviVo.Utilidades.Encriptacion
{
    /// <summary>
    /// The Class CriptoFichero.
    /// </summary>
    class CriptoFichero
    {
        //Valor de la secreta, comprimida a 16 bytes
        private static byte[] Secreta = Encoding.UTF8.GetBytes("<CLAVE_SECRETA>".PadRight(16).Substring(0, 16));
        //Tamaño del Buffer de lectura/escritura
        private static int BufferBytes = 1024 * 100; //100 K
        //Intentos de borrado de una copia temporal desencriptada que sigue en uso
        public const int IntentosBorradoTemporal = 100;

        /// <summary>
        /// Encriptas the specified original.
        /// </summary>
        /// <param name="Original">The original.</param>
        /// <param name="Destino">The destino.</param>
        public static void Encriptar(string Original, string Destino)
        {
            /*Creación de los Streams de lectura (original) y de escritura (destino)*/
            System.IO.FileStream fOrigen = new System.IO.FileStream(Original,
                System.IO.FileMode.Open, System.IO.FileAccess.Read);

            System.IO.FileStream fDestino = new System.IO.FileStream(Destino,
                System.IO.FileMode.Create, System.IO.FileAccess.Write);

            /*Encriptar los Streams*/
            Encriptar(fOrigen, fDestino);

            /*Cerrar los archivos*/
            fDestino.Close();
            fOrigen.Close();
        }

        /// <summary>
        /// Descifra el imagen cifrada.
        /// </summary>
        /// <param name="strArchivoEncriptado">The string archivo encriptado.</param>
        /// <param name="strArchivoDestino">The string archivo destino.</param>
        public static void Desencriptar(string strArchivoEncriptado, string strArchivoDestino)
        {
            /*Creación de los Streams de lectura (original) y de escritura (destino)*/
			System.IO.FileStream fEncriptado = new System.IO.FileStream(strArchivoEncriptado, 
				System.IO.FileMode.Open, System.IO.FileAccess.Read);

			System.IO.FileStream fDestino = new System.IO.FileStream(strArchivoDestino, 
				System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
            
			/*Desencriptar los Streams*/
			Desencriptar(fEncriptado , fDestino);

			/*Cerrar los archivos*/
			fDestino.Close();
			fEncriptado.Close();

            if (File.Exists(strArchivoDestino))
            {
                File.SetAttributes(strArchivoDestino, FileAttributes.Hidden | FileAttributes.Temporary);
            }
        } // Fin del método Desencriptar

        /// <summary>
        /// Encriptas the specified fstream original.
        /// </summary>
        /// <param name="fstreamOriginal">The fstream original.</param>
        /// <param name="fstreamDestino">The fstream destino.</param>
        public static void Encriptar(System.IO.FileStream fstreamOriginal, System.IO.FileStream fstreamDestino)
        {
            /*Definición del buffer de lectura*/
            byte[] Buffer = new byte[BufferBytes];

            /*Bucle, siempre que haya lectura que continue... Cifrar y almacenar byte a byte las secuencias de bytes
             de longitud BufferBytes*/
            while (true == true)
            {
                int Cantidad = fstreamOriginal.Read(Buffer, 0, BufferBytes);
                if (Cantidad == 0) break;
                for (int i = BufferBytes - 1; i >= 0; i--)
                {
                    /*Aplicar una circular sobre la secreta, con respecto a la posición del byte (i)*/
                    Buffer[i] = (byte)(Buffer[i] ^ Secreta[i % 16]);
                }
                fstreamDestino.Write(Buffer, 0, Cantidad);/* Almacenar el buffer cifrado, en el Destino*/
            }
        } // Fin del método Encriptar

        /// <summary>
        /// Desencriptas the specified f encriptado.
        /// </summary>
        /// <param name="fEncriptado">The f encriptado.</param>
        /// <param name="fDestino">The f destino.</param>
        public static void Desencriptar(System.IO.FileStream fEncriptado, System.IO.FileStream fDestino)
        {
            byte[] Buffer = new byte[BufferBytes];

            /*Bucle, siempre que haya lectura que continue... Descifrar y almacenar byte a byte las secuencias de bytes
             de longitud BufferBytes*/
            while (true == true)
            {
                int Cantidad = fEncriptado.Read(Buffer, 0, BufferBytes);
                if (Cantidad == 0) break;
                for (int i = BufferBytes - 1; i >= 0; i--)
                {
                    /*Aplicar una circular sobre la secreta, con respecto a la posición del byte (i)*/
                    Buffer[i] = (byte)(Buffer[i] ^ Secreta[i % 16]);
                }

                fDestino.Write(Buffer, 0, Cantidad); // Almacenar el buffer descifrado, en el Destino
            }
        } // Fin del método Desencriptar

        /// <summary>
        /// Desencriptas el archivo con el nombre y formato de imagen, en el idioma por defecto si está fijado
        /// </summary>
        /// <param name="strNombreArchivoEncriptado">The string nombre archivo encriptado.</param>
        /// <returns>The nombre y ruta de la imagen referenciada.</returns>
        public static string ArchivoImagen(string strNombreArchivoEncriptado)
        {
            string strRutaArchivoCalculada = string.Empty;
            string strRutaArchivoOriginal = string.Empty;
            if (WelviVo.Properties.Settings.Default.IdiomaDefecto == "")
            {
                strRutaArchivoOriginal = Path.GetDirectoryName(Application.ExecutablePath) +
                                            System.IO.Path.DirectorySeparatorChar +
                                            @"IMG" +
                                            System.IO.Path.DirectorySeparatorChar +
                                            strNombreArchivoEncriptado + @".jpg";
            }
            else
            {
                strRutaArchivoOriginal = Path.GetDirectoryName(Application.ExecutablePath) +
                                            System.IO.Path.DirectorySeparatorChar +
                                            @"IMG" +
                                            System.IO.Path.DirectorySeparatorChar +
                                            WelviVo.Properties.Settings.Default.IdiomaDefecto +
                                            System.IO.Path.DirectorySeparatorChar +
                                            strNombreArchivoEncriptado + @".jpg";
            }
            if (File.Exists(strRutaArchivoOriginal))
            {
                // Tenemos ruta para el objeto que se desea desencriptar, recalculamos la ruta de salida 
                int intContadorArchivoTemporal = 0;
                string strRutaArchivoTemporal = System.Windows.Forms.Application.UserAppDataPath + System.IO.Path.DirectorySeparatorChar + @"_tmp_" + intContadorArchivoTemporal.ToString() + @".jpg";
                while (File.Exists(strRutaArchivoTemporal))
                {
                    intContadorArchivoTemporal++;
                    strRutaArchivoTemporal = System.Windows.Forms.Application.UserAppDataPath + System.IO.Path.DirectorySeparatorChar + @"_tmp_" + intContadorArchivoTemporal.ToString() + @".jpg";
                }

                CriptoFichero.Desencriptar(strRutaArchivoOriginal, strRutaArchivoTemporal);
                strRutaArchivoCalculada = strRutaArchivoTemporal;
            }
            return strRutaArchivoCalculada;
        } // Fin del método ArchivoImagen

        /// <summary>
        /// Calcula la ruta de la imagen segun el codigo de pestrella y el idioma
        /// </summary>
        /// <param name="strNombreArchivoEncriptado">Codigo de pestrella</param>
        /// <param name="strIdioma">The string idioma.</param>
        /// <returns>Ruta del archivo</returns>
        public static string ArchivoImagen(string strNombreArchivoEncriptado, string strIdioma)
        {
            string strRutaArchivoCalculada = string.Empty;
            string strRutaArchivoOriginal = string.Empty;
            strRutaArchivoOriginal = Path.GetDirectoryName(Application.ExecutablePath) +
                                        System.IO.Path.DirectorySeparatorChar +
                                        @"IMG" +
                                        System.IO.Path.DirectorySeparatorChar +
                                        strIdioma +
                                        System.IO.Path.DirectorySeparatorChar +
                                        strNombreArchivoEncriptado + @".jpg";
            if (File.Exists(strRutaArchivoOriginal))
            {
                // Tenemos ruta para el objeto que se desea desencriptar, recalculamos la ruta de salida 
                int intContadorArchivoTemporal = 0;
                string strRutaArchivoTemporal = System.Windows.Forms.Application.UserAppDataPath + System.IO.Path.DirectorySeparatorChar + @"_tmp_" + intContadorArchivoTemporal.ToString() + @".jpg";
                while (File.Exists(strRutaArchivoTemporal))
                {
                    intContadorArchivoTemporal++;
                    strRutaArchivoTemporal = System.Windows.Forms.Application.UserAppDataPath + System.IO.Path.DirectorySeparatorChar + @"_tmp_" + intContadorArchivoTemporal.ToString() + @".jpg";
                }

                CriptoFichero.Desencriptar(strRutaArchivoOriginal, strRutaArchivoTemporal);
                strRutaArchivoCalculada = strRutaArchivoTemporal;
            }
            return strRutaArchivoCalculada;
        } // Fin del método ArchivoImagen

        /// <summary>
        /// Archivos the mapa.
        /// </summary>
        /// <param name="strNombreArchivoEncriptado">The string nombre archivo encriptado.</param>
        /// <returns>System.String.</returns>
        public static string ArchivoMapa(string strNombreArchivoEncriptado)
        {
            string strRutaArchivoCalculada = string.Empty;
            string strRutaArchivoOriginal = string.Empty;
            strRutaArchivoOriginal = Path.GetDirectoryName(Application.ExecutablePath) +
                                        System.IO.Path.DirectorySeparatorChar +
                                        @"MAPAS" +
                                        System.IO.Path.DirectorySeparatorChar +
                                        strNombreArchivoEncriptado + @".jpg";
            if (File.Exists(strRutaArchivoOriginal))
            {
                // Tenemos ruta para el objeto que se desea desencriptar, recalculamos la ruta de salida 
                int intContadorArchivoTemporal = 0;
                string strRutaArchivoTemporal = System.Windows.Forms.Application.UserAppDataPath + System.IO.Path.DirectorySeparatorChar + @"_tmp_" + intContadorArchivoTemporal.ToString() + @".jpg";
                while (File.Exists(strRutaArchivoTemporal))
                {
                    intContadorArchivoTemporal++;
                    strRutaArchivoTemporal = System.Windows.Forms.Application.UserAppDataPath + System.IO.Path.DirectorySeparatorChar + @"_tmp_" + intContadorArchivoTemporal.ToString() + @".jpg";
                }

                CriptoFichero.Desencriptar(strRutaArchivoOriginal, strRutaArchivoTemporal);
                strRutaArchivoCalculada = strRutaArchivoTemporal;
            }
            return strRutaArchivoCalculada;
        }
    }
}
