/*
 * Extends the output assignment texts with a write-only parameter group caption and a readable,
 * writable disabled-parameter label.
 */
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardOutputAssignViewLocalizableElements : IOutputAssignViewLocalizableElements
    {
        string GroupParameterSettingsText { set; }

        string LabelParameterDisabledText { get; set; }
    }
}
