using System.Reflection;
using System.Runtime.InteropServices;

// Общие сведения о сборке
[assembly: AssemblyTitle("ObtaLia Imager")]
[assembly: AssemblyDescription("Уменьшение изображений для публикации")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("ObtaLia Imager")]
[assembly: AssemblyCopyright("")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// Сборка не видна для COM-компонентов
[assembly: ComVisible(false)]

// Сведения о версии сборки
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
