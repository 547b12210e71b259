/*
 * Shows an access point's logging settings for five card events: short card read, extended card
 * read, double use of credential, card inserted and card removed. Every editor belongs to one
 * embedded AccessPointLoggingOptionsControl, and this view only forwards calls to it. The view's
 * events handler fills the choice lists and lookup data sources through the Fill methods.
 * FillControls then copies the entity's values over the first-item defaults those methods select.
 * All child controls are made read-only, and the toolbar's delete and print buttons are kept
 * hidden.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Read-only details view; the view never writes user input back to an AccessPoint.
    /// </summary>
    public class AccessPointLoggingOptionsDetailsView : DetailsView, IAccessPointLoggingOptionsDetailsView
    {
        /// <summary>
        /// Command codes compared against ICommand.CommandCode in SetCommandState; code 1 is
        /// consumed here without reaching the base handler.
        /// </summary>
        private const short IgnoredCommandCode = 1;
        private const short DeleteCommandCode = 5;
        private const short PrintCommandCode = 7;

        /// <summary>
        /// InitializeComponent must run first so the child controls exist before they are switched
        /// to read-only and customized.
        /// </summary>
        public AccessPointLoggingOptionsDetailsView()
        {
            InitializeComponent();
            SetControlsEditMode();

            loggingOptionsControl.CustomizeForDetailsView();
        }

        private void AccessPointDetailControlLoad(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies read-only recursively from this view down, covering the embedded options control
        /// and its editors.
        /// </summary>
        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        #region ICommandTarget methods

        /// <summary>
        /// Delete and print are handled locally, code 1 is dropped, and any other code goes to
        /// DetailsView.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // The button is hidden whatever commandState says, so enabling delete still leaves
                // it at BarItemVisibility.Never.
                case DeleteCommandCode:
                    DetailControlToolbar.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                case PrintCommandCode:
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                // Returning without calling base means the base view never reacts to this command
                // code.
                case IgnoredCommandCode:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion ICommandTarget methods

        #region IDetailsView methods

        /// <summary>
        /// Blanks the type combos, the action combos and the five options objects, in that order.
        /// Combo items and lookup data sources stay loaded, and the lookup EditValues are not
        /// reset, so a later FillControls can reuse the lists.
        /// </summary>
        public override void ClearControls()
        {
            loggingOptionsControl.cmbShortCardReadType.EditValue = null;
            loggingOptionsControl.cmbExtendedCardReadType.EditValue = null;
            loggingOptionsControl.cmbDoubleUseOfCredentialType.EditValue = null;
            loggingOptionsControl.cmbCardInsertedType.EditValue = null;
            loggingOptionsControl.cmbCardRemovedType.EditValue = null;

            loggingOptionsControl.cmbShortCardRead.EditValue = null;
            loggingOptionsControl.cmbExtendedCardRead.EditValue = null;
            loggingOptionsControl.cmbDoubleUseOfCredential.EditValue = null;
            loggingOptionsControl.cmbCardInserted.EditValue = null;
            loggingOptionsControl.cmbCardRemoved.EditValue = null;

            loggingOptionsControl.ShortCardReadLoggingOptions = null;
            loggingOptionsControl.ExtendedCardReadLoggingOptions = null;
            loggingOptionsControl.DoubleUseOfCredentialLoggingOptions = null;
            loggingOptionsControl.CardInsertedLoggingOptions = null;
            loggingOptionsControl.CardRemovedLoggingOptions = null;
        }

        #endregion IDetailsView methods

        #region IAccessPointLoggingOptionsDetailsView methods

        /// <summary>
        /// Hides the base property with a typed one. The getter casts, so a base handler of another
        /// type throws InvalidCastException, while null passes through.
        /// </summary>
        public new IAccessPointLoggingOptionsDetailsViewEvents EventsHandler
        {
            get { return (IAccessPointLoggingOptionsDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Items are stored with int values to match the AccessPoint action properties assigned in
        /// UpdateViewFromEntity.
        /// </summary>
        public void FillShortCardReadControlOptions(IList<ListItem> controlOptions)
        {
            loggingOptionsControl.cmbShortCardRead.AddItemsFromListItems(controlOptions, typeof(int), false);
            // Selects the first item as a default; a later FillControls call overwrites it with
            // the entity's value.
            loggingOptionsControl.cmbShortCardRead.SelectedIndex = 0;
        }

        public void FillExtendedCardReadControlOptions(IList<ListItem> controlOptions)
        {
            loggingOptionsControl.cmbExtendedCardRead.AddItemsFromListItems(controlOptions, typeof(int), false);
            loggingOptionsControl.cmbExtendedCardRead.SelectedIndex = 0;
        }

        public void FillDoubleUseOfCredentialControlOptions(IList<ListItem> controlOptions)
        {
            loggingOptionsControl.cmbDoubleUseOfCredential.AddItemsFromListItems(controlOptions, typeof(int), false);
            loggingOptionsControl.cmbDoubleUseOfCredential.SelectedIndex = 0;
        }

        public void FillCardInsertedControlOptions(IList<ListItem> controlOptions)
        {
            loggingOptionsControl.cmbCardInserted.AddItemsFromListItems(controlOptions, typeof(int), false);
            loggingOptionsControl.cmbCardInserted.SelectedIndex = 0;
        }

        public void FillCardRemovedControlOptions(IList<ListItem> controlOptions)
        {
            loggingOptionsControl.cmbCardRemoved.AddItemsFromListItems(controlOptions, typeof(int), false);
            loggingOptionsControl.cmbCardRemoved.SelectedIndex = 0;
        }

        /// <summary>
        /// One list feeds all five type combos, with values typed as byte so the entity's
        /// command-type values can match them. No item is preselected here.
        /// </summary>
        public void FillControlOptionTypes(IList<ListItem> controlOptionTypes)
        {
            loggingOptionsControl.cmbShortCardReadType.AddItemsFromListItems(controlOptionTypes, typeof(byte), false);
            loggingOptionsControl.cmbExtendedCardReadType.AddItemsFromListItems(controlOptionTypes, typeof(byte), false);
            loggingOptionsControl.cmbDoubleUseOfCredentialType.AddItemsFromListItems(controlOptionTypes, typeof(byte), false);
            loggingOptionsControl.cmbCardInsertedType.AddItemsFromListItems(controlOptionTypes, typeof(byte), false);
            loggingOptionsControl.cmbCardRemovedType.AddItemsFromListItems(controlOptionTypes, typeof(byte), false);
        }

        /// <summary>
        /// The data source is assigned even when null. EditValue moves to the first entry only for
        /// a non-empty list. For example, with values A and B, A's Value is shown; with an empty
        /// list, the previous EditValue is kept.
        /// </summary>
        public void FillShortCardReadActionParameter(IList<ParameterValue> parameterValues)
        {
            loggingOptionsControl.lueShortCardReadParameter.Properties.DataSource = parameterValues;
            // The null check comes before Any(), so a null list never reaches First().
            if (parameterValues != null && parameterValues.Any())
            {
                loggingOptionsControl.lueShortCardReadParameter.EditValue = parameterValues.First().Value;
            }
        }

        public void FillExtendedCardReadActionParameter(IList<ParameterValue> parameterValues)
        {
            loggingOptionsControl.lueExtendedCardReadParameter.Properties.DataSource = parameterValues;
            if (parameterValues != null && parameterValues.Any())
            {
                loggingOptionsControl.lueExtendedCardReadParameter.EditValue = parameterValues.First().Value;
            }
        }

        public void FillDoubleUseOfCredentialActionParameter(IList<ParameterValue> parameterValues)
        {
            loggingOptionsControl.lueDoubleUseOfCredentialParameter.Properties.DataSource = parameterValues;
            if (parameterValues != null && parameterValues.Any())
            {
                loggingOptionsControl.lueDoubleUseOfCredentialParameter.EditValue = parameterValues.First().Value;
            }
        }

        public void FillCardInsertedActionParameter(IList<ParameterValue> parameterValues)
        {
            loggingOptionsControl.lueCardInsertedParameter.Properties.DataSource = parameterValues;
            if (parameterValues != null && parameterValues.Any())
            {
                loggingOptionsControl.lueCardInsertedParameter.EditValue = parameterValues.First().Value;
            }
        }

        public void FillCardRemovedActionParameter(IList<ParameterValue> parameterValues)
        {
            loggingOptionsControl.lueCardRemovedParameter.Properties.DataSource = parameterValues;
            if (parameterValues != null && parameterValues.Any())
            {
                loggingOptionsControl.lueCardRemovedParameter.EditValue = parameterValues.First().Value;
            }
        }

        /// <summary>
        /// Only detaches the data source; EditValue is left as it was.
        /// </summary>
        public void ClearShortCardReadActionParameter()
        {
            loggingOptionsControl.lueShortCardReadParameter.Properties.DataSource = null;
        }

        public void ClearExtendedCardReadActionParameter()
        {
            loggingOptionsControl.lueExtendedCardReadParameter.Properties.DataSource = null;
        }

        public void ClearDoubleUseOfCredentialActionParameter()
        {
            loggingOptionsControl.lueDoubleUseOfCredentialParameter.Properties.DataSource = null;
        }

        public void ClearCardInsertedActionParameter()
        {
            loggingOptionsControl.lueCardInsertedParameter.Properties.DataSource = null;
        }

        public void ClearCardRemovedActionParameter()
        {
            loggingOptionsControl.lueCardRemovedParameter.Properties.DataSource = null;
        }

        /// <summary>
        /// Object lookups are keyed by entity ID, so EditValue takes the first object's ID rather
        /// than the object itself.
        /// </summary>
        public void FillShortCardReadActionObject(IList<NamedEntityBase> objects)
        {
            loggingOptionsControl.lueShortCardReadObject.Properties.DataSource = objects;
            if (objects != null && objects.Any())
            {
                // Runs only for a non-empty list; null or empty input leaves the lookup's current
                // EditValue in place.
                loggingOptionsControl.lueShortCardReadObject.EditValue = objects.First().ID;
            }
        }

        public void FillExtendedCardReadActionObject(IList<NamedEntityBase> objects)
        {
            loggingOptionsControl.lueExtendedCardReadObject.Properties.DataSource = objects;
            if (objects != null && objects.Any())
            {
                loggingOptionsControl.lueExtendedCardReadObject.EditValue = objects.First().ID;
            }
        }

        public void FillDoubleUseOfCredentialActionObject(IList<NamedEntityBase> objects)
        {
            loggingOptionsControl.lueDoubleUseOfCredentialObject.Properties.DataSource = objects;
            if (objects != null && objects.Any())
            {
                loggingOptionsControl.lueDoubleUseOfCredentialObject.EditValue = objects.First().ID;
            }
        }

        public void FillCardInsertedActionObject(IList<NamedEntityBase> objects)
        {
            loggingOptionsControl.lueCardInsertedObject.Properties.DataSource = objects;
            if (objects != null && objects.Any())
            {
                loggingOptionsControl.lueCardInsertedObject.EditValue = objects.First().ID;
            }
        }

        public void FillCardRemovedActionObject(IList<NamedEntityBase> objects)
        {
            loggingOptionsControl.lueCardRemovedObject.Properties.DataSource = objects;
            if (objects != null && objects.Any())
            {
                loggingOptionsControl.lueCardRemovedObject.EditValue = objects.First().ID;
            }
        }

        /// <summary>
        /// Mirrors the parameter clear methods: the data source is dropped and EditValue stays
        /// untouched.
        /// </summary>
        public void ClearShortCardReadActionObject()
        {
            loggingOptionsControl.lueShortCardReadObject.Properties.DataSource = null;
        }

        public void ClearExtendedCardReadActionObject()
        {
            loggingOptionsControl.lueExtendedCardReadObject.Properties.DataSource = null;
        }

        public void ClearDoubleUseOfCredentialActionObject()
        {
            loggingOptionsControl.lueDoubleUseOfCredentialObject.Properties.DataSource = null;
        }

        public void ClearCardInsertedActionObject()
        {
            loggingOptionsControl.lueCardInsertedObject.Properties.DataSource = null;
        }

        public void ClearCardRemovedActionObject()
        {
            loggingOptionsControl.lueCardRemovedObject.Properties.DataSource = null;
        }

        /// <summary>
        /// Delegates to the embedded control.
        /// </summary>
        public void HideCardInsertedLoggingOptions()
        {
            loggingOptionsControl.HideCardInsertedLoggingOptions();
        }

        public void HideCardRemovedLoggingOptions()
        {
            loggingOptionsControl.HideCardRemovedLoggingOptions();
        }

        /// <summary>
        /// Read-only pass-through; the index is stored by the embedded control.
        /// </summary>
        public int SelectedTabPageIndex
        {
            get { return loggingOptionsControl.SelectedTabPageIndex; }
        }

        /// <summary>
        /// A null access point is ignored, so the controls keep their previous values; call
        /// ClearControls to blank them.
        /// </summary>
        public void FillControls(AccessPoint accessPoint)
        {
            if (accessPoint != null)
            {
                UpdateViewFromEntity(accessPoint);
            }
        }

        /// <summary>
        /// Copies three values per event: the command type into the type combo, the action value
        /// into the action combo, and the options object into the matching options property. Entity
        /// property names are used as they stand, including DoubleUserOfCredentialCommandType and
        /// ExtendendCardRead.
        /// </summary>
        private void UpdateViewFromEntity(AccessPoint accessPoint)
        {
            if (accessPoint != null)
            {
                loggingOptionsControl.cmbShortCardReadType.EditValue = accessPoint.ShortCardReadCommandType;
                loggingOptionsControl.cmbExtendedCardReadType.EditValue = accessPoint.ExtendedCardReadCommandType;
                loggingOptionsControl.cmbDoubleUseOfCredentialType.EditValue = accessPoint.DoubleUserOfCredentialCommandType;
                loggingOptionsControl.cmbCardInsertedType.EditValue = accessPoint.CardInsertedCommandType;
                loggingOptionsControl.cmbCardRemovedType.EditValue = accessPoint.CardRemovedCommandType;

                loggingOptionsControl.cmbShortCardRead.EditValue = accessPoint.ShortCardRead;
                loggingOptionsControl.cmbExtendedCardRead.EditValue = accessPoint.ExtendendCardRead;
                loggingOptionsControl.cmbDoubleUseOfCredential.EditValue = accessPoint.DoubleUseOfCredential;
                loggingOptionsControl.cmbCardInserted.EditValue = accessPoint.CardInserted;
                loggingOptionsControl.cmbCardRemoved.EditValue = accessPoint.CardRemoved;

                loggingOptionsControl.ShortCardReadLoggingOptions = accessPoint.ShortCardReadLoggingOptions;
                loggingOptionsControl.ExtendedCardReadLoggingOptions = accessPoint.ExtendedCardReadLoggingOptions;
                loggingOptionsControl.DoubleUseOfCredentialLoggingOptions = accessPoint.DoubleUseOfCredentialLoggingOptions;
                loggingOptionsControl.CardInsertedLoggingOptions = accessPoint.CardInsertedLoggingOptions;
                loggingOptionsControl.CardRemovedLoggingOptions = accessPoint.CardRemovedLoggingOptions;
            }
        }

        #endregion IAccessPointLoggingOptionsDetailsView methods

        #region IAccessPointLoggingOptionsDetailsViewLocalizableElements methods

        /// <summary>
        /// Write-only localization setters; each forwards its text to the embedded control's
        /// matching label or group caption.
        /// </summary>
        public string GroupShortCardRead { set { loggingOptionsControl.GroupShortCardReadText = value; } }

        public string GroupExtendedCardRead { set { loggingOptionsControl.GroupExtendedCardReadText = value; } }

        public string GroupDoubleUseOfCredential { set { loggingOptionsControl.GroupDoubleUseOfCredentialText = value; } }

        public string GroupCardInserted { set { loggingOptionsControl.GroupCardInsertedText = value; } }

        public string GroupCardRemoved { set { loggingOptionsControl.GroupCardRemovedText = value; } }

        public string GroupAuthorizationSettingsText { set { loggingOptionsControl.GroupAuthorizationSettingsText = value; } }

        public string GroupInteractiveOptionsText { set { loggingOptionsControl.GroupInteractiveOptionsText = value; } }

        public string LabelActionType { set { loggingOptionsControl.LabelActionType = value; } }

        public string LabelAction { set { loggingOptionsControl.LabelAction = value; } }

        /// <summary>
        /// This one maps to LabelActionParameter on the control, not to a property of the same
        /// name.
        /// </summary>
        public string LabelOptionParameter { set { loggingOptionsControl.LabelActionParameter = value; } }

        public string LabelRaiseEvents { set { loggingOptionsControl.LabelRaiseEvents = value; } }

        public string LabelCheckRights { set { loggingOptionsControl.LabelCheckRights = value; } }

        public string LabelCheckObjectRights { set { loggingOptionsControl.LabelCheckObjectRights = value; } }

        public string LabelCheckPointRights { set { loggingOptionsControl.LabelCheckPointRights = value; } }

        public string LabelCheckParameterRights { set { loggingOptionsControl.LabelCheckParameterRights = value; } }

        public string LabelAllowEnterFunctionCode { set { loggingOptionsControl.LabelAllowEnterFunctionCode = value; } }

        public string LabelAllowEnterObjectID { set { loggingOptionsControl.LabelAllowEnterObjectID = value; } }

        public string LabelAllowEnterParameterValue { set { loggingOptionsControl.LabelAllowEnterParameterValue = value; } }

        public string LabelObject { set { loggingOptionsControl.LabelObject = value; } }

        /// <summary>
        /// Null texts are the prompts the parameter and object lookups show when they have no
        /// value.
        /// </summary>
        public string ComboBoxParameterNullText { set { loggingOptionsControl.ComboBoxParameterNullText = value; } }

        public string ComboBoxObjectNullText { set { loggingOptionsControl.ComboBoxObjectNullText = value; } }

        #endregion IAccessPointLoggingOptionsDetailsViewLocalizableElements methods

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The single embedded editor that all Fill, Clear and localization members act on.
        /// </summary>
        private AccessPointLoggingOptionsControl loggingOptionsControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base view
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the options control at (0,40) with size 731x237, under the 40-pixel toolbar item.
        /// emptySpaceItem3 runs from 277 for 136 pixels and emptySpaceItem2 from 413 for 25, so
        /// 40+237+136+25 equals the 438-pixel layout height. Delete and print are set to Never on
        /// both the toolbar and the view, and Load is wired to AccessPointDetailControlLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessPointLoggingOptionsDetailsView));
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.loggingOptionsControl = new AccessPointLoggingOptionsControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.loggingOptionsControl);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1373, 438);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.loggingOptionsControl, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1373, 438);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(731, 40);
            this.emptySpaceItem1.Size = new System.Drawing.Size(642, 237);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.DetailControlToolbar.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.DetailControlToolbar.Size = new System.Drawing.Size(1369, 36);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1373, 40);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(1373, 20);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 413);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1373, 25);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // loggingOptionsControl
            // 
            this.loggingOptionsControl.CardInsertedLoggingOptions = ((AccessPointLoggingOptions)(resources.GetObject("loggingOptionsControl.CardInsertedLoggingOptions")));
            this.loggingOptionsControl.CardRemovedLoggingOptions = ((AccessPointLoggingOptions)(resources.GetObject("loggingOptionsControl.CardRemovedLoggingOptions")));
            this.controlIdExtender.SetControlId(this.loggingOptionsControl, null);
            this.loggingOptionsControl.DoubleUseOfCredentialLoggingOptions = ((AccessPointLoggingOptions)(resources.GetObject("loggingOptionsControl.DoubleUseOfCredentialLoggingOptions")));
            this.loggingOptionsControl.ExtendedCardReadLoggingOptions = ((AccessPointLoggingOptions)(resources.GetObject("loggingOptionsControl.ExtendedCardReadLoggingOptions")));
            this.loggingOptionsControl.IsEditMode = false;
            this.loggingOptionsControl.Location = new System.Drawing.Point(0, 40);
            this.loggingOptionsControl.Name = "loggingOptionsControl";
            this.loggingOptionsControl.SelectedTabPageIndex = 0;
            this.loggingOptionsControl.ShortCardReadLoggingOptions = ((AccessPointLoggingOptions)(resources.GetObject("loggingOptionsControl.ShortCardReadLoggingOptions")));
            this.loggingOptionsControl.Size = new System.Drawing.Size(731, 237);
            this.loggingOptionsControl.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.loggingOptionsControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(731, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(731, 237);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(731, 237);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 277);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1373, 136);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AccessPointLoggingOptionsDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.Name = "AccessPointLoggingOptionsDetailsView";
            this.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.Size = new System.Drawing.Size(1373, 458);
            this.Load += new System.EventHandler(this.AccessPointDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
