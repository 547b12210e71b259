namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedControlCommandData
    {
        public string ControlCommandName { get; set; }

        public short FunctionCode { get; set; }
    }
}
