namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class ObjectCommandVisibleAndEnableState
    {
        public int CommandCode { get; set; }

        public bool Enabled { get; set; }

        public bool Visible { get; set; }
    }
}
