/*
 * Contract for the dialog that edits an access point's logging options in five groups: short card
 * read, extended card read, double use of credential, card inserted and card removed. For each
 * group the caller fills the control options, enables and fills or clears the action parameter and
 * action object lists, and reads back a command type, an int value and an
 * AccessPointLoggingOptions object. The card inserted and card removed groups can be hidden, and
 * SetTabPageIndex picks the tab.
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
    public interface IAccessPointLoggingOptionsEditView : IEditView, IDialog, IAccessPointLoggingOptionsEditViewLocalizableElements
    {
        /// <summary>
        /// Holds the object that receives this dialog's change notifications, typed as
        /// IAccessPointLoggingOptionsEditViewEvents.
        /// </summary>
        IAccessPointLoggingOptionsEditViewEvents EventsHandler { get; set; }

        void FillControls(AccessPoint accessPoint);

        void FillShortCardReadControlOptions(IList<ListItem> controlOptions);

        void FillExtendedCardReadControlOptions(IList<ListItem> controlOptions);

        void FillDoubleUseOfCredentialControlOptions(IList<ListItem> controlOptions);

        void FillCardInsertedControlOptions(IList<ListItem> controlOptions);

        void FillCardRemovedControlOptions(IList<ListItem> controlOptions);

        void FillControlOptionTypes(IList<ListItem> controlOptionTypes);

        /// <summary>
        /// Each of the five groups has the same three getters: a byte command type, an int named
        /// after the group, and an AccessPointLoggingOptions object.
        /// </summary>
        byte ShortCardReadCommandType { get; }

        int ShortCardRead { get; }

        AccessPointLoggingOptions ShortCardReadLoggingOptions { get; }

        byte ExtendedCardReadCommandType { get; }

        int ExtendedCardRead { get; }

        AccessPointLoggingOptions ExtendedCardReadLoggingOptions { get; }

        byte DoubleUseOfCredentialCommandType { get; }

        int DoubleUseOfCredential { get; }

        AccessPointLoggingOptions DoubleUseOfCredentialLoggingOptions { get; }

        byte CardInsertedCommandType { get; }

        int CardInserted { get; }

        AccessPointLoggingOptions CardInsertedLoggingOptions { get; }

        byte CardRemovedCommandType { get; }

        int CardRemoved { get; }

        AccessPointLoggingOptions CardRemovedLoggingOptions { get; }

        /// <summary>
        /// Each group has one bool-taking method, so the same call both enables and disables its
        /// action parameter control.
        /// </summary>
        void EnableShortCardReadActionParameter(bool enable);

        void EnableExtendedCardReadActionParameter(bool enable);

        void EnableDoubleUseOfCredentialActionParameter(bool enable);

        void EnableCardInsertedActionParameter(bool enable);

        void EnableCardRemovedActionParameter(bool enable);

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

        void EnableShortCardReadActionObject(bool enable);

        void EnableExtendedCardReadActionObject(bool enable);

        void EnableDoubleUseOfCredentialActionObject(bool enable);

        void EnableCardInsertedActionObject(bool enable);

        void EnableCardRemovedActionObject(bool enable);

        /// <summary>
        /// The nullable selectObjectId lets a caller fill the list without naming an object to
        /// select, and the details view's object fill methods have no such parameter.
        /// </summary>
        void FillShortCardReadActionObject(IList<NamedEntityBase> objects, int? selectObjectId);

        void FillExtendedCardReadActionObject(IList<NamedEntityBase> objects, int? selectObjectId);

        void FillDoubleUseOfCredentialActionObject(IList<NamedEntityBase> objects, int? selectObjectId);

        void FillCardInsertedActionObject(IList<NamedEntityBase> objects, int? selectObjectId);

        void FillCardRemovedActionObject(IList<NamedEntityBase> objects, int? selectObjectId);

        void ClearShortCardReadActionObject();

        void ClearExtendedCardReadActionObject();

        void ClearDoubleUseOfCredentialActionObject();

        void ClearCardInsertedActionObject();

        void ClearCardRemovedActionObject();

        /// <summary>
        /// As in the details view, only these two groups can be hidden.
        /// </summary>
        void HideCardInsertedLoggingOptions();

        void HideCardRemovedLoggingOptions();

        /// <summary>
        /// This takes a tab index, while the details view only returns one through
        /// SelectedTabPageIndex.
        /// </summary>
        void SetTabPageIndex(int tabPageIndex);
    }
}
