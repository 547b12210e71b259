/*
 * List view for main board outputs. It is filled from an array of records and lookup lists of
 * outputs and functions, and it has a second-parameter column that callers can show, hide and
 * caption.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardOutputListView : IListView, IOutputAssignedListViewLocalizableElements
    {
        #region Properties

        new IMainBoardOutputListViewEvents EventsHandler { get; set; }

        #endregion


        #region Methods

        void FillControls(MainBoardOutput[] mainBoardOutputs);
        void FillOutputs(IList<Output> outputs);
        void FillFunctions(IList<Function> functions);
        void HideColumnParameterTwo();
        void ShowColumnParameterTwo();
        /// <summary>
        /// Readable and writable caption for the column that the two methods above show and hide.
        /// </summary>
        string GridColumnParameterTwoValueCaption { get; set; }
        #endregion
    }
}
