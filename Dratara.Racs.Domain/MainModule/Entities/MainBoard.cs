using System;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class MainBoard : NamedEntityBase
    {
        public AccessController AccessController { get; set; }

        public int? AccessControllerID { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public MainBoard Clone()
        {
            return CloneEntity<MainBoard>();
        }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
