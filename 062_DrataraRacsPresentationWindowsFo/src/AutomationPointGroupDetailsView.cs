using DevExpress.XtraEditors;

using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

using System;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The standard view of the <see cref="AutomationPointGroup"/> business entity.
    /// </summary>
    public partial class AutomationPointGroupDetailsView : DetailsView, IAutomationPointGroupDetailsView
    {
        #region .ctor

        /// <summary>
        /// Initializes a new instance of <see cref="AutomationPointGroupDetailsView"/>.
        /// </summary>
        public AutomationPointGroupDetailsView()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        private void AutomationPointGroupDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the edit mode on the custom controls of the specific <see cref="AutomationPointGroupDetailsView"/>.
        /// </summary>
        private void SetControlsEditMode()
        {
            // Runs on Load, after InitializeComponent, so every child editor is locked. The panel
            // only displays data and is never edited in place.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        #endregion

        #region IDetailsView Members

        /// <summary>
        /// Sets the state of the command ui element.
        /// </summary>
        /// <param name="command">Command to be set state to.</param>
        /// <param name="commandState">Command state to be set.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // The commandState argument is read only by the base method. Edit, Print and Add are
            // handled here the same way whatever state is passed.
            switch (command.CommandCode)
            {
                case CommandCodes.Edit:
                    // Edit is always shown and enabled, even if commandState would disable it.
                    DetailControlToolbar.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    DetailControlToolbar.btnEdit.Enabled = true;
                    break;

                case CommandCodes.Print:
                    // Print is hidden on every call, so this panel never offers printing.
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;

                case CommandCodes.Add:
                    // Add is deliberately swallowed so the base view never changes any toolbar
                    // button for it.
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Clears all controls in the View.
        /// </summary>
        public override void ClearControls()
        {
            // Only name and description are reset. ID and the parent lookup keep whatever
            // FillControls last set.
            this.txtGroupName.Text = string.Empty;
            this.txtDescription.Text = string.Empty;
        }

        #endregion

        #region IAutomationPointGroupDetailsView Members

        /// <summary>
        /// Gets or sets a reference to an <see cref="Dratara.Racs.Application.Views.StandardView.IAutomationPointGroupDetailsViewEvents"/>
        /// object for the current <see cref="AutomationPointGroupDetailsView"/> object.
        /// </summary>
        public new IAutomationPointGroupDetailsViewEvents EventsHandler
        {
            get
            {
                // A handler that does not implement IAutomationPointGroupDetailsViewEvents throws
                // InvalidCastException here. A null handler is returned as null.
                return (IAutomationPointGroupDetailsViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Fills the controls of the <see cref="AutomationPointGroupDetailsView"/>.
        /// </summary>
        /// <param name="automationPointGroup">Selected <see cref="AutomationPointGroup"/>.</param>
        /// <param name="groups">Parent <see cref="AutomationPointGroup"/>s.</param>
        public void FillControls(AutomationPointGroup automationPointGroup, IList<AutomationPointGroup> groups)
        {
            // A null group leaves every control unchanged, including the parent data source.
            if (automationPointGroup != null)
            {
                txtID.Text = "{0}".FormatWith(automationPointGroup.ID);
                lueParents.Properties.DataSource = groups;
                // The lookup matches this value against the ID column of groups and displays that
                // row's Name. A null ParentID shows the NullText.
                lueParents.EditValue = automationPointGroup.ParentID;
                this.txtGroupName.Text = automationPointGroup.Name;
                this.txtDescription.Text = automationPointGroup.Description;
            }
        }

        /// <summary>
        /// Command for testing the <see cref="AutomationPointGroup"/>.
        /// </summary>
        public void OnTestCommand()
        {
            // With no handler attached, the test command does nothing.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region IAutomationPointGroupDetailsViewLocalizableElements members
        /// <summary>
        /// Label of the Name property.
        /// </summary>
        public string LabelName
        {
            set
            {
                // Text and CustomizationFormText get the same value so both captions stay in step.
                this.itemName.Text = this.itemName.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Label of the <see cref="AutomationPointGroup"/> Parent.
        /// </summary>
        public string LabelParent
        {
            set
            {
                this.itemParent.Text = this.itemParent.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Label of the Description property.
        /// </summary>
        public string LabelDescription
        {
            set
            {
                this.itemDescription.Text = this.itemDescription.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Label of the Parent property when it does not contain a valid value. 
        /// </summary>
        public string LabelParentNullText
        {
            set
            {
                // Replaces the designer default "Is Root".
                this.lueParents.Properties.NullText = value;
            }
        }

        /// <summary>
        /// Grand layout group's name.
        /// </summary>
        public string GroupGeneralText
        {
            set
            {
                this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value;
            }
        }
        #endregion
    }
}
