using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class VirtualTerminalFunctionKey : EntityBase
    {
        public string Description { get; set; }

        public Function Function { get; set; }

        public int FunctionCode { get; set; }

        public string FunctionDisplayName { get; set; }

        public int KeyCode { get; set; }

        public string KeyCodeDisplayName { get; set; }

        public int VirtualTerminalID { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
