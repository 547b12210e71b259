/*
 * Pairs an access rights group with a check-box flag for selection lists.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CheckableAccessRightsGroup
    {
        public bool Selected { get; set; }

        public AccessRightsGroup AccessRightsGroup { get; set; }
    }
}
