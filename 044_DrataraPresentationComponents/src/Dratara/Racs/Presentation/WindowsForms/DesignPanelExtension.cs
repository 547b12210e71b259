using System.IO;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms
{
    public static class DesignPanelExtension
    {
        /// <summary>
        /// Serializes the current layout.
        /// </summary>
        /// <returns>A byte array of serialized data.</returns>
        public static byte[] Serialize(this CardTemplateReport report)
        {
            // ToArray copies the full buffer no matter where the stream position is.
            using (var ms = new MemoryStream())
            {
                report.SaveLayout(ms);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Restores a layout from the binary data used as an argument.
        /// </summary>
        /// <param name="bytes">The serialized layout to restore.</param>

        public static void RestoreLayout(this CardTemplateReport panel, byte[] bytes)
        {
            // LoadLayout reads from the start of a stream wrapping the given bytes. A null array
            // throws.
            using (MemoryStream ms = new MemoryStream(bytes))
                panel.LoadLayout(ms);
        }

    }
}
