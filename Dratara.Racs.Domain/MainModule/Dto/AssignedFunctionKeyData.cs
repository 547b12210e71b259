namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedFunctionKeyData
    {
        public int FunctionCode { get; set; }

        public object[] FunctionKeyName { get; set; }
    }
}
