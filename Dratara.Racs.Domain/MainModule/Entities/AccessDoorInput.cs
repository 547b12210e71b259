using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessDoorInput : EntityBase
    {
        public int FunctionCode { get; set; }

        public Input Input { get; set; }

        public int InputID { get; set; }

        public int AccessDoorID { get; set; }

        public int? ParameterValue { get; set; }

        public byte State { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AccessDoorInput Clone()
        {
            return CloneEntity<AccessDoorInput>();
        }
    }
}
