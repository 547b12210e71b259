using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// PortMasterGroupAddView class
    /// </summary>
    public partial class PortMasterGroupAddView : AddView, IPortMasterGroupAddView
    {
        #region "constructor"
        /// <summary>
        /// Initializes a new instance of the <see cref="PortMasterGroupAddView"/> class.
        /// </summary>
        public PortMasterGroupAddView()
        {
            InitializeComponent();

            // Must run after InitializeComponent, which creates the details control and its ID
            // row. The ID row stays hidden for the life of this view.
            PortMasterGroupDetailsControl.HideIdField();
        }
        #endregion

        #region "method"
        /// <summary>
        /// Sets the comand state.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandState">State of the command.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Every command except code 1 goes to the base. State changes for code 1 are dropped
            // here, so the base never applies them in this view.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Sets the active control.
        /// </summary>
        protected override void SetActiveControl()
        {
            // Focus starts on the port name even though the Name row sits above it in the layout.
            ActiveControl = PortMasterGroupDetailsControl.txtPortName;
        }

        /// <summary>
        /// Clears the controls.
        /// </summary>
        public override void ClearControls()
        {
            PortMasterGroupDetailsControl.ClearControls();
        }

        /// <summary>
        /// Shows the validating errors.
        /// </summary>
        /// <param name="validationResult">The validation result.</param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these three editors can get an error. The ID editor is not listed, so an error
            // aimed at the ID shows next to none of them. In the details control these editors
            // carry the Tags PortName, Name and Description.
            ShowErrors(
                validationResult,
                new Control[]
                    {
                        PortMasterGroupDetailsControl.txtPortName,
                        PortMasterGroupDetailsControl.txtName,
                        PortMasterGroupDetailsControl.txtDescription });
        }
        #endregion

        #region "porperty"
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        public new IPortMasterGroupAddViewEvents EventsHandler
        {
            // A null handler comes back as null. A handler set through the base that does not
            // implement IPortMasterGroupAddViewEvents throws InvalidCastException here.
            get { return (IPortMasterGroupAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Sets the default values.
        /// </summary>
        /// <param name="PortMasterGroup">The PortMasterGroup.</param>
        public void SetDefaultValues(PortMasterGroup PortMasterGroup)
        {
            // A null group throws NullReferenceException. The ID is still written into the hidden
            // editor.
            PortMasterGroupDetailsControl.FillControls(PortMasterGroup);
        }

        /// <summary>
        /// Gets the name of the PortMasterGroup.
        /// </summary>
        /// <value>The name of the PortMasterGroup.</value>
        public string PortMasterGroupName
        {
            // This returns the port name box, not the display name; DisplayName reads txtName.
            get { return PortMasterGroupDetailsControl.PortMasterGroupName; }
        }

        /// <summary>
        /// Gets the display name.
        /// </summary>
        /// <value>The display name.</value>
        public string DisplayName
        {
            get { return PortMasterGroupDetailsControl.DisplayName; }
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description
        {
            get { return PortMasterGroupDetailsControl.Description; }
        }

        /// <summary>
        /// Sets the label PORTName.
        /// </summary>
        /// <value>The label PORTName.</value>
        public string LabelPortName
        {
            // The label is passed through to the details control and never stored here.
            set { PortMasterGroupDetailsControl.LabelPortName = value; }
        }

        /// <summary>
        /// Sets the label display name.
        /// </summary>
        /// <value>The label display name.</value>
        public string LabelName
        {
            set { PortMasterGroupDetailsControl.LabelName = value; }
        }

        /// <summary>
        /// Sets the label description.
        /// </summary>
        /// <value>The label description.</value>
        public string LabelDescription
        {
            set { PortMasterGroupDetailsControl.LabelDescription = value; }
        }

        /// <summary>
        /// Sets the group general text.
        /// </summary>
        /// <value>The group general text.</value>
        public string GroupGeneralText
        {
            set { PortMasterGroupDetailsControl.GroupGeneralText = value; }
        }
        #endregion
    }
}
