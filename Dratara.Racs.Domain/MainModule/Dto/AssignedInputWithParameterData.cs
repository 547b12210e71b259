using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedInputWithParameterData
    {
        public int FunctionCode { get; set; }

        public object[] InputName { get; set; }

        public short? ParameterType { get; set; }

        public string ParameterValue { get; set; }
    }
}
