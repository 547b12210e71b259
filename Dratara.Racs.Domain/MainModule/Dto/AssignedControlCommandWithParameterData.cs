using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedControlCommandWithParameterData
    {
        public string ControlCommandName { get; set; }

        /// <summary>
        /// Whether the controller logs an event when the object acts (exports without the flag enable it).
        /// </summary>
        public bool RaiseEvents { get; set; }

        public short FunctionCode { get; set; }

        public short? ParameterType { get; set; }

        public string ParameterValue { get; set; }

        /// <summary>
        /// A new link of a main board to the imported control command.
        /// </summary>
        public MainBoardControlCommand MapToMainBoardControlCommand()
        {
            return new MainBoardControlCommand { FunctionCode = FunctionCode, RaiseEvents = RaiseEvents };
        }

        /// <summary>
        /// A copy of the stored link with the imported values; the stored one stays as it was.
        /// </summary>
        public MainBoardControlCommand MapToMainBoardControlCommand(MainBoardControlCommand mainBoardControlCommand)
        {
            var mapped = mainBoardControlCommand.Clone();
            mapped.FunctionCode = FunctionCode;
            mapped.RaiseEvents = RaiseEvents;
            return mapped;
        }

        /// <summary>
        /// A new link of a power supply to the imported control command.
        /// </summary>
        public PowerSupplyControlCommand MapToPowerSupplyControlCommand()
        {
            return new PowerSupplyControlCommand { FunctionCode = FunctionCode, RaiseEvents = RaiseEvents };
        }

        /// <summary>
        /// A copy of the stored link with the imported values; the stored one stays as it was.
        /// </summary>
        public PowerSupplyControlCommand MapToPowerSupplyControlCommand(PowerSupplyControlCommand powerSupplyControlCommand)
        {
            var mapped = powerSupplyControlCommand.Clone();
            mapped.FunctionCode = FunctionCode;
            mapped.RaiseEvents = RaiseEvents;
            return mapped;
        }
    }
}
