using System.IO;
using System.Reflection;

namespace Dratara.Infrastructure.Utils.Helpers
{
    /// <summary>
    /// Reads where an assembly lies and what its attributes say.
    /// </summary>
    public class AssemblyInfoHelper
    {
        private readonly Assembly _assembly;

        public AssemblyInfoHelper(Assembly assembly)
        {
            _assembly = assembly;
        }

        public string ExecutingAssemblyDirectoryPath
        {
            get { return Path.GetDirectoryName(_assembly.Location); }
        }
    }
}
