/*
 * Holds a remote command's function code, parameter text, target object type and whether it raises
 * events.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OperatorDefaultRemoteCommand
    {
        public int FunctionCode { get; set; }

        public string FunctionParameter { get; set; }

        public int ObjectType { get; set; }

        public bool RaiseEvents { get; set; }
    }
}
