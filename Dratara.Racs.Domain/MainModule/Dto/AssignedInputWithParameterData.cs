using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedInputWithParameterData
    {
        public short FunctionCode { get; set; }

        public string InputName { get; set; }

        /// <summary>
        /// Whether the controller logs an event when the object acts (exports without the flag enable it).
        /// </summary>
        public bool RaiseEvents { get; set; }

        public short? ParameterType { get; set; }

        public string ParameterValue { get; set; }

        /// <summary>
        /// A new link of a main board to the imported input.
        /// </summary>
        public MainBoardInput MapToMainBoardInput()
        {
            return new MainBoardInput { FunctionCode = FunctionCode, RaiseEvents = RaiseEvents };
        }

        /// <summary>
        /// A copy of the stored link with the imported values; the stored one stays as it was.
        /// </summary>
        public MainBoardInput MapToMainBoardInput(MainBoardInput mainBoardInput)
        {
            var mapped = mainBoardInput.Clone();
            mapped.FunctionCode = FunctionCode;
            mapped.RaiseEvents = RaiseEvents;
            return mapped;
        }

        /// <summary>
        /// A new link of a power supply to the imported input.
        /// </summary>
        public PowerSupplyInput MapToPowerSupplyInput()
        {
            return new PowerSupplyInput { FunctionCode = FunctionCode, RaiseEvents = RaiseEvents };
        }

        /// <summary>
        /// A copy of the stored link with the imported values; the stored one stays as it was.
        /// </summary>
        public PowerSupplyInput MapToPowerSupplyInput(PowerSupplyInput powerSupplyInput)
        {
            var mapped = powerSupplyInput.Clone();
            mapped.FunctionCode = FunctionCode;
            mapped.RaiseEvents = RaiseEvents;
            return mapped;
        }
    }
}
