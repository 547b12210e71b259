using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The formats of the time attendance entries in their plainest form: name, description.</summary>
    public class TaEntryFormatListView : PlainEntityListView<TaEntryFormat>, ITaEntryFormatListView
    {
        public TaEntryFormatListView()
            : base("Name", "Name", "Description", "Description")
        {
        }

        public ITaEntryFormatListViewEvents EventHandler
        {
            get => EventsHandler as ITaEntryFormatListViewEvents;
            set => EventsHandler = value;
        }

        /// <summary>Whether a row is focused: every format can be removed.</summary>
        public bool IsSelectionContainsRemovableRow => GetSelectedRowId() != null;

        public string GridColumnNameCaptionm { get; set; }

        public void FillControls(TaEntryFormat[] taEntryFormats)
        {
            Fill(taEntryFormats);
        }
    }
}
