namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// List of the access points of KONE lifts: the access point list, under a type of its own so that a document that
    /// holds both lists (the access controllers document) hands each to its own presenter.
    /// </summary>
    public interface IKoneAccessPointListView : IAccessPointListView
    {
    }
}
