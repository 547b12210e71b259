using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Application.Services.Data.Cache
{
    /// <summary>
    /// The commands of the system (by code) with their names in the program's language, read
    /// once at start for the permission screens.
    /// </summary>
    public class CommandCache
    {
        private static CommandCache _instance = new CommandCache(new Dictionary<int, string>());

        private readonly Dictionary<int, string> _names;

        private CommandCache(Dictionary<int, string> names)
        {
            _names = names;
        }

        public static CommandCache Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Reads the commands; each is named by the text its stored name keys in the
        /// localization's resources (its stored name when there is none).
        /// </summary>
        public static void Init(ICommandsService commandsService, object names)
        {
            var resources = LocalizedNames.ResourcesOf(names);
            _instance = new CommandCache(commandsService.GetAll()
                .GroupBy(c => c.Code).ToDictionary(g => g.Key, g => LocalizedNames.Localize(resources, g.First().Name)));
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
