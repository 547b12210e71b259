namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Opens the view for the fire protection system terminal of that id.
    /// </summary>
    public class FireProtectionSystemTerminalInitializationViewParameters
    {
        public FireProtectionSystemTerminalInitializationViewParameters(int id)
        {
            Id = id;
        }

        public int Id { get; }
    }
}
