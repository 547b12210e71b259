using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Threading;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the data import screen, which the main window's import command opens: the import sources
    /// (the MEF exports of <see cref="IImportSourceFactory"/> of the import assemblies in the program's folder, whose
    /// names all hold "Import", in their order: other assemblies there hold types that do not load under Mono), the chosen
    /// source's parameters page, and the import of the object types the source offers selected, in the import's
    /// order, by the commands of the application's <see cref="IImportCommandFactory"/>, whose progress and messages
    /// the screen shows.
    /// </summary>
    [ViewPresenter]
    public class DataImportViewPresenter : BaseViewPresenter<IDataImportView>, IDataImportViewEvents
    {
        private IImportSourceParametersEdit _parametersEdit;

        public DataImportViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        private IDataImportView DataImportView
        {
            get { return View as IDataImportView; }
        }

        public override void OnLoaded()
        {
            var folder = Path.GetDirectoryName(typeof(DataImportViewPresenter).Assembly.Location);
            using (var plugins = new CompositionContainer(new DirectoryCatalog(folder, "*Import*.dll")))
            {
                DataImportView.FillImportSources(plugins.GetExportedValues<IImportSourceFactory>().OfType<IImportSourceDescription>()
                    .OrderBy(s => s.Index).ToList());
            }
        }

        /// <summary>The chosen source's parameters page comes on screen.</summary>
        public void OnImportSourceChanged()
        {
            _parametersEdit = (DataImportView.SelectedImportSource as IImportSourceFactory)?.CreateParametersEdit();
            DataImportView.ShowImportSourceParametersEdit(_parametersEdit);
        }

        public void OnImportCommand()
        {
            if (_parametersEdit == null || !_parametersEdit.ValidateParameters())
            {
                return;
            }
            var source = ((IImportSourceFactory)DataImportView.SelectedImportSource).Create(_parametersEdit.ImportSourceParameters, Services);
            var commands = Services.GetService<IServerProxy>().GetService<IImportCommandFactory>();
            foreach (var objectType in source.GetSupportedObjectTypes().Where(t => t.IsSelected).OrderBy(t => t.Order))
            {
                var command = commands.Create(objectType.Code, source);
                command.ProgressChanged += e => DataImportView.ChangeImportProgress(e.ProgressPercentage);
                command.Info += e => DataImportView.AppendImportInfo(e.Message);
                command.Warning += e => DataImportView.AppendImportInfo(e.Message);
                command.Error += e => DataImportView.AppendImportError(e.Message);
                command.Execute(CancellationToken.None);
            }
        }
    }
}
