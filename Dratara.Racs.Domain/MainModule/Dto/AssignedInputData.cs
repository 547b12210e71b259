namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedInputData
    {
        public int FunctionCode { get; set; }

        public object[] InputName { get; set; }
    }
}
