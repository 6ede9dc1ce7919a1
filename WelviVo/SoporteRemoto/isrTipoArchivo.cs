/*
 * Defines file type codes: Undef is 0, the main kinds run 1 to 7, lettered IPLIMG variants take 8
 * to 19, and Catalogo stands apart at 10001.
 */
namespace WelviVo.SoporteRemoto 
{
	public enum isrTipoArchivo
	{
		Undef = 0,
		BD = 1,
		IMG = 2,
		IPL = 3,
		DOCSHELP = 4,
		MAPAS = 5,
		DOCSBIBLIO = 6,
		IPLIMG=7,
		IPLIMG_A  = 8,
		IPLIMG_C  = 9,
		IPLIMG_H  = 10,
		IPLIMG_L  = 11,
		IPLIMG_M  = 12,
		IPLIMG_N  = 13,
		IPLIMG_PD = 14,
		IPLIMG_PI = 15,
		IPLIMG_R  = 16,
		IPLIMG_S  = 17,
		IPLIMG_T  = 18,
		IPLIMG_Y  = 19,
		Catalogo = 10001,
		/// <summary>
		/// Nombres con los que el cliente usa los mismos valores.
		/// </summary>
		BaseDatos = BD,
		/// <summary>
		/// Each alias shares its target's number, so the two names compare equal, and ToString on
		/// such a value may return either name.
		/// </summary>
		Imagen = IMG,
		Plantilla = IPL,
		Ayuda = DOCSHELP,
		Mapa = MAPAS,
		Bibliografia = DOCSBIBLIO,
		ImagenIdentificacion = IPLIMG,
		ImagenIdentificacionTipoA = IPLIMG_A,
		ImagenIdentificacionTipoC = IPLIMG_C,
		ImagenIdentificacionTipoH = IPLIMG_H,
		ImagenIdentificacionTipoL = IPLIMG_L,
		ImagenIdentificacionTipoM = IPLIMG_M,
		ImagenIdentificacionTipoN = IPLIMG_N,
		ImagenIdentificacionTipoPD = IPLIMG_PD,
		ImagenIdentificacionTipoPI = IPLIMG_PI,
		ImagenIdentificacionTipoR = IPLIMG_R,
		ImagenIdentificacionTipoS = IPLIMG_S,
		ImagenIdentificacionTipoT = IPLIMG_T,
		ImagenIdentificacionTipoY = IPLIMG_Y
	}
}
