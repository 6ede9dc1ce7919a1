using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Información general del ensamblado: la leen el formulario Acerca de y Application.UserAppDataPath.
[assembly: AssemblyTitle("WelviVo")]
[assembly: AssemblyDescription("Catálogo e identificación de especies de peces a partir de sus medidas.")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("WelviVo")]
[assembly: AssemblyProduct("WelviVo")]
[assembly: AssemblyCopyright("Copyright © WelviVo")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: ComVisible(false)]

[assembly: AssemblyVersion("1.4.0.0")]
[assembly: AssemblyFileVersion("1.4.0.0")]

// Las pruebas acceden a las clases internas del programa.
[assembly: InternalsVisibleTo("WelviVo.Tests")]
