using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Colors;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Infrastructure.Data.Cache
{
    /// <summary>
    /// The value lists of the database, read once at login and kept in memory for the combo boxes.
    /// </summary>
    public class ListCache
    {
        private static ListCache _instance = new ListCache(null, null);

        private readonly IListsService _listsService;
        private readonly ISystemColorService _colorService;
        private ILookup<int, ListItem> _items = new ListItem[0].ToLookup(i => i.ListID);

        private ListCache(IListsService listsService, ISystemColorService colorService)
        {
            _listsService = listsService;
            _colorService = colorService;
        }

        public static ListCache Instance
        {
            get { return _instance; }
        }

        public static void Init(IListsService listsService)
        {
            Init(listsService, null);
        }

        /// <summary>
        /// Reads the lists through the service (the colour service is kept for the lists that show
        /// colours).
        /// </summary>
        public static void Init(IListsService listsService, ISystemColorService colorService)
        {
            var cache = new ListCache(listsService, colorService);
            cache.Load();
            _instance = cache;
        }

        /// <summary>
        /// Reads the lists again.
        /// </summary>
        public static void Reload()
        {
            _instance.Load();
        }

        /// <summary>
        /// The items of the list, in their stored order; a list the database holds no rows of is the one the program
        /// names, where it names one.
        /// </summary>
        public IList<ListItem> List(ListType listType)
        {
            var items = _items[(int)listType].ToList();
            return items.Count > 0 ? items : Named(listType);
        }

        /// <summary>
        /// The lists the program names itself: the security scenario steps' action types (the step types, by their byte
        /// value) and the occupancy limits (0 to 65534, as the zones' dialogs offer them).
        /// </summary>
        private static IList<ListItem> Named(ListType listType)
        {
            switch (listType)
            {
                case ListType.SecurityScenarioDefinitionStepActionTypes:
                    return Enum.GetValues(typeof(SecurityScenarioStepType)).Cast<SecurityScenarioStepType>().OrderBy(t => (byte)t)
                        .Select(t => Named(listType, t.ToString(), ((byte)t).ToString())).ToList();
                case ListType.OccupancyLimit:
                    return Enumerable.Range(0, 65535).Select(l => Named(listType, l.ToString(), l.ToString())).ToList();
                default:
                    return new List<ListItem>();
            }
        }

        private static ListItem Named(ListType listType, string name, string value) =>
            ListItem.CreateNew((int)listType, name, null, value, null, null);

        private void Load()
        {
            if (_listsService != null)
                _items = _listsService.GetAllListItems().ToLookup(i => i.ListID);
        }
    }
}
