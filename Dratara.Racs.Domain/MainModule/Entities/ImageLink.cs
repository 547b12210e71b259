using Dratara.Domain.Core;
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class ImageLink : EntityBase
    {
        public int DeviceID { get; set; }

        public string Name { get; set; }

        public int ObjectID { get; set; }
    }
}
