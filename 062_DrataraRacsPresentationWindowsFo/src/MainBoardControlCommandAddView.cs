using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// This view hosts one ObjectAssignedFunctionControl set up for control commands. Data and
    /// captions are forwarded to it, and user actions are passed to the presenter through
    /// EventsHandler.
    /// </summary>
    public class MainBoardControlCommandAddView : AddView, IMainBoardControlCommandAddView
    {
        /// <summary>
        /// This holds designer-created components so Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private ObjectAssignedFunctionControl _objectAssignedFunctionControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public MainBoardControlCommandAddView()
        {
            InitializeComponent();
            // These handlers are attached after InitializeComponent because
            // _objectAssignedFunctionControl is created there. Attaching them earlier would
            // dereference null.
            _objectAssignedFunctionControl.LueFunction.EditValueChanged += LueFunctionEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.EditValueChanged += LueAssignedObjectEditValueChanged;
            _objectAssignedFunctionControl.LueAssignedObject.ButtonClick += LueAssignedObjectButtonClick;
        }

        /// <summary>
        /// Когда открывается вью.
        /// </summary>
        protected override void OnViewLoad()
        {
            base.OnViewLoad();

            // The inner control has its own LayoutControl, separate from this view's layout, so it
            // is passed in explicitly after the base load has run.
            MatchViewToLayoutControlGroupsStates(_objectAssignedFunctionControl.LayoutControl);
        }

        /// <summary>
        /// Обработчик, который вызывается при изменении функции.
        /// </summary>
        void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
        }

        /// <summary>
        /// Обработчик, который вызывается при изменении программно назначаемого действия:
        /// кнопка редактирования становится доступной, если действие выбрано.
        /// </summary>
        void LueAssignedObjectEditValueChanged(object sender, EventArgs e)
        {
            // The presenter is told first, then the edit button is re-evaluated from the new
            // EditValue.
            OnControlCommandChanged();
            SetControlCommandEditButtonEnablement();
        }

        /// <summary>
        /// This casts Properties to RepositoryItemButtonEdit and expects at least three buttons.
        /// Without that the cast fails or the index goes out of range. Button 2 is the one that
        /// opens the edit view, and it stays enabled only while a command is selected, so an edit
        /// cannot be requested with nothing chosen.
        /// </summary>
        private void SetControlCommandEditButtonEnablement()
        {
            ((RepositoryItemButtonEdit)_objectAssignedFunctionControl.LueAssignedObject.Properties).Buttons[2].Enabled=(_objectAssignedFunctionControl.LueAssignedObject.EditValue!=null);
        }

        /// <summary>
        /// Обработчик нажатия на кнопки комбобокса программно назначаемых действий:
        /// открывает окно добавления или редактирования программно назначаемого действия.
        /// </summary>
        void LueAssignedObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 1 opens the add view and index 2 opens the edit view. Any other button, such
            // as index 0, is left to the editor and raises nothing here.
            if (e.Button.Index == 1)
            {
                OnShowControlCommandAddView();
            }
            else if (e.Button.Index == 2)
            {
                OnShowControlCommandEditView();
            }
        }

        /// <summary>
        /// Устанавливает состояние для команды.
        /// </summary>
        /// <param name="command">команда.</param>
        /// <param name="commandState">состояние команды.</param>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Code 1 is caught and dropped, so neither this view nor the base ever applies its
            // state. Code 1146 drives the OK button directly. Every other code goes to the base.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 1146:
                    btnOK.Enabled = IsEnabled(commandState);
                    // The button is hidden only for Invisible. For any other state it stays
                    // visible and IsEnabled alone decides whether it can be pressed.
                    btnOK.Visible = commandState != Dratara.Application.Commands.CommandState.Invisible;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }


        
        /// <summary>
        /// Очищает на форме все данные.
        /// </summary>
        public override void ClearControls()
        {
            // Only the inner control holds input, so clearing it clears the whole form.
            _objectAssignedFunctionControl.ClearControls();
        }

        /// <summary>
        /// Отображает ошибки валидации для комбобоксов.
        /// </summary>
        /// <param name="validationResult">Result of validating.</param>
        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // Errors can be placed only beside these three editors. A validation message for any
            // other input has no control listed here to attach to.
            ShowErrors(validationResult, new System.Windows.Forms.Control[]
                {
                    _objectAssignedFunctionControl.LueAssignedObject,
                    _objectAssignedFunctionControl.LueFunction,
                    _objectAssignedFunctionControl.LueParameter
                });
        }

        #region IMainBoardControlCommandAddView

        /// <summary>
        /// Обработчик событий, например, если данные с формы сохранились.
        /// </summary>
        public new IMainBoardControlCommandAddViewEvents EventsHandler
        {
            // The setter accepts only the derived interface. A handler of another type placed
            // through the base property would make this getter throw InvalidCastException.
            get { return (IMainBoardControlCommandAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Заполняет комбобокс для назначаемых программно действий
        /// </summary>
        /// <param name="controlCommands">Программно назначаемые действия</param>
        public void FillControlCommands(List<ControlCommand> controlCommands)
        {
            // Because of the "as" conversion, an element that does not implement
            // ILogicDeviceObject becomes a null entry instead of throwing. A null list throws on
            // ConvertAll.
            _objectAssignedFunctionControl.FillAssignedObjects(controlCommands.ConvertAll(i => i as ILogicDeviceObject).ToList());
        }

        /// <summary>
        /// Заполняет комбобокс для функций которые назначаются программно(указывает исполняемая функция и назначается программно)
        /// </summary>
        /// <param name="functions">Функции, которые назначаются програмно</param>
        public void FillFunctions(IList<Function> functions)
        {
            _objectAssignedFunctionControl.FillFunctions(functions);
        }

        /// <summary>
        /// Вризнак того, что включены ли события.
        /// </summary>
        public bool RaiseEvents
        {
            // This is read-only here. The value is taken from the inner control's checkbox each
            // time it is read.
            get { return _objectAssignedFunctionControl.RaiseEvents; }
        }

        /// <summary>
        /// Устанавливает в комбобоксе функций указанную функцию
        /// или добавляет её в комбобокс функций и устанавливает её в комбобоксе.
        /// </summary>
        /// <param name="functionID">Function id.</param>
        public void SetFunction(int? functionID)
        {
            _objectAssignedFunctionControl.SetFunction(functionID);
        }

        /// <summary>
        /// Обновляет в комбобоксе для программно назначаемых действий указанное действие
        /// </summary>
        /// <param name="ControlCommandId">Id обновляемого программно назначаемого действия</param>
        /// <param name="ControlCommandName">Новое имя для программно назначаемого действия с указанным Id.</param>
        public void SetControlCommandName(int ControlCommandId, string ControlCommandName)
        {
            _objectAssignedFunctionControl.SetAssignedObjectName(ControlCommandId, ControlCommandName);
        }

        /// <summary>
        /// The command is added to the inner control's list and then made the current selection.
        /// </summary>
        public void AddControlCommandAndSelectIt(ControlCommand ControlCommand)
        {
            _objectAssignedFunctionControl.AddAssignedObjectAndSelectIt(ControlCommand);
        }

        /// <summary>
        /// Id выбранного программно назначаемого действия.
        /// </summary>
        public int ControlCommandID
        {
            get { return _objectAssignedFunctionControl.AssignedObjectID; }
        }

        /// <summary>
        /// Код выбранной функции.
        /// </summary>
        public int FunctionCode
        {
            get { return _objectAssignedFunctionControl.FunctionCode; }
        }

        /// <summary>
        /// Признак того, необходимо ли запрашивать аутентификацию конечного пользователя.
        /// </summary>
        public bool AuthenticationRequired
        {
            get { return _objectAssignedFunctionControl.AuthenticationRequired; }
        }

        /// <summary>
        /// Признак того, требуется ли проверка авторизации конечного пользователя для подсистемы контроля доступа.
        /// </summary>
        public bool AuthorizationRequired
        {
            get { return _objectAssignedFunctionControl.AuthorizationRequired; }
        }

        /// <summary>
        /// Признак того, требуется ли проверка авторизации конечного пользователя для
        /// запрашиваемого действия или состояния в контуре определённого типа.
        /// </summary>
        public bool CheckAutorisationForRequestedAction
        {
            get { return _objectAssignedFunctionControl.CheckAutorisationForRequestedAction; }
        }

        /// <summary>
        /// Признак того, требуется ли проверка авторизации конечного пользователя с учетом контролируемого объекта.
        /// </summary>
        public bool CheckAutorisationForTheControlledObject
        {
            get { return _objectAssignedFunctionControl.CheckAutorisationForTheControlledObject; }
        }

        /// <summary>
        /// Выбранное значение параметра.
        /// </summary>
        public int? ParameterValue
        {
            get { return _objectAssignedFunctionControl.ParameterValue; }
        }

        /// <summary>
        /// Логическая функция(одна или две функции) исполняемая функцией.
        /// </summary>
        public byte GetLogicFunction
        {
            // This is read fresh from the inner control on every access. Nothing is cached in this
            // view.
            get { return _objectAssignedFunctionControl.LogicFunctionValue(); }
        }

        /// <summary>
        /// Включает настройки авторизации.
        /// </summary>
        public void EnableAuthorizationSettings()
        {
            _objectAssignedFunctionControl.EnableAuthorizationSettings();
        }

        /// <summary>
        /// Выключает настройки авторизации.
        /// </summary>
        public void DisableAuthorizationSettings()
        {
            _objectAssignedFunctionControl.DisableAuthorizationSettings();
        }

        /// <summary>
        /// Включает чек-бокс аутентификации.
        /// </summary>
        public void EnableAuthenticationCheckBox()
        {
            _objectAssignedFunctionControl.EnableAuthenticationCheckBox();
        }

        /// <summary>
        /// Выключает и проставляет чек-бокс аутентификации.
        /// </summary>
        public void DisableAndCheckAuthenticationCheckBox()
        {
            _objectAssignedFunctionControl.DisableAndCheckAuthenticationCheckBox();
        }

        /// <summary>
        /// Заполняет комбобокс значениями параметров.
        /// </summary>
        /// <param name="values">Значения параметров.</param>
        public void FillParameterValues(IEnumerable<Dratara.Domain.Core.Entities.ParameterValue> values)
        {
            _objectAssignedFunctionControl.FillParameterValues(values);
        }

        /// <summary>
        /// Очищает комбобокс значений параметров и делает его неактивным.
        /// </summary>
        public void ClearAndDisableParameterSettings()
        {
            _objectAssignedFunctionControl.ClearAndDisableParameterSettings();
        }
        
        /// <summary>
        /// Включает комбобокс значений параметров.
        /// </summary>
        public void EnableParameterSettings()
        {
            _objectAssignedFunctionControl.EnableParameterSettings();
        }

        /// <summary>
        /// Устанавливает текст перед комбобоксом для параметров.
        /// </summary>
        /// <param name="labelText">Текст перед комбобоксом для параметров.</param>
        public void SetParameterLabel(string labelText)
        {
            _objectAssignedFunctionControl.SetParameterLabel(labelText);
        }

        /// <summary>
        /// Заполняет комбо-бокс логических функций(Одна или две функции).
        /// </summary>
        /// <param name="listLogicFunctions">Список логических функций.</param>
        public void FillLogicFunctions(IList<Dratara.Domain.Core.Entities.ListItem> listLogicFunctions)
        {
            _objectAssignedFunctionControl.FillLogicFunctions(listLogicFunctions);
        }

        /// <summary>
        /// Each On* method forwards to the presenter only when a handler is attached. Before that,
        /// user actions are silently dropped.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        /// <summary>
        /// This is raised from the command combo box handler before the edit button state is
        /// updated.
        /// </summary>
        public void OnControlCommandChanged()
        {
            if (EventsHandler != null)
                EventsHandler.OnControlCommandChanged();
        }

        /// <summary>
        /// This is raised whenever the function combo box value changes, including changes made in
        /// code.
        /// </summary>
        public void OnFunctionChanged()
        {
            if (EventsHandler != null)
                EventsHandler.OnFunctionChanged();
        }

        public void OnShowControlCommandAddView()
        {
            if (EventsHandler != null)
                EventsHandler.OnShowControlCommandAddView();
        }

        public void OnShowControlCommandEditView()
        {
            if (EventsHandler != null)
                EventsHandler.OnShowControlCommandEditView();
        }

        /// <summary>
        /// Локализация подписи для кода программно назначаемого действия.
        /// </summary>
        public string LabelControlCommandNumber
        {
            set
            {
                // The same caption goes to Text and CustomizationFormText, so the form and the
                // layout customization list show the same label.
                _objectAssignedFunctionControl.ItemAssignedObject.Text = _objectAssignedFunctionControl.ItemAssignedObject.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Локализация подписи для функции исполняемой программно назанчаемым действием.
        /// </summary>
        public string LabelControlCommandFunction
        {
            set
            {
                _objectAssignedFunctionControl.ItemFunction.Text = _objectAssignedFunctionControl.ItemFunction.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Локализация текста по умолчанию на пустом комбобоксе для выбора программно назначаемого действия.
        /// </summary>
        public string EmptyControlCommandText
        {
            set
            {
                _objectAssignedFunctionControl.LueAssignedObject.Properties.NullText = value;
            }
        }

        /// <summary>
        /// Локализация текста по умолчанию на пустом комбобоксе для выбора исполняемой функции".
        /// </summary>
        public string EmptyFunctionText
        {
            set
            {
                _objectAssignedFunctionControl.LueFunction.Properties.NullText = value;
            }
        }

        /// <summary>
        /// Подпись для чек-бокса выполняет печать.
        /// </summary>
        public string LabelCheckRaiseEvents
        {
            set
            {
                _objectAssignedFunctionControl.ItemRaiseEvents.Text = _objectAssignedFunctionControl.ItemRaiseEvents.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Подпись для чек-бокса запрашивает аутентификацию.
        /// </summary>
        public string LabelAuthenticationRequired
        {
            set
            {
                _objectAssignedFunctionControl.ItemAuthenticationRequired.Text = _objectAssignedFunctionControl.ItemAuthenticationRequired.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Подпись для чек-бокса проверяет авторизацию контроллера доступа.
        /// </summary>
        public string LabelCheckAuthorizationForAccessPoint
        {
            set
            {
                _objectAssignedFunctionControl.ItemAuthorizationRequired.Text = _objectAssignedFunctionControl.ItemAuthorizationRequired.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Подпись для чек-бокса проверяет авторизацию для запрашиваемого действия или состояния.
        /// </summary>
        public string LabelCheckAuthorizationForFunctionParameter
        {
            set
            {
                _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForRequestedAction.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Подпись для чек-бокса проверяет авторизацию для объекта.
        /// </summary>
        public string LabelCheckAuthorizationForObject
        {
            set
            {
                _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.Text = _objectAssignedFunctionControl.ItemCheckAutorisationForTheControlledObject.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Надпись для группы общих настроек.
        /// </summary>
        public string GroupGeneralSettingsText
        {
            set
            {
                _objectAssignedFunctionControl.GroupGeneralSettings.Text = _objectAssignedFunctionControl.GroupGeneralSettings.CustomizationFormText = value;
            }
        }
        
        /// <summary>
        /// Надпись для группы дополнительных настроек.
        /// </summary>
        public string GroupAdditionalSettingsText
        {
            set
            {
                _objectAssignedFunctionControl.GroupAdditionalSettings.Text = _objectAssignedFunctionControl.GroupAdditionalSettings.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Надпись для группы параметров(действия или состояния).
        /// </summary>
        public string GroupParameterText
        { 
            private get; 
            set; 
        }

        /// <summary>
        /// Подпись для столбца программно назанчаемого действия.
        /// </summary>
        public string ComboBoxControlCommandColumnNameCaption
        {
            set
            {
                // Column 1 is touched only when at least two columns exist. Before that, the
                // caption is ignored rather than throwing.
                if (_objectAssignedFunctionControl.LueAssignedObject.Properties.Columns.Count > 1)
                {
                    _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns[1].Caption = value;
                }
            }
        }

        /// <summary>
        /// Подпись для столбца функции исполняемой программно назначаемыми действиями.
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
        /// Подпись для столбца индикатора ограниченного использования программно назначаемого действия.
        /// </summary>
        public string ComboBoxControlCommandColumnUsageLimitCaption
        {
            set
            {
                // The column is looked up by its field name, so the caption follows that column
                // wherever it sits in the list.
                _objectAssignedFunctionControl.LueAssignedObject.Properties.Columns["ObjectUsageLimitIndicator"].Caption = value;
            }
        }

        /// <summary>
        /// Подпись для столбца кода функции исполняемой программно назначаемыми действиями.
        /// </summary>
        public string ComboBoxFunctionColumnCodeCaption
        {
            set
            {
                // Column 0 is touched only when at least one column exists. With no columns, the
                // caption is dropped.
                if (_objectAssignedFunctionControl.LueFunction.Properties.Columns.Count > 0)
                {
                    _objectAssignedFunctionControl.LueFunction.Properties.Columns[0].Caption = value;
                }
            }
        }

        /// <summary>
        /// Подпись на пустом комбобоксе для списка параметров.
        /// </summary>
        public string ComboBoxParameterNullText
        {
            set
            {
                _objectAssignedFunctionControl.LueParameter.Properties.NullText = value;
            }
        }

        /// <summary>
        /// Подпись перед комбобоксом логическая функция(одна или две функции)
        /// </summary>
        public string LabelLogicFunction
        {
            set
            {
                _objectAssignedFunctionControl.ItemLogicFunctions.Text = value;
            }
        }

        #endregion

        /// <summary>
        /// Designer components are released only on an explicit dispose. The base is disposed
        /// afterwards in both paths.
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
        /// layoutControl2 is docked Fill and is moved to child index 0 last. WinForms docks
        /// controls from the back of the z-order forward, so the fill area gets only what lblError
        /// and layoutControlBase leave. Setting AssignedObjectType to ControlCommand is what makes
        /// the shared control list control commands.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this._objectAssignedFunctionControl = new ObjectAssignedFunctionControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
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
            this.btnOK.Location = new System.Drawing.Point(277, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(367, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 221);
            this.layoutControlBase.Size = new System.Drawing.Size(455, 28);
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
            this.lblError.Size = new System.Drawing.Size(455, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this._objectAssignedFunctionControl);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(455, 201);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // _objectAssignedFunctionControl
            // 
            this._objectAssignedFunctionControl.AssignedObjectType = AssignedObjectType.ControlCommand;
            this.controlIdExtender.SetControlId(this._objectAssignedFunctionControl, null);
            this._objectAssignedFunctionControl.Location = new System.Drawing.Point(2, 2);
            this._objectAssignedFunctionControl.Name = "_objectAssignedFunctionControl";
            this._objectAssignedFunctionControl.Size = new System.Drawing.Size(451, 197);
            this._objectAssignedFunctionControl.TabIndex = 17;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(455, 201);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._objectAssignedFunctionControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(455, 201);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // MainBoardControlCommandAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "MainBoardControlCommandAddView";
            this.Size = new System.Drawing.Size(455, 249);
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
    }
}
