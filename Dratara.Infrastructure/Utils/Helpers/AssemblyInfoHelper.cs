using System.IO;
using System.Reflection;

namespace Dratara.Infrastructure.Utils.Helpers
{
    /// <summary>
    /// Facts about an assembly and where it was loaded from.
    /// </summary>
    public class AssemblyInfoHelper
    {
        private readonly Assembly _assembly;

        public AssemblyInfoHelper(Assembly assembly)
        {
            _assembly = assembly;
        }

        /// <summary>
        /// Gets the folder that holds the assembly.
        /// </summary>
        public string ExecutingAssemblyDirectoryPath
        {
            get { return Path.GetDirectoryName(_assembly.Location); }
        }
    }
}
