/*
 * Contract for a details view of an access point's logging options, split into five groups: short
 * card read, extended card read, double use of credential, card inserted and card removed. Each
 * group has its own fill methods for control options, action parameters and action objects, each
 * with a matching clear method. FillControlOptionTypes and FillControls are shared by all groups.
 * SelectedTabPageIndex reports the current tab.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointLoggingOptionsDetailsView : IDetailsView, IAccessPointLoggingOptionsDetailsViewLocalizableElements
    {
        IAccessPointLoggingOptionsDetailsViewEvents EventsHandler { get; set; }

        void FillControls(AccessPoint accessPoint);

        void FillShortCardReadControlOptions(IList<ListItem> controlOptions);

        void FillExtendedCardReadControlOptions(IList<ListItem> controlOptions);

        void FillDoubleUseOfCredentialControlOptions(IList<ListItem> controlOptions);

        void FillCardInsertedControlOptions(IList<ListItem> controlOptions);

        void FillCardRemovedControlOptions(IList<ListItem> controlOptions);

        void FillControlOptionTypes(IList<ListItem> controlOptionTypes);

        void FillShortCardReadActionParameter(IList<ParameterValue> parameterValues);

        void FillExtendedCardReadActionParameter(IList<ParameterValue> parameterValues);

        void FillDoubleUseOfCredentialActionParameter(IList<ParameterValue> parameterValues);

        void FillCardInsertedActionParameter(IList<ParameterValue> parameterValues);

        void FillCardRemovedActionParameter(IList<ParameterValue> parameterValues);

        void ClearShortCardReadActionParameter();

        void ClearExtendedCardReadActionParameter();

        void ClearDoubleUseOfCredentialActionParameter();

        void ClearCardInsertedActionParameter();

        void ClearCardRemovedActionParameter();

        /// <summary>
        /// Unlike the edit dialog's versions, these object fill methods take no id of an object to
        /// select.
        /// </summary>
        void FillShortCardReadActionObject(IList<NamedEntityBase> objects);

        void FillExtendedCardReadActionObject(IList<NamedEntityBase> objects);

        void FillDoubleUseOfCredentialActionObject(IList<NamedEntityBase> objects);

        void FillCardInsertedActionObject(IList<NamedEntityBase> objects);

        void FillCardRemovedActionObject(IList<NamedEntityBase> objects);

        void ClearShortCardReadActionObject();

        void ClearExtendedCardReadActionObject();

        void ClearDoubleUseOfCredentialActionObject();

        void ClearCardInsertedActionObject();

        void ClearCardRemovedActionObject();

        /// <summary>
        /// Only the card inserted and card removed groups have hide methods, and the other three
        /// groups have none.
        /// </summary>
        void HideCardInsertedLoggingOptions();

        void HideCardRemovedLoggingOptions();

        /// <summary>
        /// This is only a getter; the edit dialog instead declares SetTabPageIndex, which takes a
        /// tab index.
        /// </summary>
        int SelectedTabPageIndex { get; }
    }
}
