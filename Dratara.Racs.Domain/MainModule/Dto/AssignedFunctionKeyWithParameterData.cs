using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedFunctionKeyWithParameterData
    {
        public short FunctionCode { get; set; }

        public string FunctionKeyName { get; set; }

        /// <summary>
        /// Whether the controller logs an event when the object acts (exports without the flag enable it).
        /// </summary>
        public bool RaiseEvents { get; set; }

        public short? ParameterType { get; set; }

        public string ParameterValue { get; set; }

        /// <summary>
        /// A new link of a main board to the imported function key.
        /// </summary>
        public MainBoardFunctionKey MapToMainBoardFunctionKey()
        {
            return new MainBoardFunctionKey { FunctionCode = FunctionCode, RaiseEvents = RaiseEvents };
        }

        /// <summary>
        /// A copy of the stored link with the imported values; the stored one stays as it was.
        /// </summary>
        public MainBoardFunctionKey MapToMainBoardFunctionKey(MainBoardFunctionKey mainBoardFunctionKey)
        {
            var mapped = mainBoardFunctionKey.Clone();
            mapped.FunctionCode = FunctionCode;
            mapped.RaiseEvents = RaiseEvents;
            return mapped;
        }

        /// <summary>
        /// A new link of a power supply to the imported function key.
        /// </summary>
        public PowerSupplyFunctionKey MapToPowerSupplyFunctionKey()
        {
            return new PowerSupplyFunctionKey { FunctionCode = FunctionCode, RaiseEvents = RaiseEvents };
        }

        /// <summary>
        /// A copy of the stored link with the imported values; the stored one stays as it was.
        /// </summary>
        public PowerSupplyFunctionKey MapToPowerSupplyFunctionKey(PowerSupplyFunctionKey powerSupplyFunctionKey)
        {
            var mapped = powerSupplyFunctionKey.Clone();
            mapped.FunctionCode = FunctionCode;
            mapped.RaiseEvents = RaiseEvents;
            return mapped;
        }
    }
}
