/*
 * A named feeder of the terminal in PosTerminalID, linking optional order, ready and failure
 * inputs, a release output, an order function key and a product, each by a nullable ID beside a
 * display name.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class Feeder : NamedEntityBase
    {
        /// <summary>
        /// The display names are separate settable strings, not computed from the matching IDs, so
        /// changing an ID leaves its name as it was.
        /// </summary>
        public string FailureInputDisplayName { get; set; }

        public int? FailureInputID { get; set; }

        public int? OrderFunctionKey { get; set; }

        public string OrderFunctionKeyName { get; set; }

        public string OrderInputDisplayName { get; set; }

        public int? OrderInputID { get; set; }

        public int PosTerminalID { get; set; }

        public string ProductDisplayName { get; set; }

        public int? ProductID { get; set; }

        public string ReadyInputDisplayName { get; set; }

        public int? ReadyInputID { get; set; }

        public string ReleaseOutputDisplayName { get; set; }

        public int? ReleaseOutputID { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
