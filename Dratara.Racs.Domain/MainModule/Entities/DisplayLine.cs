using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class DisplayLine : EntityBase
    {
        public int DisplayID { get; set; }
    }
}
