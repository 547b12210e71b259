/*
 * Whether a command, by code, is permitted on a system object code.
 */
namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class CommandPermissionData
    {
        public short CommandCode { get; set; }

        public bool HasPermission { get; set; }

        public short SystemObjectCode { get; set; }
    }
}
