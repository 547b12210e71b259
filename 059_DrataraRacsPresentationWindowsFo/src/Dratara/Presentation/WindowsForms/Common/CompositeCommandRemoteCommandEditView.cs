/*
 * Edits one remote command of a composite command: object type, object instance, function, up to
 * two parameter values and three flags. FillControls loads a stored command into the editors, and
 * the read-only properties hand the edited values back. Changes to the type, object and function
 * editors are forwarded to the events handler. The Fill methods supply each editor's choices, and
 * the Show/Hide methods toggle the parameter rows. The parent height captured on Load is the base
 * those methods add row heights to.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Presentation.WindowsForms.Common
{
    public partial class CompositeCommandRemoteCommandEditView : EditView, ICompositeCommandRemoteCommandEditView
    {
        /// <summary>
        /// Parent height taken on Load; the parameter-row methods set the parent form height
        /// relative to this value.
        /// </summary>
        private int _defaultViewHeight;

        public CompositeCommandRemoteCommandEditView()
        {
            InitializeComponent();
        }

        private void ViewLoad(object sender, EventArgs e)
        {
            // Must run before any Show/Hide parameter method, or they resize from a base of zero.
            _defaultViewHeight = Parent.Height;
        }

        private void CmbObjectTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            // The object is cleared before the handler is notified, so an ID from the previous
            // type is not kept. If the old value was not null, this also raises the object-change
            // event first.
            lueObject.EditValue = null;
            OnObjectTypeChanged();
        }

        private void LueFunctionEditValueChanged(object sender, EventArgs e)
        {
            OnFunctionChanged();
        }

        private void LueObjectEditValueChanged(object sender, EventArgs e)
        {
            OnObjectChanged();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is absorbed without touching any control. Code 2011 drives only the OK
            // button. Every other code falls through to the base view.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 2011:
                    btnOK.Enabled = IsEnabled(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override Color ReadOnlyFieldBackColor => SystemColors.Info;


        /// <summary>
        /// Resets the type, object, function and first parameter editors only. The second parameter
        /// editor and the three check boxes keep their values.
        /// </summary>
        public override void ClearControls()
        {
            cmbObjectType.EditValue = null;
            lueObject.EditValue = null;
            lueFunction.EditValue = null;
            lueFunctionParameterValue.EditValue = null;
        }

        protected override void SetActiveControl()
        {
            ActiveControl = cmbObjectType;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the object and function editors take part in error display.
            ShowErrors(validationResult, lueObject, lueFunction);
        }

        public override bool DoFullLoadBeforeFillData => true;

        /// <summary>
        /// Gets or sets events handler
        /// </summary>
        public new ICompositeCommandRemoteCommandEditViewEvents EventsHandler
        {
            // Throws InvalidCastException if the base handler is of another type; null passes
            // through.
            get { return (ICompositeCommandRemoteCommandEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Type, object and function are set before the parameters, because the function code
        /// decides how the stored parameter string is read.
        /// </summary>
        public void FillControls(CompositeCommandRemoteCommand compositeCommandRemoteCommand)
        {
            cmbObjectType.EditValue = compositeCommandRemoteCommand.ObjectType;
            lueObject.EditValue = compositeCommandRemoteCommand.ObjectID;
            lueFunction.EditValue = compositeCommandRemoteCommand.FunctionCode;
            checkRaiseEvents.Checked = compositeCommandRemoteCommand.RaiseEvents;
            checkCheckAuthorizationForObject.Checked = compositeCommandRemoteCommand.CheckAuthorizationForObject;
            checkCheckAuthorizationForFunctionParameter.Checked = compositeCommandRemoteCommand.CheckAuthorizationForFunctionParameter;

            if (!compositeCommandRemoteCommand.FunctionParameter.IsNullOrEmpty())
            {
                // For these functions one stored number holds both values. It is parsed as an
                // unsigned integer and split by the two byte helpers: GetLastTwoBytesValue feeds
                // the first editor and GetFirstTwoBytesValue the second.
                if (IsDelaySwitchOnFunctionSelected(compositeCommandRemoteCommand.FunctionCode))
                {
                    lueFunctionParameterValue.EditValue = (int)uint.Parse(compositeCommandRemoteCommand.FunctionParameter).GetLastTwoBytesValue();
                    lueFunctionParameter2Value.EditValue = (int)uint.Parse(compositeCommandRemoteCommand.FunctionParameter).GetFirstTwoBytesValue();
                }
                else
                {
                    // Non-numeric text or a value outside the int range makes int.Parse throw
                    // here.
                    lueFunctionParameterValue.EditValue = int.Parse(compositeCommandRemoteCommand.FunctionParameter);
                }
            }
            else
            {
                // With no stored parameter, the listed entry functions preselect -1 and all others
                // show nothing. The second editor is cleared in both cases.
                if (IsEntryFunction(compositeCommandRemoteCommand.FunctionCode))
                    lueFunctionParameterValue.EditValue = -1;
                else
                    lueFunctionParameterValue.EditValue = null;
                lueFunctionParameter2Value.EditValue = null;
            }
        }

        private bool IsDelaySwitchOnFunctionSelected(int functionCode)
        {
            return functionCode == 167 ||
                   functionCode == 168;
        }

        private bool IsEntryFunction(int functionCode)
        {
            return functionCode == 151 ||
                   functionCode == 152 ||
                   functionCode == 175 ||
                   functionCode == 176;
        }

        public void FillObjectTypes(IList<ListItem> types)
        {
            // Item values are typed as short, matching how ObjectType reads the selection back.
            cmbObjectType.AddItemsFromListItems(types, typeof(short), false);
        }

        /// <summary>
        /// Replaces the choices and selects the first object, which raises the object-change event.
        /// An empty list leaves the current EditValue as it was.
        /// </summary>
        public void FillObjectInstances(IList<NamedEntityBase> objects)
        {
            lueObject.Properties.DataSource = objects;
            var namedEntity = objects.FirstOrDefault();
            if (namedEntity != null)
            {
                lueObject.EditValue = namedEntity.ID;
            }
        }

        /// <summary>
        /// Unlike FillFunctions' object counterpart, an empty list explicitly clears the selected
        /// function.
        /// </summary>
        public void FillFunctions(IList<Function> functions)
        {
            lueFunction.Properties.DataSource = functions;
            if (functions.Any())
            {
                lueFunction.EditValue = functions.First().Code;
            }
            else
            {
                lueFunction.EditValue = null;
            }
        }

        /// <summary>
        /// Read back by the caller. Type and both parameter values are non-nullable conversions;
        /// object and function stay nullable.
        /// </summary>
        public short ObjectType => cmbObjectType.EditValue.AsShortValue();

        public int? ObjectID => lueObject.EditValue.AsNullableIntValue();

        public short? FunctionCode => lueFunction.EditValue.AsNullableShortValue();

        public int FunctionParameterValue => lueFunctionParameterValue.EditValue.AsIntValue();

        public int FunctionParameter2Value => lueFunctionParameter2Value.EditValue.AsIntValue();

        public bool RaiseEvents => checkRaiseEvents.Checked;

        public bool CheckAuthorizationForObject => checkCheckAuthorizationForObject.Checked;

        public bool CheckAuthorizationForFunctionParameter => checkCheckAuthorizationForFunctionParameter.Checked;

        /// <summary>
        /// A null or empty list still replaces the data source but keeps the previous EditValue.
        /// </summary>
        public void FillParameterValues(List<ParameterValue> values)
        {
            lueFunctionParameterValue.Properties.DataSource = values;
            if (values != null && values.Any())
            {
                lueFunctionParameterValue.EditValue = values.First().Value;
            }
        }

        /// <summary>
        /// Drops only the data source; the selected value is not reset.
        /// </summary>
        public void ClearFunctions()
        {
            lueFunction.Properties.DataSource = null;
        }

        public void FillParameter2Values(List<ParameterValue> values)
        {
            lueFunctionParameter2Value.Properties.DataSource = values;
            if (values != null && values.Any())
            {
                lueFunctionParameter2Value.EditValue = values.First().Value;
            }
        }

        /// <summary>
        /// 56 is two layout rows of 28 pixels, one for each parameter row shown.
        /// </summary>
        public void ShowParameterTwoValueOption()
        {
            
            // Without a parent form only the layout changes and the window keeps its size.
            if (ParentForm != null)
            {
                ParentForm.Height = _defaultViewHeight + 56;
            }
            itemFunctionParameter.Visibility = LayoutVisibility.Always;
            itemFunctionParameter2.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// One 28-pixel row, since only the first parameter row is shown.
        /// </summary>
        public void ShowParameterOneValueOption()
        {
            if (ParentForm != null)
            {
                ParentForm.Height = _defaultViewHeight + 28;
            }
            itemFunctionParameter.Visibility = LayoutVisibility.Always;
            itemFunctionParameter2.Visibility = LayoutVisibility.Never;
        }

        public void HideParameterValueOption()
        {
            // Both rows hide together, and the form returns to the height captured on Load.
            itemFunctionParameter.Visibility = itemFunctionParameter2.Visibility = LayoutVisibility.Never;
            if (ParentForm != null)
            {
                ParentForm.Height = _defaultViewHeight;
            }
        }

        /// <summary>
        /// Each On... method is a no-op when no events handler is assigned.
        /// </summary>
        public void OnTestCommand()
        {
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
            // Unlike the other label setters, this one also updates the customization text.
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

        /// <summary>
        /// Shown while the object editor's EditValue is null.
        /// </summary>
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
            set { groupAdditionalSettings.Text = value;}
        }
    }
}
