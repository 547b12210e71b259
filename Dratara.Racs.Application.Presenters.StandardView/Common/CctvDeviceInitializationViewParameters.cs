namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Opens the view for the CCTV device of that id.
    /// </summary>
    public class CctvDeviceInitializationViewParameters
    {
        public CctvDeviceInitializationViewParameters(int id)
        {
            Id = id;
        }

        public int Id { get; }
    }
}
