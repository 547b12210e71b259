using System;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace Dratara.Infrastructure.Configuration.Core
{
    /// <summary>
    /// The same settings kept in the common application data folder (Dratara\&lt;program&gt;.config),
    /// so that users without write access to the program's folder can change them.
    /// </summary>
    public class SpecialFolderMappedConfigurationManagerWrapper : ConfigurationManagerWrapper
    {
        protected override System.Configuration.Configuration OpenConfiguration()
        {
            var exeFileName = Path.GetFileName((Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).Location);
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Dratara");
            Directory.CreateDirectory(folder);
            var map = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(folder, exeFileName + ".config") };
            return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }
    }
}
