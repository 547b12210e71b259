using System.Drawing;
using DevExpress.XtraScheduler;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Providing an option to add a type of working day.
    /// </summary>
    public class CustomSchedulerControl : SchedulerControl
    {
        /// <summary>
        /// Gets the color of the label. (a draw interface for using text labels).
        /// </summary>
        /// 0 - Working Day
        /// 1 - Weekend
        /// <param name="o">The LabelID.</param>
        /// <returns> The color of the label.</returns>
        protected override Color GetLabelColor(object o)
        {
            // The unboxing cast needs a boxed int; any other type throws. Label 0 is red; every
            // other id, not only 1, is green.
            if ((int)o == 0)
            {
                return Color.IndianRed;
            }
            return Color.SeaGreen;
        }
    }
}
