namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The kinds of object a list's linked cell opens with its editor: a control command looked up (as the alarm
    /// zone's control command list links it, 1082).
    /// </summary>
    public enum PropertyEditType
    {
        LookUpEdit = 1082,
    }
}
