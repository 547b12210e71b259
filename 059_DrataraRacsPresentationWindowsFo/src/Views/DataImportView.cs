// The plainest working form of the data import screen, which no file holds.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using BaseView = Dratara.Presentation.WindowsForms.Core.View;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The import sources by name, the chosen source's parameters page under them, the import button, and the
    /// import's progress and messages (info lines, errors in red) at the bottom.
    /// </summary>
    public class DataImportView : BaseView, IDataImportView
    {
        /// <summary>
        /// DropDownList lets the operator pick only a listed source, never type one, and
        /// DisplayMember shows each source by its Name property.
        /// </summary>
        private readonly ComboBox _importSources = new ComboBox { Name = "importSources", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name", Width = 300 };
        private readonly SimpleButton _import = new SimpleButton { Name = "btnImport", Text = "Import" };
        private readonly Panel _parameters = new Panel { Dock = DockStyle.Fill };
        private readonly StoringDataControl _report = new StoringDataControl { Dock = DockStyle.Bottom, Height = 200 };

        public DataImportView()
        {
            Caption = "Data import";
            Size = new System.Drawing.Size(640, 480);
            // WinForms docks the last-added control first, so top takes the upper strip, then
            // _report the bottom 200 pixels, and _parameters, added first, fills what is left;
            // changing this order changes the layout.
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.AddRange(new Control[] { _importSources, _import });
            Controls.AddRange(new Control[] { _parameters, _report, top });
            // Setting SelectedIndex in FillImportSources raises this event too, so the presenter
            // hears of the first source without a click; with no handler set, or one of another
            // type, nothing happens.
            _importSources.SelectedIndexChanged += (sender, e) => EventsHandler?.OnImportSourceChanged();
            _import.Click += (sender, e) => EventsHandler?.OnImportCommand();
        }

        public new IDataImportViewEvents EventsHandler
        {
            // Reads the base view's handler through the cast; a handler that is not an
            // IDataImportViewEvents reads as null.
            get => ((Dratara.Presentation.WindowsForms.Core.BaseView)this).EventsHandler as IDataImportViewEvents;
            set => ((Dratara.Presentation.WindowsForms.Core.BaseView)this).EventsHandler = value;
        }

        public void FillImportSources(IList<IImportSourceDescription> importSources)
        {
            // Clears the old sources first, so a second fill replaces them rather than adding to
            // them.
            _importSources.Items.Clear();
            // Items.AddRange takes an object array, hence the cast.
            _importSources.Items.AddRange(importSources.Cast<object>().ToArray());
            // An empty list leaves nothing selected, and SelectedImportSource then returns null.
            if (_importSources.Items.Count > 0)
            {
                _importSources.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Null when no source is selected.
        /// </summary>
        public IImportSourceDescription SelectedImportSource => _importSources.SelectedItem as IImportSourceDescription;

        public void ShowImportSourceParametersEdit(IImportSourceParametersEdit parametersEdit)
        {
            // Removes the previous source's page before the new one is added, so only one page
            // shows at a time.
            _parameters.Controls.Clear();
            // Only an edit that is a Control can be shown; any other leaves the panel empty.
            if (parametersEdit is Control page)
            {
                page.Dock = DockStyle.Fill;
                _parameters.Controls.Add(page);
            }
        }

        /// <summary>
        /// Progress, info and error lines all go to the one report control at the bottom.
        /// </summary>
        public void ChangeImportProgress(int progressPercentage) => _report.ChangeProgress(progressPercentage);

        public void AppendImportInfo(string message) => _report.AppendSavingDataInfo(message);

        public void AppendImportError(string message) => _report.AppendSavingDataError(message);
    }
}
