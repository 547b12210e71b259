using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CheckableAccessUserPerson : EntityBase
    {
        public bool Selected { get; set; }
    }
}
