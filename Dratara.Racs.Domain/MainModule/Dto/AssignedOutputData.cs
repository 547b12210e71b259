namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedOutputData
    {
        public int FunctionCode { get; set; }

        public object[] OutputName { get; set; }
    }
}
