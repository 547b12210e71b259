using System.Reflection;
using SeldeVia;

[assembly: AssemblyTitle(AssemblyInfo.ProductName)]
[assembly: AssemblyDescription(AssemblyInfo.FullDescription)]
[assembly: AssemblyConfiguration(AssemblyInfo.Configuration)]
[assembly: AssemblyCompany(AssemblyInfo.CompanyName)]
[assembly: AssemblyProduct(AssemblyInfo.ProductNameShort)]
[assembly: AssemblyCopyright(AssemblyInfo.Copyright)]
[assembly: AssemblyTrademark(AssemblyInfo.Trademark)]
[assembly: AssemblyVersion(AssemblyInfo.AssemblyVersion)]
[assembly: AssemblyFileVersion(AssemblyInfo.FileVersion)]
