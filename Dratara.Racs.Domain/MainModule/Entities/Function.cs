namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class Function
    {
        /// <summary>
        /// The stored row (the catalogue is read by its code).
        /// </summary>
        public int ID { get; set; }

        public int Code { get; set; }

        public string CodeAndName { get; set; }

        public ParameterType ParameterType { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// The function follows the state of what triggers it (so it takes a logic function),
        /// rather than acting once.
        /// </summary>
        public bool IsStatus { get; set; }

        public bool IsStatusFunction()
        {
            return IsStatus;
        }
    }
}
