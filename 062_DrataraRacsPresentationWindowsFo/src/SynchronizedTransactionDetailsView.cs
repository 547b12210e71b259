/*
 * A read-only details view for one synchronized transaction. The constructor builds the layout and
 * hides the toolbar, and the Load handler then turns every child editor read-only. Callers load
 * the item lists of the object-type, operation and status combos through the Fill methods, and
 * load the field values through FillControls. ClearControls resets those values. SetCommandState
 * handles command codes 1 and 7 itself and passes every other code to the base view. The Label and
 * Tab setters replace captions with localized text.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Synchronization.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using System;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views;

public partial class SynchronizedTransactionDetailsView : DetailsView, ISynchronizedTransactionDetailsView
{
    public SynchronizedTransactionDetailsView()
    {
        InitializeComponent();
        // The toolbar is hidden from the start, yet SetCommandState still changes its print button
        // when it gets command code 7.
        HideToolbar();
    }

    /// <summary>
    /// Read-only mode is applied on Load, not in the constructor, and it covers every child of this
    /// view at that moment.
    /// </summary>
    private void SynchronizedTransactionDetailControlLoad(object sender, EventArgs e) =>
        SetControlsEditMode();

    private void SetControlsEditMode()
    {
        ControlPropertiesHelper.SetChildrenReadOnly(this, true);
    }

    public override void SetCommandState(ICommand command, CommandState commandState)
    {
        // Code 1 is swallowed, so the base never changes that command's state. Code 7 hides print
        // whatever commandState says.
        switch (command.CommandCode)
        {
            case 1:
                break;

            case 7:
                DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                break;

            default:
                base.SetCommandState(command, commandState);
                break;
        }
    }

    public override void ClearControls()
    {
        // Combos are cleared by setting EditValue to null, which leaves their item lists in place
        // for the next FillControls.
        cmbObjectType.EditValue = null;
        txtObjectId.Text = string.Empty;
        txtOperator.Text = string.Empty;
        cmbOperation.EditValue = null;
        cmbStatus.EditValue = null;
        txtAddress.Text = string.Empty;
        txtDetails.Text = string.Empty;
        dateSending.EditValue = null;
        txtScript.Text = string.Empty;
    }

    /// <summary>
    /// This hides the base property. The getter casts the base value, so a handler of another type
    /// set through the base throws InvalidCastException here, while null stays null.
    /// </summary>
    public new ISynchronizedTransactionDetailsViewEvents EventsHandler
    {
        get => (ISynchronizedTransactionDetailsViewEvents)base.EventsHandler;

        set => base.EventsHandler = value;
    }

     public void FillControls(
        SynchronizedTransaction synchronizedTransaction, string operatorIdAndName)
    {
        // A null transaction leaves the current values on screen; it does not clear them.
        if (synchronizedTransaction == null)
        {
            return;
        }

        cmbObjectType.EditValue = synchronizedTransaction.ObjectType;
        txtObjectId.Text = synchronizedTransaction.ObjectID.ToString();
        txtOperator.Text = operatorIdAndName;
        cmbOperation.EditValue = synchronizedTransaction.OperationType;
        cmbStatus.EditValue = synchronizedTransaction.Status;
        txtAddress.Text = synchronizedTransaction.Address;
        txtDetails.Text = synchronizedTransaction.SynchronizationProcessDetails;
        dateSending.EditValue = synchronizedTransaction.SendingDate;
        // Each line feed becomes Environment.NewLine so the memo editor shows the script on
        // separate lines.
        txtScript.Text = synchronizedTransaction.SynchronizationScript.Replace("\n", Environment.NewLine);
    }

    public void FillObjectTypes(IList<SystemObject> objectTypes)
    {
        if (objectTypes == null)
        {
            return;
        }

        foreach (var objectType in objectTypes)
        {
            // Each SystemObject supplies its Name and Code. FillControls later sets this combo's
            // EditValue to the transaction's ObjectType.
            cmbObjectType.AddItem(objectType.Name, objectType.Code);
        }
    }

    public void FillOperationTypes(IList<ListItem> operationTypes)
    {
        if (operationTypes == null)
        {
            return;
        }

        // The operation and status combos are filled the same way, with byte as the value type.
        cmbOperation.AddItemsFromListItems(operationTypes, typeof(byte));
    }

    public void FillSynchronizationProcessStatusValues(IList<ListItem> statusValues)
    {
        if (statusValues == null)
            return;

        cmbStatus.AddItemsFromListItems(statusValues, typeof(byte));
    }

    public void OnTestCommand()
    {
        // With no handler attached, this does nothing.
        EventsHandler?.OnTestCommand();
    }

    #region Localizable Elements

    public string LabelObjectType
    {
        // The chained assignment gives the caption and the customization text the same string, and
        // the other label setters below do the same.
        set => itemObjectType.Text = itemObjectType.CustomizationFormText = value;
    }

    public string LabelOperator
    {
        set => itemOperator.Text = itemOperator.CustomizationFormText = value;
    }

    public string LabelStatus
    {
        set => itemStatus.Text = itemStatus.CustomizationFormText = value;
    }

    public string LabelDetails
    {
        set => itemDetails.Text = itemDetails.CustomizationFormText = value;
    }

    public string LabelObjectID
    {
        set => itemObjectId.Text = itemObjectId.CustomizationFormText = value;
    }

    public string LabelOperation
    {
        set => itemOperation.Text = itemOperation.CustomizationFormText = value;
    }

    public string LabelAddress
    {
        set => itemAddress.Text = itemAddress.CustomizationFormText = value;
    }

    public string LabelDateSending
    {
        set => itemDateSending.Text = itemDateSending.CustomizationFormText = value;
    }

    public string TabDetailsText
    {
        set => groupDetails.Text = groupDetails.CustomizationFormText = value;
    }

    public string TabScriptText
    {
        set => groupScript.Text = groupScript.CustomizationFormText = value;
    }

    #endregion Localizable Elements
}
