using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A terminal a virtual controller serves (alarm and fire systems, key depositors, lifts, POS
    /// and port terminals, directory services...): the kinds of terminals derive from it and
    /// are kept together.
    /// </summary>
    public class VirtualTerminal : NamedEntityBase
    {
        public int VirtualControllerID { get; set; }

        public VirtualController VirtualController { get; set; }

        public string VirtualControllerName => VirtualController?.Name;

        public byte State { get; set; }

        /// <summary>The name the tree captions and look-ups show (its name, as a network's).</summary>
        public string UserFriendlyName => Name;

        /// <summary>The name under which the assets list shows the terminal an asset was last hired at.</summary>
        public string DisplayName => Name;

        public bool? IsOnline { get; set; }

        public string OnlineStateDisplayText { get; set; }
    }
}
