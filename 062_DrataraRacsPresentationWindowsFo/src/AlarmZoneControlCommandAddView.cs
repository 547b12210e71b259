using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AlarmZoneControlCommandAddView : Dratara.Presentation.WindowsForms.StandardView.Core.AddView, IAlarmZoneControlCommandAddView
    {
        private const short IgnoredCommandCode = 1;
        private const short OkCommandCode = 1146;

        public AlarmZoneControlCommandAddView()
        {
            // Must run first, because the inner control and its lookups are created in
            // InitializeComponent. Subscribing earlier would dereference null.
            InitializeComponent();
            // These handlers stay attached for the lifetime of the view. The inner control is
            // owned by this view and disposed with it.
            _objectAssignedFunctionControl.LueFunction.EditValueChanged += new System.EventHandler(LueFunctionEditValueChanged);
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += new System.EventHandler(LueAssignedObjectEditValueChanged);
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();

            // Runs after base.OnViewLoad so the view's group states are applied to the inner
            // control's own layout control.
            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }

        private void LueFunctionEditValueChanged(object sender, System.EventArgs e)
        {
            OnFunctionChanged();
        }

        private void LueAssignedObjectEditValueChanged(object sender, System.EventArgs e)
        {
            OnControlCommandChanged();
            // The change is reported to the events handler first, and the edit button is updated
            // afterwards from the current EditValue.
            SetControlCommandEditButtonEnablement();
        }

        /// <summary>
        /// Postavlja da je dugme za edit upravljačke komande (oznaka 2) aktivno (enabled) ukoliko je uključena upravljačka komanda 
        /// u okviru komandnog sklopa
        /// </summary>
        private void SetControlCommandEditButtonEnablement()
        {
            // Requires the assigned-object lookup to have at least three buttons. Index 2 must
            // stay the edit button handled in LueAssignedObjectButtonClick. It is enabled only
            // while a control command is selected (EditValue not null), so edit can never be
            // opened with nothing selected.
            _objectAssignedFunctionControl.LueAssignedObject.Properties.Buttons[2].Enabled = _objectAssignedFunctionControl.LueAssignedObject.EditValue != null;
        }

        private void LueAssignedObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 1 opens the add view and index 2 opens the edit view. Any other button index
            // falls through and does nothing here.
            if (e.Button.Index == 1)
            {
                OnShowControlCommandAddView();
            }
            else if (e.Button.Index == 2)
            {
                OnShowControlCommandEditView();
            }
        }

        #region IControlView

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Commands with this code change nothing on this view and are deliberately not
                // passed on to the base implementation.
                case IgnoredCommandCode:
                    break;
                // Only this code drives btnOK here; every code other than the two constants goes
                // to the base class.
                case OkCommandCode:
                    btnOK.Enabled = IsEnabled(commandState);
                    // Enabled and Visible are set independently. The OK button is hidden only when
                    // the state equals the default value of CommandState; any other state shows
                    // it, possibly disabled.
                    btnOK.Visible = commandState != default(CommandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion
        #region IEditableView
        public override void ClearControls()
        {
            _objectAssignedFunctionControl.ClearControls();
        }
        #endregion IEditableView

        #region IValidationView Members

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Validation errors can be placed only on these three lookups: control command,
            // function and parameter.
            ShowErrors(validationResult, new System.Windows.Forms.Control[] { _objectAssignedFunctionControl.LueAssignedObject, _objectAssignedFunctionControl.LueFunction, _objectAssignedFunctionControl.LueParameter });
        }

        #endregion IValidationView Members

        #region Implementation of IAlarmZoneControlCommandAddView

        /// <summary>
        /// Servis za obradu događaja u prikazu dodavanja novog elementa.
        /// </summary>
        public new IAlarmZoneControlCommandAddViewEvents EventsHandler
        {
            // The base handler must be null or implement IAlarmZoneControlCommandAddViewEvents.
            // Any other type throws InvalidCastException on read, while null passes through the
            // cast.
            get { return (IAlarmZoneControlCommandAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Ucitava listu upravljacko komandu u okviru objectAssigned kontrole.
        /// </summary>
        /// <param name="controlCommands"></param>
        public void FillControlCommands(List<ControlCommand> controlCommands)
        {
            // controlCommands must not be null, because ConvertAll is called on it directly. Each
            // command is passed on as ILogicDeviceObject, and an empty list passes an empty list.
            _objectAssignedFunctionControl.FillAssignedObjects(controlCommands.ConvertAll(i => (ILogicDeviceObject)i).ToList());
        }

        /// <summary>
        /// Ucitava listu funkcija u okviru objectAssigned kontrole.
        /// </summary>
        /// <param name="functions"></param>
        public void FillFunctions(IList<Function> functions)
        {
            _objectAssignedFunctionControl.FillFunctions(functions);
        }

        /// <summary>
        /// Da li nastupaju dogadjaji u okviru objectAssigned kontrole.
        /// </summary>
        public bool RaiseEvents
        {
            get { return _objectAssignedFunctionControl.RaiseEvents; }
        }

        /// <summary>
        /// Postavlja funkciju u okviru objectAssigned kontrole.
        /// </summary>
        /// <param name="functionID"></param>
        public void SetFunction(int? functionID)
        {
            // A null functionID is passed through to the inner control unchanged.
            _objectAssignedFunctionControl.SetFunction(functionID);
        }

        /// <summary>
        /// Postavlja naziv upravljacke komande.
        /// </summary>
        /// <param name="ControlCommandId"></param>
        /// <param name="ControlCommandName"></param>
        public void SetControlCommandName(int ControlCommandId, string ControlCommandName)
        {
            _objectAssignedFunctionControl.SetAssignedObjectName(ControlCommandId, ControlCommandName);
        }

        /// <summary>
        /// Dodavanje nove upravljacke komande i selektovanje iste.
        /// </summary>
        /// <param name="ControlCommand"></param>
        public void AddControlCommandAndSelectIt(ControlCommand ControlCommand)
        {
            // The new command is added to the list and becomes the selection. This raises
            // EditValueChanged and so updates the edit button.
            _objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(ControlCommand);
        }

        /// <summary>
        /// Id selektovane upravljacke komande u okviru objectAssigned kontrole.
        /// </summary>
        public int ControlCommandID
        {
            // Read-through to the inner control; the value is not cached in this view.
            get { return _objectAssignedFunctionControl.AssignedObjectID; }
        }

        /// <summary>
        /// Kod selektovane funkcije u okviru objectAssigned kontrole.
        /// </summary>
        public int FunctionCode
        {
            get { return _objectAssignedFunctionControl.FunctionCode; }
        }

        /// <summary>
        /// Da li je čekiran checkbox u okviru objectAssigned kontrole.
        /// </summary>
        public bool AuthenticationRequired
        {
            // Read-through of the authentication check box on the inner control.
            get { return _objectAssignedFunctionControl.AuthenticationRequired; }
        }

        /// <summary>
        /// Da li je čekiran checkbox u okviru objectAssigned kontrole.
        /// </summary>
        public bool AuthorizationRequired
        {
            get { return _objectAssignedFunctionControl.AuthorizationRequired; }
        }

        public bool CheckAutorisationForRequestedAction
        {
            // Read-through to the inner control, like the other authorization flags.
            get { return _objectAssignedFunctionControl.CheckAutorisationForRequestedAction; }
        }

        public bool CheckAutorisationForTheControlledObject
        {
            get { return _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject; }
        }

        /// <summary>
        /// Vrednost parametra funkcije u okviru objectAssigned kontrole.
        /// </summary>
        public int? ParameterValue
        {
            // Read-through to the inner control. The nullable type allows a function with no
            // parameter value.
            get { return _objectAssignedFunctionControl.ParameterValue; }
        }

        /// <summary>
        /// Vrednost logicke funkcije u okviru objectAssigned kontrole.
        /// </summary>
        public byte GetLogicFunction
        {
            // Despite the name, this is a property. Each read calls LogicFunctionValue on the
            // inner control again.
            get { return _objectAssignedFunctionControl.LogicFunctionValue(); }
        }

        /// <summary>
        /// Omogucava podetavanje autentifikacije u okviru objectAssigned kontrole.
        /// </summary>
        public void EnableAuthorizationSettings()
        {
            _objectAssignedFunctionControl.EnableAuthorizationSettings();
        }

        /// <summary>
        /// Onemogucava podetavanje autentifikacije u okviru objectAssigned kontrole.
        /// </summary>
        public void DisableAuthorizationSettings()
        {
            _objectAssignedFunctionControl.DisableAuthorizationSettings();
        }

        /// <summary>
        /// Omogucava odabir checkboxa za autentifikaciju AuthentificationRequired u okviru objectAssigned kontrole.
        /// </summary>
        public void EnableAuthenticationCheckBox()
        {
            _objectAssignedFunctionControl.EnableAuthenticationCheckBox();
        }

        /// <summary>
        /// Onemogucava i odabir checkboxa za autentifikaciju AuthentificationRequired u okviru objectAssigned kontrole.
        /// </summary>
        public void DisableAndCheckAuthenticationCheckBox()
        {
            // Disabling and checking happen in one call, so authentication cannot be left off once
            // this runs.
            _objectAssignedFunctionControl.DisableAndCheckAuthenticationCheckBox();
        }

        /// <summary>
        /// Ucitava listu ParameterValues u okviru objectAssigned kontrole.
        /// </summary>
        /// <param name="values"></param>
        public void FillParameterValues(IEnumerable<ParameterValue> values)
        {
            _objectAssignedFunctionControl.FillParameterValues(values);
        }

        /// <summary>
        /// Ocišćava i onemogućava podešavanja parametara funkcija u okviru objectAssigned kontrole.
        /// </summary>
        public void ClearAndDisableParameterSettings()
        {
            // Clears and disables together; EnableParameterSettings re-enables without refilling
            // values.
            _objectAssignedFunctionControl.ClearAndDisableParameterSettings();
        }

        /// <summary>
        /// Omogućava podešavanja parametara funkcija u okviru objectAssigned kontrole.
        /// </summary>
        public void EnableParameterSettings()
        {
            _objectAssignedFunctionControl.EnableParameterSettings();
        }

        /// <summary>
        /// Postavlja labelu za label parametra u okviru objectAssigned kontrole.
        /// </summary>
        /// <param name="labelText"></param>
        public void SetParameterLabel(string labelText)
        {
            _objectAssignedFunctionControl.SetParameterLabel(labelText);
        }

        /// <summary>
        /// Ucitava listu logickih funkcija u okviru parametara u okviru objectAssigned kontrole.
        /// </summary>
        /// <param name="listLogicFunctions"></param>
        public void FillLogicFunctions(IList<ListItem> listLogicFunctions)
        {
            _objectAssignedFunctionControl.FillLogicFunctions(listLogicFunctions);
        }

        /// <summary>
        /// Izvršava se kada se izabere testiranje komande.
        /// </summary>
        public void OnTestCommand()
        {
            // With no handler assigned, this call does nothing. The same holds for the other On...
            // methods below.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Izvršava se kada se promeni izbor u okviru kontrole upravljačkih komandi.
        /// </summary>
        public void OnControlCommandChanged()
        {
            EventsHandler?.OnControlCommandChanged();
        }

        /// <summary>
        /// Izvršava se kada se promeni izbor u okviru kontrole funkcija.
        /// </summary>
        public void OnFunctionChanged()
        {
            EventsHandler?.OnFunctionChanged();
        }

        /// <summary>
        /// Izvršava se klikom na dugme za dodavanje nove upravljačke komade.
        /// </summary>
        public void OnShowControlCommandAddView()
        {
            EventsHandler?.OnShowControlCommandAddView();
        }

        /// <summary>
        /// Izvršava se kada se klikom na dugme za editovanje izabrane upravljačke komande.
        /// </summary>
        public void OnShowControlCommandEditView()
        {
            EventsHandler?.OnShowControlCommandEditView();
        }

        #endregion Implementation of IAlarmZoneControlCommandAddView

        #region Implementation of IAlarmZoneControlCommandAddViewLocalizableElements

        /// <summary>
        /// Tekst labele za naziv upravljacke komande.
        /// </summary>
        public string LabelControlCommandNumber
        {
            // The chained assignment gives the layout item's Text and CustomizationFormText the
            // same value.
            set { _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value; }
        }

        /// <summary>
        /// Tekst labele za naziv funkcije.
        /// </summary>
        public string LabelControlCommandFunction
        {
            set { _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value; }
        }

        /// <summary>
        /// Vrednost koja se prikazuje u okviru liste kada nema elemenata u okviru objectAssigned kontrole.
        /// </summary>
        public string EmptyControlCommandText
        {
            // NullText is what the lookup shows while its EditValue is null, that is, while no
            // control command is selected.
            set { _objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value; }
        }

        /// <summary>
        /// Vrednost koja se prikazuje u okviru liste kada nema elemenata u okviru function kontrole.
        /// </summary>
        public string EmptyFunctionText
        {
            // Shown in the function lookup while no function is selected.
            set { _objectAssignedFunctionControl.LueFunction.Properties.NullText = value; }
        }

        /// <summary>
        /// Tekst labele za checkbox u okviru objectAssigned kontrole.
        /// </summary>
        public string LabelCheckRaiseEvents
        {
            set { _objectAssignedFunctionControl.ItemRaiseEvents.Text = _objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value; }
        }

        /// <summary>
        /// Tekst labele za checkbox u okviru objectAssigned kontrole.
        /// </summary>
        public string LabelAuthenticationRequired
        {
            set { _objectAssignedFunctionControl.ItemAuthenticationRequired.Text = _objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value; }
        }

        /// <summary>
        /// Tekst labele za checkbox u okviru objectAssigned kontrole.
        /// </summary>
        public string LabelCheckAuthorizationForAccessPoint
        {
            set { _objectAssignedFunctionControl.ItemAuthorizationRequired.Text = _objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value; }
        }

        public string LabelCheckAuthorizationForFunctionParameter
        {
            set { _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value; }
        }

        public string LabelCheckAuthorizationForObject
        {
            set { _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value; }
        }

        /// <summary>
        /// Text of the grouped controls, that define general settings
        /// </summary>
        public string GroupGeneralSettingsText
        {
            set { _objectAssignedFunctionControl.GroupGeneralSettings.Text = _objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value; }
        }

        /// <summary>
        /// Text of the grouped controls, that define additional (authentication/authorization) settings 
        /// </summary>
        public string GroupAdditionalSettingsText
        {
            set { _objectAssignedFunctionControl.GroupAdditionalSettings.Text = _objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value; }
        }

        /// <summary>
        /// Text of the grouped controls, that define parameters for particular function
        /// </summary>
        public string GroupParameterText
        {
            private get; set;
        }

        /// <summary>
        /// Tekst zaglavlja kolone naziva upravljacke komande u okviru objectAssigned kontrole.
        /// </summary>
        public string ComboBoxControlCommandColumnNameCaption
        {
            set
            {
                // The name column is expected at index 1. With fewer than two columns the caption
                // is dropped silently.
                if (_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
                {
                    _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
                }
            }
        }

        /// <summary>
        /// Tekst zaglavlja kolone naziva funkcije u okviru objectAssigned kontrole.
        /// </summary>
        public string ComboBoxFunctionColumnNameCaption
        {
            set
            {
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 1)
                {
                    // The function lookup shares the column layout assumed for the command lookup:
                    // name at index 1.
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[1].Caption = value;
                }
            }
        }

        /// <summary>
        /// Tekst zaglavlja kolone ograničenja korišćenja upravljacke komande u okviru objectAssigned kontrole.
        /// </summary>
        public string ComboBoxControlCommandColumnUsageLimitCaption
        {
            set
            {
                // Unlike the index-based caption setters, this has no guard. A column bound to
                // ObjectUsageLimitIndicator must exist in the lookup.
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
            }
        }

        /// <summary>
        /// Tekst zaglavlja kolone koda funkcije u okviru function kontrole.
        /// </summary>
        public string ComboBoxFunctionColumnCodeCaption
        {
            set
            {
                // The code column is expected at index 0. With no columns the caption is dropped
                // silently.
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }

        /// <summary>
        /// Vrednost koja se prikazuje kada nije izabran parametar u okviru objectAssigned kontrole.
        /// </summary>
        public string ComboBoxParameterNullText
        {
            set
            {
                // Shown in the parameter lookup while no parameter is selected.
                _objectAssignedFunctionControl.LueParameter.Properties.NullText = value;
            }
        }

        /// <summary>
        /// Tekst labele za logicke funkcije u okviru parametara.
        /// </summary>
        public string LabelLogicFunction
        {
            set
            {
                // Only Text is set here; CustomizationFormText keeps its designer value.
                _objectAssignedFunctionControl.ItemLogicFunctions.Text = value;
            }
        }

        #endregion Implementation of IAlarmZoneControlCommandAddViewLocalizableElements
    }
}
