namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class Visit
    {
        public int? End { get; set; }

        public int? PlannedEnd { get; set; }

        public int? PlannedStart { get; set; }

        public int? Start { get; set; }

        public byte Status { get; set; }
    }
}
