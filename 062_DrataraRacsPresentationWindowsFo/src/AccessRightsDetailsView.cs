 /*
  * Read-only details view for one access rights record: a presenter fills the lookup lists and
  * captions, then FillControls copies an AccessRights entity into editors, and the designer marks
  * every one of those editors ReadOnly. ClearControls resets the editors between records. The two
  * lookups resolve an assigned value against their data source, using the ValueMember set in the
  * designer: Code for functions and ID for function groups. For that reason FillFunctions and
  * FillFunctionGroups should run before FillControls.
  */
 using System;
 using System.Collections.Generic;
 using Dratara.Application.Commands;
 using Dratara.Application.Views.StandardView.Core;
 using Dratara.Domain.Core.Entities;
 using Dratara.Infrastructure.Utils.Extensions;
 using Dratara.Presentation.Utils.Extensions;
 using Dratara.Presentation.WindowsForms.StandardView.Core;
 using Dratara.Racs.Application.Views.StandardView;
 using Dratara.Racs.Domain.MainModule.Entities;
 
 namespace Dratara.Racs.Presentation.WindowsForms.Views
 {
     public partial class AccessRightsDetailsView : DetailsView, IAccessRightsDetailsView
     {
         #region Constructors
 
         public AccessRightsDetailsView( )
         {
             InitializeComponent( );
         }
 
         #endregion
 
         #region IDetailsView Members
 
         /// <summary>
         /// Command code 1 is handled here with no state change, so the base class never sees it.
         /// Code 7 always hides the print button, whatever commandState says. Every other code is
         /// passed to the base implementation.
         /// </summary>
         public override void SetCommandState( ICommand command, CommandState commandState )
         {
             switch( command.CommandCode )
             {
                 case 1:
                     {
                         break;
                     }
                 case 7:
                     {
                         DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                         break;
                     }
                 default:
                     {
                         base.SetCommandState( command, commandState );
                         break;
                     }
             }
         }
 
         /// <summary>
         /// Resets every editor except txtID, which keeps the last shown ID until FillControls
         /// writes a new one.
         /// </summary>
         public override void ClearControls( )
         {
             txtName.Text = String.Empty;
             chkEnable.Checked = false;
             cmbType.EditValue = null;
             cmbTarget.EditValue = null;
             lueFunction.EditValue = null;
             lueFunctionGroup.EditValue = null;
             dateEditActivationTime.EditValue = null;
             dateEditExpiryTime.EditValue = null;
             txtDescription.Text = String.Empty;
             checkIncludeAuthorizationForAllRules.Checked = false;
             checkIncludesAuthorisationForAllLoginPoints.Checked = false;
             checkIncludeAuthorizationForAllFunctionParameters.Checked = false;
         }
 
         #endregion
 
         #region IAccessRightsDetailsView Members
 
         /// <summary>
         /// Hides the base property and returns the base handler cast to the view-specific
         /// interface. A null handler comes back as null, while a handler of another type throws an
         /// InvalidCastException on get.
         /// </summary>
         public new IAccessRightsDetailsViewEvents EventsHandler
         {
             get { return (IAccessRightsDetailsViewEvents)base.EventsHandler; }
             set { base.EventsHandler = value; }
         }
 
         /// <summary>
         /// A null record is ignored and the editors keep what they showed. The ID is formatted
         /// with "{0}", so an ID of 42 shows as "42".
         /// </summary>
         public void FillControls( AccessRights accessRights )
         {
             if (accessRights != null)
             {
                 txtID.Text = "{0}".FormatWith(accessRights.ID);
                 txtName.Text = accessRights.Name;
                 chkEnable.Checked = accessRights.Enable;
                 cmbType.EditValue = accessRights.Type;
                 cmbTarget.EditValue = accessRights.Target;
                 // A missing date becomes a null EditValue, so the editor shows the NullText set
                 // through LabelActivationTimeNullText or LabelExpiryTimeNullText.
                 dateEditActivationTime.EditValue = accessRights.ActivationTime.HasValue == false
                     ? (DateTime?)null
                     : accessRights.ActivationTime.Value;
                 dateEditExpiryTime.EditValue = accessRights.ExpiryTime.HasValue == false
                     ?(DateTime?)null
                     : accessRights.ExpiryTime.Value;
                 // When FunctionCode or FunctionGroupID is null the lookup is not cleared and
                 // keeps any earlier value. Call ClearControls first when switching from a record
                 // that had one.
                 if (accessRights.FunctionCode != null)
                 {
                     lueFunction.EditValue = accessRights.FunctionCode.Value;
                 }
                 if (accessRights.FunctionGroupID != null)
                 {
                     lueFunctionGroup.EditValue = accessRights.FunctionGroupID.Value;
                 }
                 txtDescription.Text = accessRights.Description;
                 checkIncludeAuthorizationForAllRules.Checked = accessRights.IncludeAllAuthorizations;
                 checkIncludesAuthorisationForAllLoginPoints.Checked = accessRights.IncludeAuthorizationForAllAccessPoints;
                 checkIncludeAuthorizationForAllFunctionParameters.Checked = accessRights.IncludeAuthorizationForAllFunctionParameters;
             }
         }
 
         /// <summary>
         /// The items are cleared before adding, so repeated calls do not duplicate entries. The
         /// item values are created as int here and as byte in FillTargets, the types the assigned
         /// Type and Target values are compared against.
         /// </summary>
         public void FillTypes( IList<ListItem> rightsTypes )
         {
             cmbType.Properties.Items.Clear( );
             cmbType.AddItemsFromListItems( rightsTypes, typeof( int ), false );
         }
 
         public void FillTargets( IList<ListItem> targets )
         {
             cmbTarget.Properties.Items.Clear( );
             cmbTarget.AddItemsFromListItems( targets, typeof( byte ), false );
         }
 
         /// <summary>
         /// Replaces the data source, and the lookup shows CodeAndName while storing Code.
         /// Functions and function groups are not cleared by anything else here.
         /// </summary>
         public void FillFunctions( IList<Function> functions )
         {
             lueFunction.Properties.DataSource = functions;
         }
 
         public void FillFunctionGroups( IList<FunctionGroup> functionGroups )
         {
             lueFunctionGroup.Properties.DataSource = functionGroups;
         }
 
         /// <summary>
         /// The null-conditional call makes this a no-op when no events handler is attached.
         /// </summary>
         public void OnTestCommand()
         {
             EventsHandler?.OnTestCommand();
         }
 
         /// <summary>
         /// This setter, like most of the label setters, writes the same caption to both Text and
         /// CustomizationFormText.
         /// </summary>
         public string LabelName
         {
             set { itemName.Text = itemName.CustomizationFormText = value; }
         }
 
         public string LabelEnable
         {
             set { itemEnable.Text = itemEnable.CustomizationFormText = value; }
         }
 
         public string LabelType
         {
             set { itemType.Text = itemType.CustomizationFormText = value; }
         }
 
         public string LabelTarget
         {
             set { itemTarget.Text = itemTarget.CustomizationFormText = value; }
         }
 
         public string LabelFunction
         {
             set { itemFunction.Text = itemFunction.CustomizationFormText = value; }
         }
 
         public string LabelFunctionGroup
         {
             set { itemFunctionGroup.Text = itemFunctionGroup.CustomizationFormText = value; }
         }
 
         public string LabelDescription
         {
             set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
         }
 
         public string LabelIncludeAuthorizationForAllRules
         {
             set { itemIncludeAuthorizationForAllRules.Text = itemIncludeAuthorizationForAllRules.CustomizationFormText = value; }
         }
 
         /// <summary>
         /// This setter, and those for function parameters, activation and expiry times, and the
         /// advanced group, set only Text. CustomizationFormText stays as the designer left it.
         /// </summary>
         public string LabelIncludeAuthorizationForAllAccessPoints
         {
             set { itemIncludeAuthorizationForAllAccessPoints.Text = value; }
         }
 
         public string LabelIncludeAuthorizationForAllFunctionParameters
         {
             set { itemIncludeAuthorizationForAllFunctionParameters.Text = value; }
         }
 
         public string LabelActivationTime
         {
             set { itemActivationTime.Text = value; }
         }
 
         public string LabelExpiryTime
         {
             set { itemExpiryTime.Text = value; } 
         }
 
         /// <summary>
         /// This text is displayed while the date editor's EditValue is null, for example after
         /// ClearControls or for a record without an activation time.
         /// </summary>
         public string LabelActivationTimeNullText 
         { 
             set { dateEditActivationTime.Properties.NullText = value; }  
         }
 
         public string LabelExpiryTimeNullText 
         {
             set { dateEditExpiryTime.Properties.NullText = value; }
         }
 
         public string GroupGeneralText
         {
             set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } 
         }
 
         public string GroupFunctionText
         {
             set { groupFunction.Text = groupFunction.CustomizationFormText = value; }
         }
 
         public string GroupAdvancedText
         {
             set { groupAdvanced.Text = value; }
         }
 
         #endregion
     }
 }
