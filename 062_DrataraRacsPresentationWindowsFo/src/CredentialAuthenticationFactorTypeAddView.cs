/*
 * A dialog for adding or editing a credential authentication factor type. It shows a name, a
 * description, a lookup of factor formats, a checklist of factor classes and a "none class" check
 * box. Control events wired in InitializeComponent go through the On... methods to EventsHandler,
 * the presenter side. The presenter pushes data in through the Fill..., SetDefaultValues and label
 * setters, and reads the user's input back through TypeName, FormatCode, Description and
 * SelectedClasses. FillFactorFormats selects the first format, so a changed value comes back to
 * the presenter as OnFactorFormatChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Представляет диалог добавления/редактирования типа идентификатора
    /// </summary>
    public partial class CredentialAuthenticationFactorTypeAddView : AddView, ICredentialAuthenticationFactorTypeAddView
    {
        #region Конструктор

        /// <summary>
        /// Only builds the controls and wires their handlers. EventsHandler is assigned later;
        /// until then every On... method is a no-op because each uses the null-conditional call.
        /// </summary>
        public CredentialAuthenticationFactorTypeAddView()
        {
            InitializeComponent();
        }

        #endregion

        #region Внутренние обработчики

        /// <summary>
        /// Runs for user edits and also for value changes made in code, such as the first-format
        /// selection in FillFactorFormats or the null set by ClearControls.
        /// </summary>
        private void LueFactorFormatEditValueChanged(object sender, EventArgs e)
        {
            OnFactorFormatChanged();
        }

        /// <summary>
        /// Maps the check box state to one of two presenter callbacks, so the presenter never reads
        /// checkNoneClass itself.
        /// </summary>
        private void CheckNoneClassCheckedChanged(object sender, EventArgs e)
        {
            if (checkNoneClass.Checked)
            {
                OnNoneClassChecked();
            }
            else
            {
                OnNoneClassUnchecked();
            }
        }

        /// <summary>
        /// Only the transition to Checked cascades; unchecking a group item leaves its members
        /// checked. Three complex codes expand to groups: 1 checks everything, 2048 checks Mf
        /// classes, and 4096 checks Mf and Em classes. Any other complex code, and every simple
        /// class, does nothing extra. For example, checking a complex item with code 4096 checks
        /// each item for which IsMfClass or IsEmClass is true.
        /// </summary>
        private void CheckedListClassesItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (e.State != System.Windows.Forms.CheckState.Checked)
            {
                return;
            }

            if (checkedListClasses.GetItem(e.Index) is CredentialAuthenticationFactorClass checkedItem && checkedItem.IsComplexClass())
            {
                switch (checkedItem.Code)
                {
                    case 1:
                        {
                            CheckAllClasses();
                            break;
                        }
                    case 2048:
                        {
                            CheckAllMfClasses();
                            break;
                        }
                    case 4096:
                        {
                            CheckAllProxTagClasses();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Checks every item in the list, whatever its class.
        /// </summary>
        private void CheckAllClasses()
        {
            checkedListClasses.CheckAll();
        }

        /// <summary>
        /// Walks by index so SetItemChecked can address each row. Items that are not
        /// CredentialAuthenticationFactorClass, or not Mf, keep their current state.
        /// </summary>
        private void CheckAllMfClasses()
        {
            for (var index = 0; index < checkedListClasses.ItemCount; index++)
            {
                if (checkedListClasses.GetItem(index) is CredentialAuthenticationFactorClass factorClassItem && factorClassItem.IsMfClass())
                {
                    checkedListClasses.SetItemChecked(index, true);
                }
            }
        }

        /// <summary>
        /// Checks the union of Mf and Em items and never unchecks anything, so items checked
        /// earlier stay checked.
        /// </summary>
        private void CheckAllProxTagClasses()
        {
            for (var index = 0; index < checkedListClasses.ItemCount; index++)
            {
                if (checkedListClasses.GetItem(index) is CredentialAuthenticationFactorClass factorClassItem)
                {
                    if (factorClassItem.IsMfClass() || factorClassItem.IsEmClass())
                    {
                        checkedListClasses.SetItemChecked(index, true);
                    }
                }
            }
        }

        #endregion

        #region Внутрение методы

        /// <summary>
        /// Commands with code 1 skip the base state handling, so this view leaves their state as it
        /// is; every other command goes to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Setting EditValue to null raises the format-changed path. The none-class check box and
        /// the list's Enabled state are not reset here.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            lueFactorFormat.EditValue = null;
            checkedListClasses.Items.Clear();
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Отобразить ошибки валидации
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // These three editors carry designer Tags matching property names (Name, FormatCode,
            // Description). The class checklist is not passed in, so its error is shown as a
            // general message instead.
            ShowErrors(validationResult, new[] { txtName, lueFactorFormat, txtDescription });

            if (validationResult.HasErrors(CredentialAuthenticationFactorType.FactorClassesProperty))
            {
                var errorMessage = validationResult.GetPropertyValidationErrorMessage(CredentialAuthenticationFactorType.FactorClassesProperty);

                ShowError(errorMessage);
            }
        }

        #endregion

        #region ICredentialAuthenticationFactorTypeAddView

        /// <summary>
        /// Re-types the base handler. The getter uses a hard cast, so a handler of another type set
        /// through the base class makes the getter throw InvalidCastException; a null handler stays
        /// null.
        /// </summary>
        public new ICredentialAuthenticationFactorTypeAddViewEvents EventsHandler
        {
            // ReSharper disable once RedundantBaseQualifier
            get => (ICredentialAuthenticationFactorTypeAddViewEvents)base.EventsHandler;

            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Установить ведения по умолчанию
        /// </summary>
        public void SetDefaultValues(CredentialAuthenticationFactorType credentialAuthenticationFactorType)
        {
            // Copies only name and description; the format and classes are filled through
            // FillFactorFormats and FillFormatSupportedClasses.
            txtName.Text = credentialAuthenticationFactorType.Name;
            txtDescription.Text = credentialAuthenticationFactorType.Description;
        }

        /// <summary>
        /// Заполнить форматы данных фактора
        /// </summary>
        public void FillFactorFormats(IList<CredentialAuthenticationFactorFormat> factorFormats)
        {
            // The lookup shows DisplayName and stores Code. An empty list leaves EditValue
            // unchanged, and a null list makes Any throw ArgumentNullException.
            lueFactorFormat.Properties.DataSource = factorFormats;

            if (factorFormats.Any())
            {
                lueFactorFormat.EditValue = factorFormats.FirstOrDefault().Code;
            }
        }

        /// <summary>
        /// Заполнить класссы поддерживаеые форматом
        /// </summary>
        public void FillFormatSupportedClasses(IList<CredentialAuthenticationFactorClass> classes)
        {
            // Rows show DisplayNameAndDescription and use Code as their value, per the designer
            // settings; the previous data source and checks are replaced.
            checkedListClasses.DataSource = classes;
        }

        /// <summary>
        /// Очистить классы поддерживаеые форматом
        /// </summary>
        public void ClearFormatSupportedClasses()
        {
            // Empties the checklist, for example when the presenter finds no classes for the
            // chosen format.
            checkedListClasses.Items.Clear();
        }

        /// <summary>
        /// Наименование типа
        /// </summary>
        public string TypeName => txtName.Text;

        /// <summary>
        /// Код класса типа фактора
        /// </summary>
        public int FormatCode => ConversionHelper.AsNullableIntValue(lueFactorFormat.EditValue) ?? (int)CredentialAuthenticationFactorFormats.Unknown;

        /// <summary>
        /// Описание типа
        /// </summary>
        public string Description => txtDescription.Text;

        /// <summary>
        /// Отмеченные классы типов факторов
        /// </summary>
        public IList<CredentialAuthenticationFactorClass> SelectedClasses => checkedListClasses.CheckedItems.Cast<CredentialAuthenticationFactorClass>().ToList();

        /// <summary>
        /// Убрать выделение всех классов
        /// </summary>
        public void UnselectAllClasses()
        {
            // Clears every check without firing the group cascade, since the ItemCheck handler
            // acts only on Checked.
            checkedListClasses.UnCheckAll();
        }

        /// <summary>
        /// Отключить выбор классов доступа
        /// </summary>
        public void DisableClassessSelection()
        {
            // Only disables input; checked items stay checked and are still returned by
            // SelectedClasses.
            checkedListClasses.Enabled = false;
        }

        /// <summary>
        /// Включить выбор классов доступа
        /// </summary>
        public void EnableClassessSelection()
        {
            // Re-enables input without changing which items are checked.
            checkedListClasses.Enabled = true;
        }

        /// <summary>
        /// Обработать команду "Тест"
        /// </summary>
        public void OnTestCommand()
        {
            // Forwards to the presenter; does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Обработать команду изменения формата фактора
        /// </summary>
        public void OnFactorFormatChanged()
        {
            // This and the two none-class methods are the only paths from control events to the
            // presenter.
            EventsHandler?.OnFactorFormatChanged();
        }

        /// <summary>
        /// Обработать команду изменения выбора класса "Без класса"
        /// </summary>
        public void OnNoneClassChecked()
        {
            EventsHandler?.OnNoneClassChecked();
        }

        /// <summary>
        /// Обработать снятие выбора класса "Без класса"
        /// </summary>
        public void OnNoneClassUnchecked()
        {
            EventsHandler?.OnNoneClassUnchecked();
        }

        /// <summary>
        /// Наименование
        /// </summary>
        public string LabelName
        {
            set
            {
                // Each label setter writes the same text to the visible caption and to the
                // customization-form text, so both always match.
                itemName.Text = itemName.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Формат
        /// </summary>
        public string LabelTypeCode
        {
            set
            {
                itemFactorFormat.Text = itemFactorFormat.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Классы
        /// </summary>
        public string LabelClasses
        {
            set
            {
                itemFactorClasses.Text = itemFactorClasses.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Описание
        /// </summary>
        public string LabelDescription
        {
            set
            {
                itemDescription.Text = itemDescription.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Без класа
        /// </summary>
        public string LabelWithoutClass
        {
            set
            {
                itemNoneClass.Text = itemNoneClass.CustomizationFormText = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                // Group captions follow the same pattern as the item labels.
                groupGeneral.Text = groupGeneral.CustomizationFormText = value;
            }
        }

        public string GroupFactorSettingsText
        {
            set
            {
                groupFactorSettings.Text = groupFactorSettings.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Текст, выводимый в списке при равенстве nullrt
        /// </summary>
        public string ComboBoxFactorFormatEmptyText
        {
            // Shown whenever EditValue is null, for instance after ClearControls or when
            // FillFactorFormats received an empty list.
            set { lueFactorFormat.Properties.NullText = value; }
        }

        /// <summary>
        /// Заголовок для колонки ComboBox
        /// </summary>
        public string ComboBoxFactorFormatColumnNameCaption
        {
            // The designer adds two columns, DisplayName at index 0 and Description at index 1;
            // the count check turns this setter into a no-op if the columns are missing.
            set { if (lueFactorFormat.Properties.Columns.Count > 0) { lueFactorFormat.Properties.Columns[0].Caption = value; } }
        }

        /// <summary>
        /// Заголовок для колонки ComboBox
        /// </summary>
        public string ComboBoxFactorFormatColumnDescriptionCaption
        {
            // Sets the caption of the Description column at index 1 under the same count guard.
            set { if (lueFactorFormat.Properties.Columns.Count > 1) { lueFactorFormat.Properties.Columns[1].Caption = value; } }
        }

        #endregion
    }
}
