namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// A tab of a master-details view that shows what belongs to the object focused in its list.
    /// </summary>
    public interface IMasterObjectPanePresenter
    {
        void ShowForMaster(int masterId);
    }
}
