using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class MainBoardFunctionKey : EntityBase
    {
        public int FunctionCode { get; set; }

        public FunctionKey FunctionKey { get; set; }

        public int FunctionKeyID { get; set; }

        public int MainBoardID { get; set; }

        public byte State { get; set; }

        public int? ParameterValue { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public MainBoardFunctionKey Clone()
        {
            return CloneEntity<MainBoardFunctionKey>();
        }
    }
}
