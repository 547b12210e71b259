using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class ObjectMapData
    {
        public ICollection<object> Elements { get; set; }

        public string Name { get; set; }
    }
}
