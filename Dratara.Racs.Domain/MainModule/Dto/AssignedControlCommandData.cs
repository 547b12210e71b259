namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedControlCommandData
    {
        public string ControlCommandName { get; set; }

        /// <summary>
        /// Whether the controller logs an event when the object acts (exports without the flag enable it).
        /// </summary>
        public bool RaiseEvents { get; set; }

        public short FunctionCode { get; set; }
    }
}
