namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class KoneGroupControllerDopDefaultFloorAccessMask
    {
        public int FloorID { get; set; }

        public bool Front { get; set; }

        public bool Rear { get; set; }
    }
}
