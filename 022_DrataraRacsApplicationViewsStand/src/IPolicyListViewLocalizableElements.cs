using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for views used to list Policy. Includes all localized strings.
    /// </summary>
    public interface IPolicyListViewLocalizableElements : IListViewLocalizableElements
    {
        /// <summary>
        /// Caption of the grid column showing each policy's factor type.
        /// </summary>
        string GridColumnFactorTypeCaption { get; set; }

        string GridColumnIndexCaption { get; set; }
    }
}
