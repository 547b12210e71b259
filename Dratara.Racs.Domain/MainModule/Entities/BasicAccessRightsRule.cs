namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class BasicAccessRightsRule
    {
        /// <summary>The access point the rule lets through, and its name.</summary>
        public int ObjectID { get; set; }

        public string ObjectName { get; set; }

        public int ScheduleID { get; set; }

        public bool Selected { get; set; }
    }
}
