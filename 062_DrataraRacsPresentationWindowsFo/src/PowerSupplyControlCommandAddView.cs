using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Application.Commands.UserInterface;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// This is the add view for assigning a control command to a power-supply unit. All editing
    /// goes through one ObjectAssignedFunctionControl set to AssignedObjectType.ControlCommand. The
    /// view only forwards values and events between that control and EventsHandler.
    /// </summary>
    public class PowerSupplyControlCommandAddView: AddView, IPowerSupplyControlCommandAddView
    {
        
        public PowerSupplyControlCommandAddView()
        {
            InitializeComponent();

            // These handlers are attached only after InitializeComponent because that is where the
            // inner control is created. Subscribing before it would dereference a null field.
            this._objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunction_EditValueChanged;
            this._objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObject_EditValueChanged;
            this._objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObject_ButtonClick;
        }

        /// <summary>
        /// Metoda ki se povika pri vcituvanje na views
        /// </summary>
        protected override void OnViewLoad()
        {
            base.OnViewLoad();

            // Runs after the base load, so the group states of the inner control's own layout are
            // matched once the view itself has loaded.
            this.MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }


        /// <summary>
        /// Promena na vrednost na vo comboBox za sistemska funkcija
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void LueFunction_EditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();       
        }

        /// <summary>
        /// Promena na vrednost na vo lookUpEdit za objektot
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void LueAssignedObject_EditValueChanged(object sender, EventArgs e)
        {
            // The presenter is notified before the edit button state is refreshed. Both run on
            // every value change, including a change back to null.
            OnControlCommandChanged();
            SetControlCommandEditButtonEnablement();
        }

        /// <summary>
        /// Metoda za upravuvanje so svojstvoto Enabled na dugmeto za menuvanje na objekt
        /// </summary>
        private void SetControlCommandEditButtonEnablement()
        {         
            // Button index 2 is the one LueAssignedObject_ButtonClick routes to the edit view. It
            // is enabled only while a control command is selected, so the edit view cannot be
            // requested for an empty selection.
            this._objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].Enabled = this._objectAssignedFunctionControl.LueAssignedObject.EditValue != null;
        }

        /// <summary>
        /// Promena na vrednosta na propertito za Menuvanje na komandna za upravuvanje.
        /// Odnosno invociranje na pogled za davanje na komandna za upravuvanje ili pogled za menuvanje na komandna za upravuvanje
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void LueAssignedObject_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 1 opens the add view and index 2 opens the edit view. Any other index, such as
            // the drop-down button, is left to the editor and does nothing here.
            if (e.Button.Index == 1)
            {
                OnShowControlCommandAddView();
            }
            else if (e.Button.Index == 2)
            {
                OnShowControlCommandEditView();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components exists only after InitializeComponent. With disposing false, managed
            // components are left alone and only the base class runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Heights stack to the view height: lblError at 20, layoutControl2 at 206,
        /// layoutControlBase at 28, so 20 + 206 + 28 = 254. The inner control is inset by 2 on each
        /// side (456 x 202 inside 460 x 206). Keep these sums in step when resizing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Views.PowerSupplyControlCommandAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._objectAssignedFunctionControl = new ObjectAssignedFunctionControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(282, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(372, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 226);
            this.layoutControlBase.Size = new System.Drawing.Size(460, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            this.lblError.Size = new System.Drawing.Size(460, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this._objectAssignedFunctionControl);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(460, 206);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(460, 206);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _objectAssignedFunctionControl
            // 
            this._objectAssignedFunctionControl.AssignedObjectType = AssignedObjectType.ControlCommand;
            this.controlIdExtender.SetControlId(this._objectAssignedFunctionControl, null);
            this._objectAssignedFunctionControl.Location = new System.Drawing.Point(2, 2);
            this._objectAssignedFunctionControl.Name = "_objectAssignedFunctionControl";
            this._objectAssignedFunctionControl.Size = new System.Drawing.Size(456, 202);
            this._objectAssignedFunctionControl.TabIndex = 17;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._objectAssignedFunctionControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(460, 206);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // PowerSupplyControlCommandAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "PowerSupplyControlCommandAddView";
            this.Size = new System.Drawing.Size(460, 254);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #region Components

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private ObjectAssignedFunctionControl _objectAssignedFunctionControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        #endregion

        #region Commands

        /// <summary>
        /// Metoda za promena na stateot i vidljivosta na komandite vo zavisnost od promenata na dozvolite
        /// </summary>
        /// <param name="command"></param>
        /// <param name="commandState"></param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is swallowed here on purpose. It never reaches
                // base.SetCommandState, so the base class cannot change its state for this view.
                case 1:
                    break;
                // Only code 1146 drives the OK button. Visibility and enablement are set
                // separately: only CommandState.Invisible hides it, and any other state leaves it
                // shown, enabled or not as IsEnabled decides.
                case 1146:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Invisible;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region Other Methods

        /// <summary>
        /// Metoda za isprazvanjae na kontorlite
        /// </summary>
        public override void ClearControls()
        {
            _objectAssignedFunctionControl.ClearControls();
        }

        /// <summary>
        /// Metoda za validacija
        /// </summary>
        /// <param name="validationResult"></param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the selected object, function and parameter editors are handed to ShowErrors.
            // These are the fields that can show an error marker from validation.
            ShowErrors(validationResult, _objectAssignedFunctionControl.LueAssignedObject, _objectAssignedFunctionControl.LueFunction, _objectAssignedFunctionControl.LueParameter);
        }

        #endregion

        #region IEntityAddView
        public new IPowerSupplyControlCommandAddViewEvents EventsHandler
        {
            // The cast keeps a null handler as null, which the null checks in the On* methods rely
            // on. A handler that does not implement IPowerSupplyControlCommandAddViewEvents makes
            // this getter throw InvalidCastException.
            get { return (IPowerSupplyControlCommandAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Metoda za polnenje na komboBoxot za komandni za upravuvanje
        /// </summary>
        /// <param name="controlCommands"></param>
        public void FillControlCommands(List<ControlCommand> controlCommands)
        {
            // ConvertAll builds a list of the interface type, because a List<ControlCommand>
            // cannot be passed where a List<ILogicDeviceObject> is expected. controlCommands must
            // not be null.
            _objectAssignedFunctionControl.FillAssignedObjects(controlCommands.ConvertAll(i => (ILogicDeviceObject)i).ToList());
        }

        /// <summary>
        /// Metoda za polnenje na komboBoxot za sistemski funkcii
        /// </summary>
        /// <param name="functions"></param>
        public void FillFunctions(IList<Function> functions)
        {
            _objectAssignedFunctionControl.FillFunctions(functions);
        }

        /// <summary>
        /// Metoda za rabota so svojstoto RaiseEvents
        /// </summary>
        public bool RaiseEvents
        {
            // This is read-only here. The value comes from the checkbox on the inner control.
            get { return _objectAssignedFunctionControl.RaiseEvents; }
        }

        /// <summary>
        /// Metoda za setiranje na funkcijata.
        /// </summary>
        /// <param name="functionID"></param>
        public void SetFunction(int? functionID)
        {
            _objectAssignedFunctionControl.SetFunction(functionID);
        }

        /// <summary>
        /// Metoda za setiranje na naziv komendna za upravuvanje
        /// </summary>
        /// <param name="ControlCommandId">Identifikacen broj na komendna za upravuvanje</param>
        /// <param name="ControlCommandName">Naziv na komendna za upravuvanje</param>
        public void SetControlCommandName(int ControlCommandId, string ControlCommandName)
        {
            _objectAssignedFunctionControl.SetAssignedObjectName(ControlCommandId, ControlCommandName);
        }

        /// <summary>
        /// Metoda za dodavanje na identifikacioniot broj i naziv komendna za upravuvanje
        /// </summary>
        /// <param name="ControlCommand">Extitet komendna za upravuvanje</param>
        public void AddControlCommandAndSelectIt(ControlCommand ControlCommand)
        {
            _objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(ControlCommand);
        }

        #endregion

        #region ControlCommandFunctionControl

        /// <summary>
        /// Metoda za vrakjkanje na identifikacionen broj na komandana za upravuvanje
        /// </summary>
        public int ControlCommandID
        {
            get { return _objectAssignedFunctionControl.AssignedObjectID; }
        }
        /// <summary>
        /// Metoda za vrakjkanje na kodot na funkcija
        /// </summary>
        public int FunctionCode
        {
            get { return _objectAssignedFunctionControl.FunctionCode; }
        }
        /// <summary>
        /// Metoda za vrakjkanje dali e cekirano poleto za autentikacija.
        /// </summary>
        public bool AuthenticationRequired
        {
            get { return _objectAssignedFunctionControl.AuthenticationRequired; }
        }

        /// <summary>
        /// Metoda za vrakjkanje dali e cekirano poleto za avtorizacija.
        /// </summary>
        public bool AuthorizationRequired
        {
            get { return _objectAssignedFunctionControl.AuthorizationRequired; }
        }
        /// <summary>
        /// Metoda za vrakjkanje dali e cekirano poleto za avtorizacija za barano dejstvo.
        /// </summary>
        public bool CheckAutorisationForRequestedAction
        {
            get { return _objectAssignedFunctionControl.CheckAutorisationForRequestedAction; }
        }
        /// <summary>
        /// Metoda za vrakjkanje dali e cekirano poleto za avtorizacija kon objektot.
        /// </summary>
        public bool CheckAutorisationForTheControlledObject
        {
            get { return _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject; }
        }
        /// <summary>
        /// Metoda za vrakjkanje na vrednosta za parameterot na izbranata funkcija.
        /// </summary>
        public int? ParameterValue
        {
            get { return _objectAssignedFunctionControl.ParameterValue; }
        }
        /// <summary>
        /// Metoda za vrakjkanje na vrednosta na izbranata Logic funkcija.
        /// </summary>
        public byte GetLogicFunction
        {
            // Each read calls LogicFunctionValue again, so the result follows the control's
            // current selection.
            get { return _objectAssignedFunctionControl.LogicFunctionValue(); }
        }

        /// <summary>
        /// Metoda za omogjuvavanje na site kontroli za avtorizacija.
        /// </summary>
        public void EnableAuthorizationSettings()
        {
            _objectAssignedFunctionControl.EnableAuthorizationSettings();
        }

        /// <summary>
        /// Metoda za onevozmozuvanje na site kontroli za avtorizacija.
        /// </summary>
        public void DisableAuthorizationSettings()
        {
            _objectAssignedFunctionControl.DisableAuthorizationSettings();
        }

        /// <summary>
        /// Metoda za omogjuvavanje ednokratno cekiranje na checkbox za authentikacija.
        /// </summary>
        public void EnableAuthenticationCheckBox()
        {
            _objectAssignedFunctionControl.EnableAuthenticationCheckBox();
        }

        /// <summary>
        /// Metoda za onevozmozuvanje ednokratno cekiranje na checkbox za authentikacija.
        /// </summary>
        public void DisableAndCheckAuthenticationCheckBox()
        {
            _objectAssignedFunctionControl.DisableAndCheckAuthenticationCheckBox();
        }

        /// <summary>
        /// Metoda za polnenje na ComboBox za parametar na funkcija od tip enuracija.
        /// </summary>
        public void FillParameterValues(IEnumerable<ParameterValue> values)
        {
            _objectAssignedFunctionControl.FillParameterValues(values);
        }

        /// <summary>
        /// Metoda za onevozmozuvanje na kontrolata za parametar.
        /// </summary>
        public void ClearAndDisableParameterSettings()
        {
            _objectAssignedFunctionControl.ClearAndDisableParameterSettings();
        }

        /// <summary>
        /// Metoda za omogjuvavanje na kontrolata za parametar.
        /// </summary>
        public void EnableParameterSettings()
        {
            _objectAssignedFunctionControl.EnableParameterSettings();
        }

        /// <summary>
        /// Metoda za postavuvanje na natpis/skript za parametar.
        /// </summary>
        /// <param name="labelText"></param>
        public void SetParameterLabel(string labelText)
        {
            _objectAssignedFunctionControl.SetParameterLabel(labelText);
        }


        /// <summary>
        /// Metoda za filiranje na kontrola za Logic funkcija
        /// </summary>
        /// <param name="listLogicFunctions">Lista na Logic funkcii</param>
        public void FillLogicFunctions(IList<ListItem> listLogicFunctions)
        {
            _objectAssignedFunctionControl.FillLogicFunctions(listLogicFunctions);
        }

        #endregion

        #region Test Command
        /// <summary>
        /// Testiranje na komandata
        /// </summary>
        public void OnTestCommand()
        {
            // Calls made before a handler is attached are dropped without error. The same rule
            // holds for every On* method below.
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }
        #endregion

        #region  IPowerSupplyControlCommandAddViewEvents

        /// <summary>
        /// Proenta na vrednosta za komandnata za uprauvanje
        /// </summary>
        public void OnControlCommandChanged()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnControlCommandChanged();
            }
        }

        /// <summary>
        /// Promena na vrednosta za funkcija
        /// </summary>
        public void OnFunctionChanged()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnFunctionChanged();
            }
        }

        /// <summary>
        /// Pogled za davanje nova komandna za upravuvanje
        /// </summary>
        public void OnShowControlCommandAddView()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnShowControlCommandAddView();
            }
        }

        /// <summary>
        /// Pogled za menuvanje postojna komandna za upravuvanje
        /// </summary>
        public void OnShowControlCommandEditView()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnShowControlCommandEditView();
            }
        }

        #endregion

        #region IPowerSupplyControlCommandMultiLanguageAddViewLocalizableElements

        /// <summary>
        /// Promena na tekstot na Label za komandna za upravuvanje
        /// </summary>
        public string LabelControlCommandNumber
        {
            set
            {
                // The item's Text and CustomizationFormText both get the same localized value.
                // Every Label and Group setter below follows this pattern except
                // LabelLogicFunction.
                _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value;
            }
        }
        /// <summary>
        /// Promena na tekstot na Label za funkcija
        /// </summary>
        public string LabelControlCommandFunction
        {
            set
            {
                _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value;
            }
        }
        /// <summary>
        /// Metoda za promena na tekstot vo ComboBox za komandana za upravuvanje
        /// </summary>
        public string EmptyControlCommandText
        {
            set
            {
                // NullText is what the lookup shows while nothing is selected, so this is the
                // localized placeholder.
                _objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value;
            }
        }

        /// <summary>
        /// Metoda za promena na tekstot vo ComboBox за sisteska funkcija
        /// </summary>
        public string EmptyFunctionText
        {
            set
            {
                _objectAssignedFunctionControl.LueFunction.Properties.NullText = value;
            }
        }
        /// <summary>
        /// Promena na tekstot za cekiranje na property za RaiseEvents
        /// </summary>
        public string LabelCheckRaiseEvents
        {
            set
            {
                _objectAssignedFunctionControl.ItemRaiseEvents.Text = _objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value;
            }
        }
        /// <summary>
        /// Promena na tekstot za cekiranje na property за autentikacija
        /// </summary>
        /// <value>Novata vrednost na tekstot za cekiranje.</value>
        public string LabelAuthenticationRequired
        {
            set
            {
                _objectAssignedFunctionControl.ItemAuthenticationRequired.Text = _objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value;
            }
        }
        /// <summary>
        /// Promena na tekstot za cekiranje na property za avtorizacija za pristapna tocka.
        /// </summary>
        public string LabelCheckAuthorizationForAccessPoint
        {
            set
            {
                _objectAssignedFunctionControl.ItemAuthorizationRequired.Text = _objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value;
            }
        }
        /// <summary>
        /// Promena na tekstot за checkbox ,,Автoризација за параметар на функцијата'' property.
        /// </summary>
        public string LabelCheckAuthorizationForFunctionParameter
        {
            set
            {
                _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value;
            }
        }
        /// <summary>
        /// Promena na tekstot za cekiranje na property za avtorizacija za objekt.
        /// </summary>
        public string LabelCheckAuthorizationForObject
        {
            set
            {
                _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value;
            }
        }
        /// <summary>
        /// Promena na tekstot za Group Element во Layout Control - Општи подесувања
        /// </summary>
        public string GroupGeneralSettingsText
        {
            set
            {
                _objectAssignedFunctionControl.GroupGeneralSettings.Text = _objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Promena na tekstot za Group Element vo Layout Control - Дополнителни подесувања
        /// </summary>
        public string GroupAdditionalSettingsText
        {
            set
            {
                _objectAssignedFunctionControl.GroupAdditionalSettings.Text = _objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Tekst za Group Element vo Layout Control - Параметар
        /// </summary>
        public string GroupParameterText
        {
            private get;
            set;
        }

        /// <summary>
        /// Metoda za  promena na ColumnCaption vo ComboBox za komandna za upravuvanje
        /// </summary>
        public string ComboBoxControlCommandColumnNameCaption
        {
            set
            {
                // Index 1 is used only once the collection holds at least two columns. A caption
                // set before the columns exist is dropped and not applied later.
                if (this._objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
                {
                    this._objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
                }
            }
            
        }

        /// <summary>
        /// Metoda za promena na ColumnCaption vo ComboBox za sistemska funckija
        /// </summary>
        public string ComboBoxFunctionColumnNameCaption
        {
            set
            {
                if (this._objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 1)
                {
                    this._objectAssignedFunctionControl.LueFunction.Properties.Columns[1].Caption = value;
                }
            }
        }

        /// <summary>
        /// Metoda za promena na ColumnCaption vo ComboBox za komandna za upravuvanje Indicator za Ogranicenost na upotreba
        /// </summary>
        public string ComboBoxControlCommandColumnUsageLimitCaption
        {
            set
            {
                // The column is found by field name rather than position, so it must already exist
                // under that name when this caption is set.
                this._objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
            }
        }

        /// <summary>
        /// Metoda za promena na ColumnCaption vo ComboBox za sistema funkcija Кодот на системска функција
        /// </summary>
        public string ComboBoxFunctionColumnCodeCaption
        {
            set
            {
                // The guard is one lower than the others because this setter writes column 0.
                if (this._objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    this._objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }

        /// <summary>
        /// Metoda za promena na NullText vo ComboBox za parametar.
        /// </summary>
        public string ComboBoxParameterNullText
        {
            set
            {
                this._objectAssignedFunctionControl.LueParameter.Properties.NullText = value;
            }
        }

        /// <summary>
        /// Metoda za promena na tekst na Label za logicka funkcija.
        /// </summary>
        public string LabelLogicFunction
        {
            set
            {
                // Only Text is set here, so CustomizationFormText keeps whatever it had before.
                this._objectAssignedFunctionControl.ItemLogicFunctions.Text = value;
            }
        }

        #endregion
    }
}
