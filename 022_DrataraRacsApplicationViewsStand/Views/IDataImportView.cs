using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Import;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// The data import screen: the import sources to choose from, the chosen source's parameters page, and the
    /// import's progress and messages.
    /// </summary>
    public interface IDataImportView : IView
    {
        new IDataImportViewEvents EventsHandler { get; set; }

        void FillImportSources(IList<IImportSourceDescription> importSources);

        IImportSourceDescription SelectedImportSource { get; }

        void ShowImportSourceParametersEdit(IImportSourceParametersEdit parametersEdit);

        void ChangeImportProgress(int progressPercentage);

        void AppendImportInfo(string message);

        void AppendImportError(string message);
    }

    public interface IDataImportViewEvents : IBaseViewEvents
    {
        void OnImportSourceChanged();

        void OnImportCommand();
    }
}
