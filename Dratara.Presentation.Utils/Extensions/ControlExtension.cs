using System.Linq;
using System.Windows.Forms;

namespace Dratara.Presentation.Utils.Extensions
{
    public static class ControlExtension
    {
        /// <summary>Takes the child controls off the control and disposes them (a view does so as it is closed).</summary>
        public static void FreeControlObjects(this Control control)
        {
            foreach (var child in control.Controls.Cast<Control>().ToList())
            {
                control.Controls.Remove(child);
                child.Dispose();
            }
        }
    }
}
