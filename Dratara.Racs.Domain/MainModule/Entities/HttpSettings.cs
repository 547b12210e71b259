using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// An HTTP receiver the program sends requests to: its server's address and the path of its API.
    /// </summary>
    public class HttpSettings : NamedEntityBase
    {
        public string UrlServer { get; set; }

        public string UrlApi { get; set; }
    }
}
