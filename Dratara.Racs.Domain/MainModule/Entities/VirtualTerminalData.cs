/*
 * A named terminal's online flag, which is not nullable here, and the text that shows that state.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class VirtualTerminalData : NamedEntityBase
    {
        public bool IsOnline { get; set; }

        public string OnlineStateDisplayText { get; set; }
    }
}
