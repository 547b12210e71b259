/*
 * Gathers one command entry from the user: an object type, an object, a function, up to two
 * parameter values and three check options. Changes in the type, object and function editors are
 * passed on to EventsHandler. The public Fill, Show and Hide methods reload the editors' lists and
 * resize the parent form. The read-only properties turn the editor values into typed results
 * through ConversionHelper. Resizing is measured from the height captured in ViewLoad, so it needs
 * the Load event to have run first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Presentation.WindowsForms.Common
{
    public partial class CompositeCommandRemoteCommandAddView : AddView, ICompositeCommandRemoteCommandAddView
    {
        /// <summary>
        /// Parent height taken at load, while both parameter rows are still hidden; it stays 0
        /// until ViewLoad runs, so an earlier resize would set the form to just 28 or 56 pixels.
        /// </summary>
        private int _defaultViewHeight;
        public CompositeCommandRemoteCommandAddView()
        {
            InitializeComponent();
        }

        private void ViewLoad(object sender, EventArgs e)
        {
            // Taken at load because the designer sets both parameter rows to Never, so this height
            // is the no-parameter baseline.
            _defaultViewHeight = this.Parent.Height;
        }

        private void CmbObjectTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the object first keeps a stale ID from the previous type from surviving; if
            // an object was selected, this raises OnObjectChanged before OnObjectTypeChanged.
            lueObject.EditValue = null;
            OnObjectTypeChanged();
        }

        private void LueObjectEditValueChanged(object sender, EventArgs e)
        {
            OnObjectChanged();
        }

        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is deliberately swallowed so the base class never handles it, and code 2010
            // controls only whether the OK button is enabled.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 2010:
                    btnOK.Enabled = IsEnabled(commandState);
                    break;
                default:
                    base.SetCommandState(command,commandState);
                    break;
            }
        }

        public override Color ReadOnlyFieldBackColor { get { return SystemColors.Info; } }

        public override void ClearControls()
        {
            // Nulling the object and function editors raises their change handlers, and with them
            // the handler events, whenever they held a value.
            cmbObjectType.EditValue = null;
            lueObject.EditValue = null;
            lueFunction.EditValue = null;
            lueFunctionParameterValue.EditValue = null;
            lueFunctionParameter2Value.EditValue = null;
        }

        protected override void SetActiveControl()
        {
            this.ActiveControl = cmbObjectType;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the object and function editors are passed, so they are the only controls
            // errors can be shown against.
            ShowErrors(validationResult, lueObject,lueFunction);
        }

        public override bool DoFullLoadBeforeFillData { get { return true; } }

        #region ICCommand test view

        public new ICompositeCommandRemoteCommandAddViewEvents EventsHandler
        {
            // The cast throws if the base handler was set to an object that does not implement
            // this interface.
            get { return (ICompositeCommandRemoteCommandAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        public void FillObjectTypes(IList<ListItem> types)
        {
            // Values are typed as short to match the ObjectType getter; choosing index 0 raises
            // CmbObjectTypeSelectedIndexChanged only when the index actually changes.
            cmbObjectType.AddItemsFromListItems(types, typeof(short), false);
            cmbObjectType.SelectedIndex = 0;
        }

        public void FillObjectInstances(IList<NamedEntityBase> objects)
        {
            lueObject.Properties.DataSource = objects;
            // Selects the first object by ID, which is the lookup's ValueMember; on an empty list
            // EditValue is left unchanged, which after a type change means null.
            var firstOrDefault = objects.FirstOrDefault();
            if (firstOrDefault != null)
                lueObject.EditValue = firstOrDefault.ID;

        }
        public void FillFunctions(IList<Function> functions)
        {
            lueFunction.Properties.DataSource = functions;
            // Selects by Code, the ValueMember; an empty list sets null explicitly, which raises
            // OnFunctionChanged if a function had been selected.
            if (functions.Any())
                lueFunction.EditValue = functions.First().Code;
            else
                lueFunction.EditValue = null;
        }
        public short ObjectType
        {
            get { return ConversionHelper.AsShortValue(cmbObjectType.EditValue); }
        }
        public int? ObjectID
        {
            get { return ConversionHelper.AsNullableIntValue(lueObject.EditValue); }
        }
        public short? FunctionCode
        {
            get { return ConversionHelper.AsNullableShortValue(lueFunction.EditValue); }
        }
        public int FunctionParameterValue
        {
            get { return ConversionHelper.AsIntValue(lueFunctionParameterValue.EditValue); }
        }
        public int FunctionParameter2Value
        {
            get { return ConversionHelper.AsIntValue(lueFunctionParameter2Value.EditValue); }
        }
        public bool RaiseEvents
        {
            get { return checkRaiseEvents.Checked; }
        }

        public bool CheckAuthorizationForObject
        {
            get { return checkCheckAuthorizationForObject.Checked; }
        }
        public bool CheckAuthorizationForFunctionParameter
        {
            get { return checkCheckAuthorizationForFunctionParameter.Checked; }
        }

        public void FillParameterValues(List<ParameterValue> values)
        {
            lueFunctionParameterValue.Properties.DataSource = values;
            // A null or empty list leaves the previous EditValue in place even though it may not
            // exist in the new source.
            if (values != null && values.Any())
                lueFunctionParameterValue.EditValue = values.First().Value;
        }

        public void FillParameter2Values(List<ParameterValue> values)
        {
            lueFunctionParameter2Value.Properties.DataSource = values;
            if (values != null && values.Any())
                lueFunctionParameter2Value.EditValue = values.First().Value;
        }

        public void ShowParameterTwoValueOption () 
        {
            if (ParentForm != null)
            {
               // Each parameter row is 28 pixels tall, so showing two rows adds 56; for example, a
               // baseline of 250 becomes 306.
               this.ParentForm.Height = _defaultViewHeight+56;
            }
            itemFunctionParameter.Visibility = LayoutVisibility.Always;
            itemFunctionParameter2.Visibility = LayoutVisibility.Always;
        } 

        public void ShowParameterOneValueOption() 
        {
            if (ParentForm != null)
            {
                // Only the first row is shown, so the form grows by one 28-pixel row.
                this.ParentForm.Height = _defaultViewHeight + 28;
            }
            itemFunctionParameter.Visibility = LayoutVisibility.Always;
            itemFunctionParameter2.Visibility = LayoutVisibility.Never;
        }

        public void HideParameterValueOption() 
        {
            // Both rows are hidden and the form is put back to the height captured at load.
            itemFunctionParameter.Visibility = itemFunctionParameter2.Visibility = LayoutVisibility.Never;
            if (ParentForm != null)
            {
                this.ParentForm.Height = _defaultViewHeight;
            }
        }

        public void ClearFunctions()
        {
          // Only the list is removed; EditValue keeps any function code that was selected.
          lueFunction.Properties.DataSource = null;
        }
        public void OnTestCommand()
        {
            // The null-conditional call makes each notification a no-op when no handler has been
            // set.
            EventsHandler?.OnTestCommand();
        }
        public void OnObjectTypeChanged()
        {
            EventsHandler?.OnObjectTypeChanged();
        }
        public void OnObjectChanged()
        {
            EventsHandler?.OnObjectChanged();
        }
        public void OnFunctionChanged()
        {
            EventsHandler?.OnFunctionChanged();
        }

        public string LabelObjectType
        {
            // Unlike the other label setters, this one also sets the customization text.
            set { itemObjectType.Text = itemObjectType.CustomizationFormText = value; }
        }
        public string LabelObjectName
        {
            set { itemObject.Text = value; }
        }
        public string LabelFunction
        {
            set { itemFunction.Text = value; }
        }
        public string LabelFunctionParameterValue
        {
            set { itemFunctionParameter.Text = value; }
        }
        public string LabelFunctionParameter2Value
        {
            set { itemFunctionParameter2.Text = value; }
        }
        public string LabelRaiseEvents
        {
            set { itemRaiseEvents.Text = value; }
        }
        public string LabelCheckAuthorizationForObject
        {
            set { itemCheckAuthorizationForObject.Text = value; }
        }
        public string LabelCheckAuthorizationForFunctionParameter
        {
            set { itemCheckAuthorizationForFunctionParameter.Text = value; }
        }
        public string ComboBoxObjectInstanceNullText
        {
            set { lueObject.Properties.NullText = value; }
        }
        public string ComboBoxFunctionNullText
        {
            set { lueFunction.Properties.NullText = value; }
        }
        public string GroupGeneralText
        {
            set { groupGeneral.Text = value; }
        }
        public string GroupAdditionalSettingsText
        {
            set { groupAdditionalSettigns.Text = value; }
        }


        #endregion
    }
}
