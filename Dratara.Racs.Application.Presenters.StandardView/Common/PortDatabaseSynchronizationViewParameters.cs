namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Opens the view for the PORT virtual controller of that id.
    /// </summary>
    public class PortDatabaseSynchronizationViewParameters
    {
        public PortDatabaseSynchronizationViewParameters(int id)
        {
            Id = id;
        }

        public int Id { get; }
    }
}
