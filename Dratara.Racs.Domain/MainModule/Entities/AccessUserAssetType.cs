using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessUserAssetType : NamedEntityBase
    {
        /// <summary>The name the asset type's list, details and look-ups show.</summary>
        public string DisplayName => Name;

        public byte TargetHireController { get; set; }

        /// <summary>The target hire controller of a key depositor's keys, whose assets hold a fixed position in it.</summary>
        public const byte KeyDepositorHireController = 1;

        /// <summary>True for the type of a key depositor's (RKD) keys.</summary>
        public bool IsRkdKey()
        {
            return TargetHireController == KeyDepositorHireController;
        }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }

        /// <summary>
        /// An asset type the program ships with; it can be neither changed nor deleted.
        /// </summary>
        public bool InBuild { get; set; }

        public bool IsInBuild()
        {
            return InBuild;
        }
    }
}
