namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class BasicAccessRightsRule
    {
        public int ScheduleID { get; set; }

        public bool Selected { get; set; }
    }
}
