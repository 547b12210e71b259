namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// A list that focuses the row of an object by its identifier, as a document started at a given row asks.
    /// </summary>
    public interface IRowFocusListView
    {
        void SetFocusedRow(int objectId);
    }
}
