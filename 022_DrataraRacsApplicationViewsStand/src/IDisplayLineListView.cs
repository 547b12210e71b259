/*
 * Display line list view: fills a grid from a list of display lines and returns the selected row.
 */
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDisplayLineListView : IListView, IDisplayLineListViewLocalizableElements
    {
        /// <summary>
        /// Replaces the base handler type.
        /// </summary>
        new IDisplayLineListViewEvents EventsHandler { get; set; }
        void FillControls(IList<DisplayLine> displayLines);
        DisplayLine GetSelectedRow();
    }
}
