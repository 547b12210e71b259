using System.Collections.Generic;
using System.Linq;
using System.Resources;

namespace Dratara.Racs.Application.Services.Data.Cache
{
    /// <summary>
    /// The kinds of system objects (by code) with their names in the program's language, read
    /// once at start for the permission screens.
    /// </summary>
    public class SystemObjectCache
    {
        private static SystemObjectCache _instance = new SystemObjectCache(new Dictionary<int, string>());

        private readonly Dictionary<int, string> _names;

        private SystemObjectCache(Dictionary<int, string> names)
        {
            _names = names;
        }

        public static SystemObjectCache Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Reads the system objects; each is named by the text its stored name keys in the
        /// localization's resources (its stored name when there is none).
        /// </summary>
        public static void Init(ISystemObjectsService systemObjectsService, object names)
        {
            var resources = LocalizedNames.ResourcesOf(names);
            _instance = new SystemObjectCache(systemObjectsService.GetAll()
                .GroupBy(o => o.Code).ToDictionary(g => g.Key, g => LocalizedNames.Localize(resources, g.First().Name)));
        }

        public IDictionary<int, string> Names
        {
            get { return _names; }
        }

        public string GetName(int code)
        {
            string name;
            return _names.TryGetValue(code, out name) ? name : code.ToString();
        }
    }
}
