using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class NetworkOutput : EntityBase
    {
        public byte State { get; set; }

        public int NetworkID { get; set; }

        public int OutputID { get; set; }

        public Output Output { get; set; }

        public int FunctionCode { get; set; }

        public int? ParameterValue { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public NetworkOutput Clone()
        {
            return CloneEntity<NetworkOutput>();
        }
    }
}
