/*
 * A check-list row holding a name and a description beside a selection flag, on top of EntityBase.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CheckableAccessUser : EntityBase
    {
        public bool Selected { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }
    }
}
