/*
 * Gives a parameter's value a dropdown picker that offers two localized presets, plus a
 * "[Parameters.Name]" reference for each parameter the parameter service knows. Choosing a
 * reference returns it as an Expression at once. The expression preset opens an expression editor
 * form. The new-parameter preset creates a parameter, shows it in a property grid and, on OK, adds
 * it and returns a reference to it. Any cancel or missing service returns the instance's current
 * Value.
 */
namespace DevExpress.DataAccess.UI.Native {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms.Design;
    using DevExpress.Data;
    using DevExpress.DataAccess.Native;
    using DevExpress.DataAccess.UI.Localization;
    using DevExpress.Utils.Design;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Filtering;

    public class ExpressionEditor : ObjectPickerEditor {
        readonly string newReportParameter;
        readonly string expressionString;

        public ExpressionEditor()
            : base() {
            this.newReportParameter = DataAccessUILocalizer.GetString(DataAccessUIStringId.ExpressionEditorPresetNewParameter);
            this.expressionString = DataAccessUILocalizer.GetString(DataAccessUIStringId.ExpressionEditorPresetEditExpression);
        }

        protected override ObjectPickerControl CreateObjectPickerControl(ITypeDescriptorContext context, object value) {
            // The presets always come first. Without an IParameterService, the list holds only
            // them.
            var comboBoxItems = new List<string> { newReportParameter, expressionString };
            var parametersService = (IParameterService)context.GetService(typeof(IParameterService));
            if(parametersService != null) {
                comboBoxItems.AddRange(parametersService.Parameters.Select(parameter => string.Format("[Parameters.{0}]", parameter.Name)));
            }
            var expression = value as Expression;
            return new PickerFromValuesControl(this, expression != null ? expression.ExpressionString : null, comboBoxItems, false);
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
            if(context == null || provider == null) {
                return null;
            }
            // The picker's result, held in timeout, is treated as the chosen string. Null ends the
            // edit with null.
            var timeout = base.EditValue(context, provider, value);
            if(timeout == null) {
                return null;
            }
            string choice = (string)timeout;
            // Entries built from parameters begin with "[". For example, "[Parameters.Id]" becomes
            // new Expression("[Parameters.Id]") without opening any dialog.
            if(choice.StartsWith("[")) {
                return new Expression(choice);
            }
            // This is the fallback for every path that does not produce a new expression.
            // context.Instance must be a DataSourceParameterBase.
            var parameter = ((DataSourceParameterBase)context.Instance).Value;
            var windowsFormsEditorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));            
            if(windowsFormsEditorService == null) {
                return parameter;
            }            
            // The choice is matched to the localized presets by exact string equality.
            if(choice == expressionString) {
                using(var editorForm = new QueryParameterExpressionEditorForm(context.Instance, provider)) {
                    if(windowsFormsEditorService.ShowDialog(editorForm) == System.Windows.Forms.DialogResult.OK) {
                        return new Expression(editorForm.Expression);
                    } else {
                        return parameter;
                    }
                }
            } else {
                var parameterService = (IParameterService)context.GetService(typeof(IParameterService));
                if(choice == newReportParameter && parameterService != null) {
                    // CreateParameter may return null. In that case no dialog is shown and the
                    // current value is kept.
                    var newParameter = parameterService.CreateParameter();                    
                    if(newParameter != null) {
                        var propertyGrid = new PropertyGridForm(context) {
                            SelectedObject = newParameter,
                            ServiceProvider = provider,
                            Text = DataAccessUILocalizer.GetString(DataAccessUIStringId.ExpressionEditorParameterFormTitle)
                        };
                        using(propertyGrid) {
                            if(windowsFormsEditorService.ShowDialog(propertyGrid) == System.Windows.Forms.DialogResult.OK) {
                                // The parameter is added to the service only after the property
                                // grid is confirmed, so a cancelled parameter is not added here.
                                parameterService.AddParameter(newParameter);
                                return new Expression(string.Format("[Parameters.{0}]", newParameter.Name));
                            }
                        }
                    }
                }
                return parameter;
            }
        }        
    }
}
