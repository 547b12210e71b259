/*
 * Steps of a tree presenter: read data from the source, fill the view, show a read error.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface ITreeViewPresenterActions
    {
        GetDataFromDatasourceResult GetDataFromDatasource();

        void FillView();

        void ShowGettingDataError();
    }
}
