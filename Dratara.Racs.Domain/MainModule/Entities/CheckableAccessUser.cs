using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CheckableAccessUser : EntityBase
    {
        public bool Selected { get; set; }
    }
}
