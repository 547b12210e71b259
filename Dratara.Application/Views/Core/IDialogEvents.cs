namespace Dratara.Application.Views.Core
{
    /// <summary>
    /// Events of a modal view: its OK and Cancel buttons.
    /// </summary>
    public interface IDialogEvents : IBaseViewEvents
    {
        void OnOkCommand();

        void OnCancelCommand();
    }
}
