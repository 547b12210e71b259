namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Opens the view for the KONE virtual controller of that id.
    /// </summary>
    public class KoneVirtualControllerInitializationViewParameters
    {
        public KoneVirtualControllerInitializationViewParameters(int id)
        {
            Id = id;
        }

        public int Id { get; }
    }
}
