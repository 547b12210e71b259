/*
 * List view for main board inputs, filled from an array of records plus lookup lists of inputs and
 * functions.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardInputListView : IListView, IInputAssignedListViewLocalizableElements
    {
        #region Properties

        /// <summary>
        /// new hides any same-named inherited member, so code using this interface sees the
        /// input-specific callback type.
        /// </summary>
        new IMainBoardInputListViewEvents EventsHandler { get; set; }

        #endregion


        #region Methods

        void FillControls(MainBoardInput[] mainBoardInputs);
        void FillInputs(IList<Input> inputs);
        void FillFunctions(IList<Function> functions);

        #endregion
    }
}
