using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Implementa <see cref="ICustomFieldDefinitionAddView"/>
    /// </summary>
    public partial class CustomFieldDefinitionAddView : AddView, ICustomFieldDefinitionAddView
    {
        public CustomFieldDefinitionAddView()
        {
            InitializeComponent();
        }

        #region IView Implementation

        /// <summary>
        /// Identifica que tipo de comando se solicta actualizar su estado
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands with code 1 are skipped, so their state in this dialog stays as it is. All
            // other commands go to the base view.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Limpia o inicializa los control en la vista
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            cmbTargetObject.EditValue = null;
            txtScreenLabel.Text = string.Empty;
            txtScreenToolTip.Text = string.Empty;
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Muestra los errores de validación
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // These are the three controls whose Tag is set in the designer ("Name",
            // "ScreenLabel", "Description").
            ShowErrors(validationResult, new Control[] { txtName, txtScreenLabel, txtDescription });
        }

        #endregion IView Implementation

        #region ICustomFieldDefinitionAddView Implementation

        /// <summary>
        /// Manejador de eventos de la vista, a través del cual se notifica a la
        /// presentadora los eventos ocurridos en la vista.
        /// </summary>
        public new ICustomFieldDefinitionAddViewEvents EventsHandler
        {
            // The cast throws if the base property was given a handler that does not implement
            // ICustomFieldDefinitionAddViewEvents.
            get { return (ICustomFieldDefinitionAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Carga la lista de valores de objeto maestro
        /// </summary>
        /// <param name="targetObjects"></param>
        public void FillTargetObjects(IList<ListItem> targetObjects)
        {
            // The list is cleared first so that filling it again does not add duplicate items.
            cmbTargetObject.Properties.Items.Clear();
            cmbTargetObject.AddItemsFromListItems(targetObjects, typeof(System.Int16), false);
            // The first item is preselected, so the user gets a value without opening the list.
            cmbTargetObject.SelectedIndex = 0;
        }

        /// <summary>
        /// Carga la lista de tipos de campo
        /// </summary>
        /// <param name="fieldTypes"></param>
        public void FillFieldTypes(IList<ListItem> fieldTypes)
        {
            cmbFieldType.Properties.Items.Clear();
            cmbFieldType.AddItemsFromListItems(fieldTypes, typeof(System.Int16), false);
            cmbFieldType.SelectedIndex = 0;
        }

        /// <summary>
        /// Establece los valores por defecto cuando se une un nuevo registro a la vista
        /// </summary>
        /// <param name="customFieldDefinition"></param>
        public void SetDefaultValues(CustomFieldDefinition customFieldDefinition)
        {
            txtName.Text = customFieldDefinition.Name;
        }

        /// <summary>
        /// Obtiene los datos requeridos por el presentador
        /// </summary>
        public string CustomFieldDefinitionName
        {
            get { return txtName.Text; }
        }

        /// <summary>
        /// Obtiene los datos requeridos por el presentador
        /// </summary>
        public short TargetObjectCode
        {
            // The stored values are Int16 because the lists are filled with that type, so the
            // conversion to short matches them.
            get { return cmbTargetObject.EditValue.AsShortValue(); }
        }

        /// <summary>
        /// Obtiene los datos requeridos por el presentador
        /// </summary>
        public short FieldType
        {
            get { return cmbFieldType.EditValue.AsShortValue(); }
        }

        /// <summary>
        /// Obtiene los datos requeridos por el presentador
        /// </summary>
        public string ScreenLabel
        {
            get { return txtScreenLabel.Text; }
        }

        /// <summary>
        /// Obtiene los datos requeridos por el presentador
        /// </summary>
        public string ScreenToolTip
        {
            get { return txtScreenToolTip.Text; }
        }

        /// <summary>
        /// Obtiene los datos requeridos por el presentador
        /// </summary>
        public bool IsRequired
        {
            // This dialog has no editor for this value, so the presenter always receives false.
            get { return false; }
        }

        /// <summary>
        /// Obtiene los datos requeridos por el presentador
        /// </summary>
        public string DefaultValue
        {
            // This dialog has no editor for this value, so the presenter always receives an empty
            // string.
            get { return string.Empty; }
        }

        /// <summary>
        /// Obtiene los datos requeridos por el presentador
        /// </summary>
        public string Description
        {
            get { return txtDescription.Text; }
        }

        /// <summary>
        /// Evento para desencadenar el comando de prueba
        /// </summary>
        public void OnTestCommand()
        {
            // When no handler is attached, the call does nothing.
            EventsHandler?.OnTestCommand();
        }

        #endregion ICustomFieldDefinitionAddView Implementation

        #region ICustomFieldDefinitionAddViewLocalizableElements Implementation

        /// <summary>
        /// Establece los textos de las etiquetas de la vista
        /// </summary>
        public string LabelCustomFieldDefinitionName { set { itemName.Text = value; } }
        public string LabelTargetObjectCode { set { itemTargetObject.Text = value; } }
        public string LabelFieldType { set { itemFieldType.Text = value; } }
        public string LabelScreenLabel { set { itemScreenLabel.Text = value; } }
        public string LabelScreenToolTip { set { itemScreenToolTip.Text = value; } }
        /// <summary>
        /// This dialog has no editor or layout item for these two values, so their captions are
        /// accepted and dropped.
        /// </summary>
        public string LabelIsRequired { set { } }
        public string LabelDefaultValue { set { } }
        /// <summary>
        /// This caption also sets CustomizationFormText, so the layout customization form shows the
        /// translated text too.
        /// </summary>
        public string LabelDescription { set { itemDescription.Text = itemDescription.CustomizationFormText = value; } }

        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }

        #endregion ICustomFieldDefinitionAddViewLocalizableElements Implementation
    }
}
