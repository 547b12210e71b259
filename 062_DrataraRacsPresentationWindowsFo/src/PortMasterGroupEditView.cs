/*
 * Edits a port master group by reusing the same PortMasterGroupDetailsControl as the details view,
 * inside the EditView frame with OK and Cancel buttons. The presenter fills the control from an
 * entity, reads the edited port name, name and description back through getters, and asks the view
 * to mark validation errors on those three text boxes. Command handling locks the ID and port name
 * fields when the Edit command arrives, so only name and description stay changeable for an
 * existing record.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class PortMasterGroupEditView : EditView, IPortMasterGroupEditView
    {
        public PortMasterGroupEditView()
        {
            InitializeComponent();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Delete is swallowed here and never reaches the base; Edit and every other command
            // are passed on to the base.
            switch (command.CommandCode)
            {
                case CommandCode.Delete:
                    {
                        break;
                    }
                case CommandCode.Edit:
                    {
                        // The base call comes first, so the two ReadOnly settings below are
                        // applied after whatever the base does for Edit.
                        base.SetCommandState(command, commandState);
                        // In edit mode the ID and port name of an existing group cannot be
                        // changed; only name and description stay editable.
                        PortMasterGroupDetailsControl.txtID.ReadOnly = true;
                        PortMasterGroupDetailsControl.txtPortName.ReadOnly = true;
                        break;
                    }
                default:
                    {
                        base.SetCommandState(command, commandState);
                        break;
                    }
            }
        }

        public override void ClearControls()
        {
            PortMasterGroupDetailsControl.ClearControls();
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // The controls are given in the order port name, name, description, and ShowErrors
            // receives them to mark validation errors; the ID box is not included.
            ShowErrors(validationResult, new Control[]
                                             {
                                                  PortMasterGroupDetailsControl.txtPortName,  PortMasterGroupDetailsControl.txtName, PortMasterGroupDetailsControl.txtDescription
                                             });
        }

        #region IPortMasterGroupEditView Members

        /// <summary>
        /// Typed replacement for the base handler; the get uses an explicit cast, which throws
        /// InvalidCastException if the stored handler is of another type and returns null if none
        /// is set.
        /// </summary>
        public new IPortMasterGroupEditViewEvents EventsHandler
        {
            get
            {
                return (IPortMasterGroupEditViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Defaults for a new record are shown by filling the controls from the supplied entity,
        /// exactly as FillControls does.
        /// </summary>
        public void SetDefaultValues(PortMasterGroup portMasterGroup)
        {
            FillControls(portMasterGroup);
        }

        public void FillControls(PortMasterGroup portMasterGroup)
        {
            PortMasterGroupDetailsControl.FillControls(portMasterGroup);
        }

        /// <summary>
        /// These getters read the current contents of the embedded control each time they are
        /// called, so they return what the user has typed, not the entity that was filled in.
        /// </summary>
        public string PortMasterGroupName
        {
            get
            {
                return PortMasterGroupDetailsControl.PortMasterGroupName;
            }
        }

        public string DisplayName
        {
            get
            {
                return PortMasterGroupDetailsControl.DisplayName;
            }
        }

        public string Description
        {
            get
            {
                return PortMasterGroupDetailsControl.Description;
            }
        }
        #endregion

        #region IPortMasterGroupDetailsViewLocalizableElements Members
        /// <summary>
        /// Write-only setters that forward localized captions to the embedded control.
        /// </summary>
        public string LabelPortName
        {
            set
            {
                PortMasterGroupDetailsControl.LabelPortName = value;
            }
        }

        public string LabelName
        {
            set
            {
                PortMasterGroupDetailsControl.LabelName = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                PortMasterGroupDetailsControl.LabelDescription = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                PortMasterGroupDetailsControl.GroupGeneralText = value;
            }
        }
        #endregion
    }
}
