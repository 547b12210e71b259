using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Infrastructure.DirectoryServices
{
    /// <summary>
    /// A directory attribute read into the user field of the given RACS attribute.
    /// </summary>
    public class DirectoryServiceAttributeObj
    {
        public RacsAttributeName Type { get; set; }

        public string AttributeName { get; set; }
    }
}
