using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessUserVisitor : NamedEntityBase
    {
        public ICollection<object> Assets { get; set; }

        public static object Empty { get; set; }

        public object Group { get; set; }

        public int? GroupID { get; set; }

        public byte[] Photo { get; set; }
    }
}
