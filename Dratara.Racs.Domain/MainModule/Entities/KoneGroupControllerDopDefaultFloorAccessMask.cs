namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class KoneGroupControllerDopDefaultFloorAccessMask
    {
        public int FloorID { get; set; }

        /// <summary>The floor the row shows (its number and name); not stored with the mask.</summary>
        public Floor Floor { get; set; }

        public bool Front { get; set; }

        public bool Rear { get; set; }
    }
}
