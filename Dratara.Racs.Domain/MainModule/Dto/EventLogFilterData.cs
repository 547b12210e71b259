/*
 * Criteria of a named event log filter. Most lists hold object names as strings; events are int
 * codes, severities are bytes, and locations, sources and users are short values. No list has an
 * initializer, so each is null until set.
 */
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class EventLogFilterData
    {
        public IList<string> AccessZone { get; set; }

        public IList<string> AlarmZone { get; set; }

        public IList<string> Assets { get; set; }

        public IList<string> AutomationPoints { get; set; }

        public IList<string> Categories { get; set; }

        public IList<string> Controllers { get; set; }

        public IList<string> Doors { get; set; }

        /// <summary>
        /// Events is an ICollection while the other criteria are ILists, so it offers no indexer.
        /// </summary>
        public ICollection<int> Events { get; set; }

        public IList<string> FunctionKeys { get; set; }

        public IList<string> Groups { get; set; }

        public IList<string> Inputs { get; set; }

        public int LimitResult { get; set; }

        public IList<short> Locations { get; set; }

        public string Name { get; set; }

        public IList<string> Networks { get; set; }

        public IList<string> Persons { get; set; }

        public IList<string> Points { get; set; }

        public IList<string> PointSources { get; set; }

        public IList<byte> Severities { get; set; }

        public IList<short> Sources { get; set; }

        public IList<short> Users { get; set; }
    }
}
