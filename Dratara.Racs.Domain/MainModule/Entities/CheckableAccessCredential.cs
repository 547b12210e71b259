using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CheckableAccessCredential : EntityBase
    {
        public bool Enable { get; set; }

        public bool Selected { get; set; }

        public AccessCredential AccessCredential { get; set; }
    }
}
