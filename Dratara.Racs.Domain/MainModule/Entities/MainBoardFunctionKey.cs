using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class MainBoardFunctionKey : EntityBase
    {
        public int FunctionCode { get; set; }

        public string FunctionKey { get; set; }

        public int FunctionKeyID { get; set; }

        public int MainBoardID { get; set; }

        public object State { get; set; }
    }
}
