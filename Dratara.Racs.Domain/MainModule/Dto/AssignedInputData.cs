namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedInputData
    {
        public short FunctionCode { get; set; }

        public string InputName { get; set; }
    }
}
