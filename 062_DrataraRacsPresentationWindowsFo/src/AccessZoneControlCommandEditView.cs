/*
 * Provides the edit form that binds a control command to a function in an access zone, with a
 * non-boolean parameter chosen from a list of ParameterValue items. The form hosts one
 * ObjectAssignedFunctionControl set to the control-command mode, and nearly every public member
 * passes straight through to it: presenter calls fill, enable or read its editors, and
 * localization setters write its captions. User actions go the other way: the constructor
 * subscribes to the function and assigned-object editors, and their handlers forward to the typed
 * EventsHandler, which stays silent until a handler is assigned. OnViewLoad must run after
 * construction so the inner layout control exists when the base class matches the layout group
 * states.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Представляет редактор объекта для привязки к функции в зоне контроля (с не булевым параметром типа ParameterValue)
    /// </summary>
    public class AccessZoneControlCommandEditView :
        EditView,
        IAccessZoneControlCommandEditView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the designer container; a finalizer call (disposing
            // false) skips it, and the base cleanup runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ReSharper generated code
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessZoneControlCommandEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._objectAssignedFunctionControl = new Dratara.Racs.Presentation.WindowsForms.Views.ObjectAssignedFunctionControl();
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
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(272, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(362, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 206);
            this.layoutControlBase.Size = new System.Drawing.Size(450, 28);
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
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(450, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this._objectAssignedFunctionControl);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(450, 186);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(433, 207);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _objectAssignedFunctionControl
            // 
            this._objectAssignedFunctionControl.AssignedObjectType = Dratara.Racs.Presentation.WindowsForms.Views.AssignedObjectType.ControlCommand;
            this.controlIdExtender.SetControlId(this._objectAssignedFunctionControl, null);
            this._objectAssignedFunctionControl.Location = new System.Drawing.Point(2, 2);
            this._objectAssignedFunctionControl.Name = "_objectAssignedFunctionControl";
            this._objectAssignedFunctionControl.Size = new System.Drawing.Size(429, 203);
            this._objectAssignedFunctionControl.TabIndex = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._objectAssignedFunctionControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(433, 207);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // AccessZoneControlCommandEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AccessZoneControlCommandEditView";
            this.ParentHeight = 234;
            this.ParentWidth = 450;
            this.Size = new System.Drawing.Size(450, 234);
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
        #endregion
        /// <summary>
        /// Designer-created layout host that docks the shared assignment control to fill the area
        /// between the error label and the OK/Cancel strip.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// The single content control of this form; every data, state and caption member below
        /// reads or writes through it, so it must not be replaced after construction.
        /// </summary>
        private ObjectAssignedFunctionControl _objectAssignedFunctionControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        #endregion

        public AccessZoneControlCommandEditView()
        {
            // The designer fields are null until InitializeComponent runs, so the event
            // subscriptions below must follow it or they would throw a NullReferenceException.
            InitializeComponent();
            // Choosing a different function raises OnFunctionChanged so the presenter can refresh
            // the dependent command, parameter and authorization settings.
            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
            // The lookup editor's extra buttons open the add or edit form for a control command;
            // see LueAssignedObjectButtonClick for which index does what.
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
        }

        /// <summary>
        /// Создает отображение и загружает данные.
        /// </summary>
        protected override void OnViewLoad()
        {
            // The base load runs first; then the state of the inner control's layout groups is
            // matched to the view, which needs the inner LayoutControl to be fully built.
            base.OnViewLoad();
            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }

        /// <summary>
        /// Событие изменяет привязанную к функции команду управления и устройства.
        /// </summary>
        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            // Forwards to the public OnFunctionChanged so the same path works whether the change
            // comes from the UI or from a direct call.
            OnFunctionChanged();
        }

        /// <summary>
        /// Событие изменяет привязанную команду управления.
        /// </summary>
        private void LueAssignedObjectEditValueChanged(object sender, EventArgs e)
        {
            // Forwards to the public OnControlCommandChanged, which calls the presenter only if an
            // EventsHandler is set.
            OnControlCommandChanged();
        }

        /// <summary>
        /// Метод обрабатывает команду выбора действия в соответствии с нажатием <see cref="ButtonPressedEventArgs"/>.
        /// </summary>
        private void LueAssignedObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button index 1 opens the form for adding a new control command; the early return
            // keeps the edit check below from being evaluated for that click.
            if (e.Button.Index == 1)
            {
                OnShowControlCommandAddView();
                return;
            }
            // Index 2 opens editing of the selected command; any other index, including 0, is
            // ignored here and left to the editor's default behaviour.
            if (e.Button.Index == 2)
            {
                OnShowControlCommandEditView();
            }
        }

        #region Overrides ControlView
        /// <summary>
        /// Устанавливает состояние команды в соответствии с переданным состоянием.
        /// </summary>
        /// <param name="command">Команда.</param>
        /// <param name="commandState">Состояние команды.</param>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Chooses by the numeric command code, and codes without their own case fall through
            // to the base implementation.
            switch (command.CommandCode)
            {
                // Code 1 is taken out of base handling entirely: the method returns without
                // changing any control.
                case 1:
                    break;
                // For code 1146 the OK button takes its enabled state from the inherited IsEnabled
                // check and is hidden only when the state is Hided; every other state leaves it
                // visible.
                case 1146:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != Dratara.Application.Commands.CommandState.Hided;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Очищает состояние всех контролов на форме.
        /// </summary>
        public override void ClearControls()
        {
            // Clearing is delegated in full to the inner control, which holds all the editors on
            // this form.
            _objectAssignedFunctionControl.ClearControls();
        }

        /// <summary>
        /// Устанавливает ошибки отображения для всех контролов формы.
        /// </summary>
        /// <param name="validationResult">Результат валидации.</param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Validation errors are shown against exactly these three editors (function, assigned
            // object, parameter), so errors for other members have no editor of their own here.
            ShowErrors(validationResult, _objectAssignedFunctionControl.LueFunction,
                                       _objectAssignedFunctionControl.LueAssignedObject,
                                       _objectAssignedFunctionControl.LueParameter);
        }
        #endregion

        #region Column captions
        /// <summary>
        /// Setter-only caption for the name column of the control-command lookup, which is taken to
        /// be column index 1.
        /// </summary>
        public string ComboBoxControlCommandColumnNameCaption
        {
            set
            {
                // The count guard keeps index 1 in range; with one column or none the caption is
                // simply not set.
                if (_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
                {
                    _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
                }
            }
        }

        /// <summary>
        /// Caption for the function lookup's name column at index 1, written only when at least two
        /// columns exist.
        /// </summary>
        public string ComboBoxFunctionColumnNameCaption
        {
            set
            {
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 1)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[1].Caption = value;
                }
            }
        }

        /// <summary>
        /// The usage-limit column is looked up by its field name rather than by position, so it
        /// does not depend on the column order.
        /// </summary>
        public string ComboBoxControlCommandColumnUsageLimitCaption
        {
            set
            {
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
            }
        }

        /// <summary>
        /// Caption for the function code column at index 0, guarded by a count above zero so an
        /// empty column set is left untouched.
        /// </summary>
        public string ComboBoxFunctionColumnCodeCaption
        {
            set
            {
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }
        #endregion

        #region IAccessZoneControlCommandEditView
        /// <summary>
        /// Получает или устанавливает обработчик событий.
        /// </summary>
        public new IAccessZoneControlCommandEditViewEvents EventsHandler
        {
            // Hides the base property with a typed view of the same stored handler, so the two
            // always refer to one object.
            get
            {
                // A null base handler casts to null, which the ?. calls below depend on; a handler
                // of another type would cause an InvalidCastException here.
                return (IAccessZoneControlCommandEditViewEvents)base.EventsHandler;
            }

            set
            {
                // Stored in the base property, so base-class code and this class see the same
                // handler.
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Наполняет контролы формы необходимыми данными.
        /// </summary>
        /// <param name="zoneControlCommand">Контроллируемая зона.</param>
        public void FillControls(AccessZoneControlCommand zoneControlCommand)
        {
            // Loads the existing binding into the inner control, which also prepares the view once
            // filling is done.
            _objectAssignedFunctionControl.FillControlsAndPrepareViewAfterFilling(zoneControlCommand);
        }

        /// <summary>
        /// Заполняет список команд управления.
        /// </summary>
        /// <param name="controlCommands">Команды управления.</param>
        public void FillControlCommands(List<ControlCommand> controlCommands)
        {
            // Each ControlCommand is cast to ILogicDeviceObject because the inner control takes
            // the general object type; a null list would throw before anything is filled.
            _objectAssignedFunctionControl.FillAssignedObjects(controlCommands.ConvertAll(i => (ILogicDeviceObject)i).ToList());
        }

        /// <summary>
        /// Заполняет список функций для привязки.
        /// </summary>
        /// <param name="functions">Функции.</param>
        public void FillFunctions(IList<Function> functions)
        {
            _objectAssignedFunctionControl.FillFunctions(functions);
        }

        /// <summary>
        /// Возвращает состояние чекбокса "Необходимо подтверждение/отмена".
        /// </summary>
        public bool RaiseEvents
        {
            get { return _objectAssignedFunctionControl.RaiseEvents; }
        }

        /// <summary>
        /// Устанавливает выбранную функцию.
        /// </summary>
        /// <param name="functionID">Индетификатор функции.</param>
        public void SetFunction(int? functionID)
        {
            // A null function ID is passed through unchanged to the inner control.
            _objectAssignedFunctionControl.SetFunction(functionID);
        }

        /// <summary>
        /// Устанавливает имя команды управления.
        /// </summary>
        /// <param name="ControlCommandId">Индетификатор команды управления.</param>
        /// <param name="ControlCommandName">Имя команды управления.</param>
        public void SetControlCommandName(int ControlCommandId, string ControlCommandName)
        {
            // Updates the display name of the command with the given ID in the assigned-object
            // list, for example after it has been edited in its own form.
            _objectAssignedFunctionControl.SetAssignedObjectName(ControlCommandId, ControlCommandName);
        }

        /// <summary>
        /// Добавляет новую команду и делает ее выбранной.
        /// </summary>
        /// <param name="ControlCommand">Команда управления.</param>
        public void AddControlCommandAndSelectIt(ControlCommand ControlCommand)
        {
            // Used after the add form returns, so the new command appears in the list and becomes
            // the current selection.
            _objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(ControlCommand);
        }

        /// <summary>
        /// Возвращает индетификатор команды управления.
        /// </summary>
        public int ControlCommandID
        {
            // Reads the ID of the object currently selected in the assigned-object lookup.
            get { return _objectAssignedFunctionControl.AssignedObjectID; }
        }

        /// <summary>
        /// Возвращает код выбранной функции.
        /// </summary>
        public int FunctionCode
        {
            // Returns the code, not the ID, of the selected function.
            get { return _objectAssignedFunctionControl.FunctionCode; }
        }

        /// <summary>
        /// Возвращает состояле чекбокса "Необходимо аутентифицировать инициатора".
        /// </summary>
        public bool AuthenticationRequired
        {
            get { return _objectAssignedFunctionControl.AuthenticationRequired; }
        }

        /// <summary>
        /// Возвращает состояле чекбокса "Необходимо авторизовать доступ к точке доступа".
        /// </summary>
        public bool AuthorizationRequired
        {
            get { return _objectAssignedFunctionControl.AuthorizationRequired; }
        }


        /// <summary>
        /// Возвращает состояние чекбокса "Проверять авторизацию для запрошенного действия (параметра функции)".
        /// </summary>
        public bool CheckAutorisationForRequestedAction
        {
            get { return _objectAssignedFunctionControl.CheckAutorisationForRequestedAction; }
        }

        /// <summary>
        /// Возвращает состояние чекбокса "Проверять авторизацию для управляемого объекта".
        /// </summary>
        public bool CheckAutorisationForTheControlledObject
        {
            get { return _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject; }
        }

        /// <summary>
        /// Возвращает выбранное значение в списке.
        /// </summary>
        public int? ParameterValue
        {
            // The value selected in the parameter lookup, typed as a nullable int.
            get { return _objectAssignedFunctionControl.ParameterValue; }
        }

        /// <summary>
        /// Активирует флажки для настройки авторизации.
        /// </summary>
        public void EnableAuthorizationSettings()
        {
            // Enable and disable here act on the group of authorization checkboxes as a whole.
            _objectAssignedFunctionControl.EnableAuthorizationSettings();
        }

        /// <summary>
        /// Деактивирует флажки для настройки авторизации.
        /// </summary>
        public void DisableAuthorizationSettings()
        {
            _objectAssignedFunctionControl.DisableAuthorizationSettings();
        }

        /// <summary>
        /// Активирует чекбокс "Необходимо аутентифицировать инициатора".
        /// </summary>
        public void EnableAuthenticationCheckBox()
        {
            _objectAssignedFunctionControl.EnableAuthenticationCheckBox();
        }

        /// <summary>
        /// Деактивирует и отмечает чекбокс "Необходимо аутентифицировать инициатора".
        /// </summary>
        public void DisableAndCheckAuthenticationCheckBox()
        {
            // Disables the authentication checkbox and also sets it checked, so the value read
            // from AuthenticationRequired stays true while the box is locked.
            _objectAssignedFunctionControl.DisableAndCheckAuthenticationCheckBox();
        }

        /// <summary>
        /// Добавляет список заполнения комбобокса значениями.
        /// </summary>
        public void FillParameterValues(IEnumerable<ParameterValue> values)
        {
            // Supplies the items of the non-boolean parameter lookup; call EnableParameterSettings
            // or SelectFirstParameterValue after this as the presenter needs.
            _objectAssignedFunctionControl.FillParameterValues(values);
        }

        /// <summary>
        /// Активирует первый элемент списка значения параметра.
        /// </summary>
        public void SelectFirstParameterValue()
        {
            _objectAssignedFunctionControl.SelectFirstParameterValue();
        }

        /// <summary>
        /// Очищает значение списка параметров и деактивирует его.
        /// </summary>
        public void ClearAndDisableParameterSettings()
        {
            // The reverse of FillParameterValues plus EnableParameterSettings: the selection is
            // cleared and the lookup disabled in one call.
            _objectAssignedFunctionControl.ClearAndDisableParameterSettings();
        }

        /// <summary>
        /// Активирует список значений параметра.
        /// </summary>
        public void EnableParameterSettings()
        {
            _objectAssignedFunctionControl.EnableParameterSettings();
        }

        /// <summary>
        /// Устанавливает надпись к списку со значениями параметра.
        /// </summary>
        /// <param name="labelText">Текст надписи.</param>
        public void SetParameterLabel(string labelText)
        {
            _objectAssignedFunctionControl.SetParameterLabel(labelText);
        }

        /// <summary>
        /// Заполняет список логических функций.
        /// </summary>
        /// <param name="listLogicFunctions">Cписок функций.</param>
        public void FillLogicFunctions(IList<ListItem> listLogicFunctions)
        {
            // The inner call takes no arguments, so the list passed in is not forwarded.
            _objectAssignedFunctionControl.LogicFunctionValue();
        }

        /// <summary>
        /// Выполняет команду тестирования.
        /// </summary>
        public void OnTestCommand()
        {
            // Does nothing while no EventsHandler is assigned.
            EventsHandler?.OnTestCommand();
        }
        #endregion

        #region IControlCommandAssignViewEvents

        /// <summary>
        /// Вызывает событие изменения привязанной команды управления.
        /// </summary>
        public void OnControlCommandChanged()
        {
            // The same ?. pattern is used by all four event members: without a handler, UI changes
            // are ignored rather than throwing.
            EventsHandler?.OnControlCommandChanged();
        }

        /// <summary>
        /// Вызывает событие изменения функции.
        /// </summary>
        public void OnFunctionChanged()
        {
            EventsHandler?.OnFunctionChanged();
        }

        /// <summary>
        /// Вызывает событие добавления новой команды управления.
        /// </summary>
        public void OnShowControlCommandAddView()
        {
            // Reached from button index 1 of the assigned-object lookup.
            EventsHandler?.OnShowControlCommandAddView();
        }

        /// <summary>
        /// Вызывает событие редактирования привязанной команды управления.
        /// </summary>
        public void OnShowControlCommandEditView()
        {
            // Reached from button index 2 of the assigned-object lookup.
            EventsHandler?.OnShowControlCommandEditView();
        }

        #endregion

        #region IControlCommandAssignViewLocalizableElements

        /// <summary>
        /// Заголовок лэйбла "Команда управления".
        /// </summary>
        public string LabelControlCommandNumber
        {
            set
            {
                // The chained assignment writes the same text to CustomizationFormText and then to
                // Text, so the layout customization form shows the same caption as the form.
                _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Заголовок лэйбла "Функция".
        /// </summary>
        public string LabelControlCommandFunction
        {
            // Same double assignment as above, for the function item.
            set { _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value; }
        }

        /// <summary>
        /// Текст по умолчанию списка команд управления.
        /// </summary>
        public string EmptyControlCommandText
        {
            // NullText is what the lookup shows while its edit value is null, that is, before a
            // command is selected.
            set { _objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value; }
        }

        /// <summary>
        /// Текст по умолчанию списка функций.
        /// </summary>
        public string EmptyFunctionText
        {
            // Placeholder text for the function lookup while no function is selected.
            set { _objectAssignedFunctionControl.LueFunction.Properties.NullText = value; }
        }

        /// <summary>
        /// Заголовок чекбокса "Необходимо подтверждение/отмена".
        /// </summary>
        public string LabelCheckRaiseEvents
        {
            set
            {
                // Caption of the "confirmation/cancel required" checkbox item, set on both the
                // visible and the customization text.
                this._objectAssignedFunctionControl.ItemRaiseEvents.Text =
                    this._objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Заголовок чекбокса "Необходимо аутентифицировать инициатора".
        /// </summary>
        public string LabelAuthenticationRequired
        {
            set
            {
                // Caption of the initiator-authentication checkbox item; its checked state is read
                // through AuthenticationRequired.
                this._objectAssignedFunctionControl.ItemAuthenticationRequired.Text =
                    this._objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Заголовок чекбокса "Необходимо авторизовать доступ к точке доступа".
        /// </summary>
        public string LabelCheckAuthorizationForAccessPoint
        {
            set
            {
                // Caption of the access-point authorization checkbox item, read back through
                // AuthorizationRequired.
                this._objectAssignedFunctionControl.ItemAuthorizationRequired.Text =
                    this._objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Заголовок чекбокса "Проверять авторизацию для запрошенного действия (параметра функции)".
        /// </summary>
        public string LabelCheckAuthorizationForFunctionParameter
        {
            set
            {
                // Caption of the requested-action (function parameter) authorization checkbox
                // item.
                this._objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text =
                    this._objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Заголовок чекбокса "Проверять авторизацию для управляемого объекта".
        /// </summary>
        public string LabelCheckAuthorizationForObject
        {
            set
            {
                // Caption of the controlled-object authorization checkbox item.
                this._objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text =
                    this._objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Заголовок группы "Основные".
        /// </summary>
        public string GroupGeneralSettingsText
        {
            set
            {
                // Title of the "General" layout group inside the inner control.
                this._objectAssignedFunctionControl.GroupGeneralSettings.Text = this._objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Заголовок группы "Дополнительные".
        /// </summary>
        public string GroupAdditionalSettingsText
        {
            set
            {
                // Title of the "Additional" layout group inside the inner control.
                this._objectAssignedFunctionControl.GroupAdditionalSettings.Text = this._objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Заголовок группы "Параметры функции".
        /// </summary>
        public string GroupParameterText { private get; set; }

        /// <summary>
        /// Текст по умолчанию для спика значений параметра.
        /// </summary>
        public string ComboBoxParameterNullText
        {
            set
            {
                // Placeholder shown in the parameter lookup while it has no value, for example
                // after ClearAndDisableParameterSettings.
                this._objectAssignedFunctionControl.LueParameter.Properties.NullText = value;
            }
        }

        /// <summary>
        /// Заголовок лэйбла "Логическая функция".
        /// </summary>
        public string LabelLogicFunction
        {
            set
            {
                // Only Text is set for this item, and its CustomizationFormText is left as it was.
                this._objectAssignedFunctionControl.ItemLogicFunctions.Text = value;
            }
        }
        #endregion
    }
}
