// The plainest working form of the display line list view, which no file holds.
using System.Collections.Generic;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The lines of a display: text, function and parameter.
    /// </summary>
    public class DisplayLineListView : PlainEntityListView<DisplayLine>, IDisplayLineListView
    {
        public DisplayLineListView()
            : base("Text", "Text", "ObjectType", "Function", "ObjectID", "Parameter")
        {
        }

        public new IDisplayLineListViewEvents EventsHandler
        {
            get => base.EventsHandler as IDisplayLineListViewEvents;
            set => base.EventsHandler = value;
        }

        public string GridColumnFunctionCaption { get; set; }
        public string GridColumnParameterTypeCaption { get; set; }
        public string GridColumnParameterValueCaption { get; set; }

        public void FillControls(IList<DisplayLine> displayLines)
        {
            Fill(displayLines);
        }

        public DisplayLine GetSelectedRow()
        {
            return FocusedRow as DisplayLine;
        }
    }
}
