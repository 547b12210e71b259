namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CheckableAccessFloor
    {
        public Floor Floor { get; set; }

        public bool Selected { get; set; }
    }
}
