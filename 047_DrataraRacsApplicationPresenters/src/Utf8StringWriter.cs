using System.IO;
using System.Text;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A string writer that reports UTF-8 as its encoding, so the XML written into it is UTF-8.
    /// </summary>
    public class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding => Encoding.UTF8;
    }
}
