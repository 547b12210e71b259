namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Opens the view for the device of that id.
    /// </summary>
    public class RacsNetDeviceInitializationViewParameters
    {
        public RacsNetDeviceInitializationViewParameters(int id)
        {
            Id = id;
        }

        public int Id { get; }
    }
}
