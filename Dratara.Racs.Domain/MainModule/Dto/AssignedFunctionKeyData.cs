namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedFunctionKeyData
    {
        public short FunctionCode { get; set; }

        public string FunctionKeyName { get; set; }
    }
}
