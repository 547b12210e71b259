/*
 * Pairs access rights with a check-box flag for selection lists.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CheckableAccessRights
    {
        public bool Selected { get; set; }

        public AccessRights AccessRights { get; set; }
    }
}
