using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedOutputWithParameterData
    {
        public short FunctionCode { get; set; }

        public string OutputName { get; set; }

        public short? ParameterType { get; set; }

        public string ParameterValue { get; set; }

        /// <summary>
        /// A new link of a main board to the imported output.
        /// </summary>
        public MainBoardOutput MapToMainBoardOutput()
        {
            return new MainBoardOutput { FunctionCode = FunctionCode };
        }

        /// <summary>
        /// A copy of the stored link with the imported values; the stored one stays as it was.
        /// </summary>
        public MainBoardOutput MapToMainBoardOutput(MainBoardOutput mainBoardOutput)
        {
            var mapped = mainBoardOutput.Clone();
            mapped.FunctionCode = FunctionCode;
            return mapped;
        }

        /// <summary>
        /// A new link of a power supply to the imported output.
        /// </summary>
        public PowerSupplyOutput MapToPowerSupplyOutput()
        {
            return new PowerSupplyOutput { FunctionCode = FunctionCode };
        }

        /// <summary>
        /// A copy of the stored link with the imported values; the stored one stays as it was.
        /// </summary>
        public PowerSupplyOutput MapToPowerSupplyOutput(PowerSupplyOutput powerSupplyOutput)
        {
            var mapped = powerSupplyOutput.Clone();
            mapped.FunctionCode = FunctionCode;
            return mapped;
        }
    }
}
