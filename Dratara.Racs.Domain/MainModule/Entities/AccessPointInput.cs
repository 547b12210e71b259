using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessPointInput : EntityBase
    {
        public Input Input { get; set; }

        public int InputID { get; set; }
    }
}
