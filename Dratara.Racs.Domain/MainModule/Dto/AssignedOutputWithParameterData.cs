using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedOutputWithParameterData
    {
        public int FunctionCode { get; set; }

        public object[] OutputName { get; set; }

        public short? ParameterType { get; set; }

        public string ParameterValue { get; set; }
    }
}
