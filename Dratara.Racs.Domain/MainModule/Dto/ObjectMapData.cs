/*
 * Imported map, holding its name and the elements placed on it.
 */
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class ObjectMapData
    {
        public ICollection<ObjectMapElementData> Elements { get; set; }

        public string Name { get; set; }
    }
}
