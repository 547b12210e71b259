/*
 * Pairs a floor with a check-box flag for selection lists.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CheckableAccessFloor : EntityBase
    {
        public Floor Floor { get; set; }

        public bool Selected { get; set; }
    }
}
