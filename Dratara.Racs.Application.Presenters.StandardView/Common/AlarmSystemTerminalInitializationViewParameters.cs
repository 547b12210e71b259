namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Opens the view for the alarm system terminal of that id.
    /// </summary>
    public class AlarmSystemTerminalInitializationViewParameters
    {
        public AlarmSystemTerminalInitializationViewParameters(int id)
        {
            Id = id;
        }

        public int Id { get; }
    }
}
