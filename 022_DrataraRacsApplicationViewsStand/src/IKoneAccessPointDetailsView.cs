namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Details of an access point of KONE lifts: the full access point details' members.
    /// </summary>
    public interface IKoneAccessPointDetailsView : IFullAccessPointDetailsView
    {
    }
}
