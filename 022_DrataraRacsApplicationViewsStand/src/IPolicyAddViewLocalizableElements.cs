using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for views used to create a new Policy. Includes all localized strings.
    /// </summary>
    public interface IPolicyAddViewLocalizableElements : IAddViewLocalizableElements
    {
        /// <summary>
        /// Extends the shared add view texts with the factor and index labels.
        /// </summary>
        string LabelFactorType { set; }

        string GroupIndex { set; }

        string GroupFactorText { set; }

        string ComboBoxFormatTypeColumnNameCaption { set; }
    }
}
