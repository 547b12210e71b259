namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Opens the view for the KONE virtual controller of that id.
    /// </summary>
    public class KoneDatabaseSynchronizationViewParameters
    {
        public KoneDatabaseSynchronizationViewParameters(int id)
        {
            Id = id;
        }

        public int Id { get; }
    }
}
