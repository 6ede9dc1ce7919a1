/*
 * Declares area codes with byte storage, so every value must stay within 0 to 255.
 */
namespace WelviVo.SoporteRemoto 
{
	public enum isrAreaWelviVo:byte
	{
		General = 0,
		SoporteRemotoOperativo = 1,
		ArchivosSoporteRemoto = 2,
		ArchivosSoporteRemotoDesdeFecha = 3,
		ArchivosSoporteRemotoTipo = 4,
		ArchivosSoporteRemotoTipoDesdeFecha = 5,
		ArchivoSoporteRemotoBD = 6,
		ArchivoSoporteRemotoDOCSHELP = 7,
		ArchivoSoporteRemotoIMG = 8,
		ArchivoSoporteRemotoIPL = 9,
		ArchivoSoporteRemotoDOCSBIBLIO = 10,
		ArchivoSoporteRemotoMAPAS= 11,
		ArchivoSoporteRemotoIPLIMG = 12,
		ExisteArchivoSoporteRemoto = 13,

		CatalogoSoporteRemoto = 14,
		CatalogoGlobalSoporteRemoto = 15,
		/// <summary>
		/// Unnumbered members continue from 15, so this is 16 and the next three are 17, 18 and 19;
		/// inserting a member above them shifts these values.
		/// </summary>
		ExisteCatalogoSoporteRemoto,
		ExisteCatalogoGlobalSoporteRemoto,

		ExisteCatalogoSoporteRemotoPosterior,
		ExisteCatalogoGlobalSoporteRemotoPosterior
	}
}
