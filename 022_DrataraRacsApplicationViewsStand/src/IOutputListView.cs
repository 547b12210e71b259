using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Common interface for all views used to list various outputs. Includes all localized strings.
    /// </summary>
    public interface IOutputListView : IListView, IOutputListViewLocalizableElements
    {
        /// <summary>
        /// Event handler which will be an <see cref="IOutputListViewEvents"/> instance. Concrete controller class should
        /// set this property.
        /// </summary>
        IOutputListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Replaces the grid contents with the given outputs.
        /// </summary>
        void FillControls(Output[] outputs);
    }
}
