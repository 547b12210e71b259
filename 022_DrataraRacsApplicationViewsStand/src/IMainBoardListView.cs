/*
 * List view for main boards, filled from an array, with an access controller column that callers
 * can show or hide.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardListView : IListView, IMainBoardListViewLocalizableElements
    {
        #region Properties

        new IMainBoardListViewEvents EventsHandler { get; set; }

        #endregion


        #region Methods
        /// <summary>
        /// Takes an array, so a list must be converted before the call.
        /// </summary>
        void FillControls(MainBoard[] powerSupplys);
        void ShowAccessControllerColumn();
        void HideAccessControllerColumn();
        #endregion
    }
}
