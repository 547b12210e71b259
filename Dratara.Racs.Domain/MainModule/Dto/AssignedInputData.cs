namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedInputData
    {
        public short FunctionCode { get; set; }

        public string InputName { get; set; }

        /// <summary>
        /// Whether the controller logs an event when the object acts (exports without the flag enable it).
        /// </summary>
        public bool RaiseEvents { get; set; }
    }
}
