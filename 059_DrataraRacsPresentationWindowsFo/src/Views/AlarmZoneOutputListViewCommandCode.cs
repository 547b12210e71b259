using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The commands whose states the alarm zone output list shows (the framework's codes).</summary>
    public enum AlarmZoneOutputListViewCommandCode : short
    {
        Test = CommandCodes.Test,
        Add = CommandCodes.Add,
        Edit = CommandCodes.Edit,
        Delete = CommandCodes.Delete
    }
}
