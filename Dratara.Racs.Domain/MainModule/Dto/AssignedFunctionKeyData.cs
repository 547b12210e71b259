namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedFunctionKeyData
    {
        public short FunctionCode { get; set; }

        public string FunctionKeyName { get; set; }

        /// <summary>
        /// Whether the controller logs an event when the object acts (exports without the flag enable it).
        /// </summary>
        public bool RaiseEvents { get; set; }
    }
}
