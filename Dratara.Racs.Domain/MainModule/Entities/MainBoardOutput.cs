using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class MainBoardOutput : EntityBase
    {
        public bool Deleted { get; set; }

        public int FunctionCode { get; set; }

        public int MainBoardID { get; set; }

        public Output Output { get; set; }

        public int OutputID { get; set; }

        public int? ParameterValue { get; set; }

        public byte State { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public MainBoardOutput Clone()
        {
            return CloneEntity<MainBoardOutput>();
        }
    }
}
