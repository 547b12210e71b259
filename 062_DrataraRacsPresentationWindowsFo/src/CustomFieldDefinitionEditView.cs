/*
 * Edits one custom field definition on a DevExpress WinForms form. FillTargetObjects and
 * FillFieldTypes load the two combo boxes with short-typed item values, and FillControls then
 * copies an entity into the editors. The read-only properties give the edited values back through
 * the view interface. The Label and GroupGeneralText setters rewrite captions on the designer's
 * layout items.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using Dratara.Application.Commands;

using Dratara.Domain.Core.Entities;

using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Views.StandardView.Common;

using Dratara.Racs.Domain.MainModule.Entities;

using Dratara.Infrastructure.Utils.Helpers;

using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

namespace Dratara.Racs.Presentation.WindowsForms.Views;

public partial class CustomFieldDefinitionEditView : EditView, ICustomFieldDefinitionEditView
{
    #region private field    
    #endregion

    #region public constructor
    public CustomFieldDefinitionEditView()
    {
        InitializeComponent();
    }
    #endregion

    #region public override
    /// <summary>
    /// Code 1 returns without calling base, so base never sees its state. Code 4 calls base and
    /// then forces txtID and cmbFieldType back to read-only, so they stay locked whatever base did
    /// to them. All other codes go straight to base.
    /// </summary>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
        switch (command.CommandCode)
        {
            case 1:
                break;
            case 4:
                base.SetCommandState(command, commandState);
                txtID.Properties.ReadOnly = true;

                cmbFieldType.Properties.ReadOnly = true;
                break;
            default:
                base.SetCommandState(command, commandState);
                break;
        }
    }

    /// <summary>
    /// txtID and cmbFieldType are not reset, so they keep the values from the last FillControls
    /// call.
    /// </summary>
    public override void ClearControls()
    {
        txtName.Text = string.Empty;
        cmbTargetObject.EditValue = null;
        txtScreenLabel.Text = string.Empty;
        txtScreenToolTip.Text = string.Empty;        
        txtDescription.Text = string.Empty;
    }

    /// <summary>
    /// These are the three editors that the designer gives a Tag.
    /// </summary>
    public override void ShowValidatingErrors(ValidationResult validationResult)
    {
        ShowErrors(validationResult, [
            txtName,
            txtScreenLabel,                
            txtDescription
        ]);
    }

    /// <summary>
    /// Hides the base property with a typed view of the same handler. The getter's cast throws if
    /// base holds a handler that does not implement this interface; null passes through as null.
    /// </summary>
    public new ICustomFieldDefinitionEditViewEvents EventsHandler
    {
        get => (ICustomFieldDefinitionEditViewEvents)base.EventsHandler;
        set => base.EventsHandler = value;
    }
    #endregion

    #region public method    
    public void FillControls(CustomFieldDefinition customFieldDefinition)
    {
        // A null entity throws here before any editor changes. The ID is shown as text in a
        // read-only box.
        txtID.Text = customFieldDefinition.ID.ToString();
        txtName.Text = customFieldDefinition.Name;
        
        cmbTargetObject.EditValue = customFieldDefinition.TargetObjectCode;
        cmbFieldType.EditValue = customFieldDefinition.FieldType;

        txtScreenLabel.Text = customFieldDefinition.ScreenLabel;
        txtScreenToolTip.Text = customFieldDefinition.ScreenToolTip;
        
        txtDescription.Text = customFieldDefinition.Description;
    }

    public void FillFieldTypes(IList<ListItem> fieldTypes)
    {
        // Clearing first keeps repeated calls from piling up duplicate items.
        cmbFieldType.Properties.Items.Clear();
        cmbFieldType.AddItemsFromListItems(fieldTypes, typeof(short), false);
    }

    public void FillTargetObjects(IList<ListItem> targetObjects)
    {
        cmbTargetObject.Properties.Items.Clear();
        cmbTargetObject.AddItemsFromListItems(targetObjects, typeof(short), false);
    }


    #endregion

    #region public properties
    public string CustomFieldDefinitionName => txtName.Text;
    public short TargetObjectCode => cmbTargetObject.EditValue.AsShortValue();
    public short FieldType => cmbFieldType.EditValue.AsShortValue();
    public string ScreenLabel => txtScreenLabel.Text;
    public string ScreenToolTip => txtScreenToolTip.Text;
    /// <summary>
    /// No editor exists for these two values, so they always report false and an empty string.
    /// </summary>
    public bool IsRequired => false;
    public string DefaultValue => string.Empty;
    public string Description => txtDescription.Text;
    #endregion

    #region public method
    public void OnTestCommand()
    {
        // With no handler attached, this does nothing.
        EventsHandler?.OnTestCommand();
    }
    #endregion       

    #region ICustomFieldDefinitionEditViewLocalizableElements Members

    public string LabelCustomFieldDefinitionName
    {
        set => itemName.Text = value;
    }

    public string LabelTargetObjectCode
    {
        set => itemTargetObject.Text = value;
    }

    public string LabelFieldType
    {
        set => itemFieldType.Text = value;
    }

    public string LabelScreenLabel
    {
        set => itemScreenLabel.Text = value;
    }

    public string LabelScreenToolTip
    {
        set => itemScreenToolTip.Text = value;
    }

    public string LabelIsRequired
    {
        // The text is discarded because the form has no item for this field.
        set
        {
        }
    }

    public string LabelDefaultValue
    {
        set
        {
        }
    }

    public string LabelDescription
    {
        // The chained assignment gives the caption and the customization form text the same value.
        set => itemDescription.Text = itemDescription.CustomizationFormText = value;
    }

    public string GroupGeneralText
    {
        set => groupGeneral.Text = groupGeneral.CustomizationFormText = value;
    }
    #endregion     
}
