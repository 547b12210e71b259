namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class EventData
    {
        public int Code { get; set; }

        public string DefaultCategoryName { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// An event an operator defined (only these are added by an import).
        /// </summary>
        public bool IsUserEvent { get; set; }
    }
}
