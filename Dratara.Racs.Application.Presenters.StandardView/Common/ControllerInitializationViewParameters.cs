namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Opens the view for the access controller of that id.
    /// </summary>
    public class ControllerInitializationViewParameters
    {
        public ControllerInitializationViewParameters(int id)
        {
            Id = id;
        }

        public int Id { get; }
    }
}
