using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for views used to edit an existing Policy. Includes all localized strings.
    /// </summary>
    public interface IPolicyEditViewLocalizableElements : IEditViewLocalizableElements
    {
        /// <summary>
        /// Extends the shared edit view texts with the factor and index labels.
        /// </summary>
        string LabelFactorType { set; }

        string GroupIndex { set; }

        string GroupFactorText { set; }

        string ComboBoxFormatTypeColumnNameCaption { set; }
    }
}
