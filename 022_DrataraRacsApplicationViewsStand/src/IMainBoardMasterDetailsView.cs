/*
 * Master-details view for main boards. Besides its localized texts and callback reference, it lets
 * callers hide the inputs, outputs and function keys tabs.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardMasterDetailsView : IMasterDetailsView, IMainBoardMasterDetailsViewLocalizableElements
    {
        #region Properties

        new IMainBoardMasterDetailsViewEvents EventsHandler { get; set; }

        #endregion


        #region Methods

        void HideInputsTab();
        void HideOutputsTab();
        void HideFunctionKeysTab();

        #endregion
    }
}
