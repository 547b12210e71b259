using System.Windows.Forms;

namespace Dratara.Presentation.Utils.Native
{
    /// <summary>
    /// Settings of the user's desktop that the controls follow.
    /// </summary>
    public static class NativeMethods
    {
        /// <summary>
        /// The longest time between two clicks of a double click, in milliseconds.
        /// </summary>
        public static int GetDoubleClickTime()
        {
            return SystemInformation.DoubleClickTime;
        }
    }
}
