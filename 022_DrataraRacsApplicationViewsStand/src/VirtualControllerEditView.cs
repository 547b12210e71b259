using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Represents edit view for virtual controller.
    /// </summary>
    public interface IVirtualControllerEditView : Dratara.Application.Views.StandardView.Core.IEditView, IDialog, IDialogLocalizableElements, 
                                                  Dratara.Application.Views.StandardView.Core.IEditViewLocalizableElements,
                                                  IVirtualControllerEditViewLocalizableElements
    {
        /// <summary>
        /// Get or sets the reference to the event handler.
        /// </summary>
        IVirtualControllerEditViewEvents EventsHandler
        {
            // Set before the dialog opens so its events reach the presenter.
            get;
            set;
        }

        /// <summary>
        /// Fills controls with the values provided as parameters.
        /// </summary>
        /// <param name="virtualController">Provides data for form controls.</param>
        void FillControls(VirtualController virtualController);

        /// <summary>
        /// Fills the controls with given values from formBuilder.
        /// </summary>
        /// <param name="ports">Represents ports of a virtual controller</param>
        void FillPorts(Dictionary<int, string> ports);

        /// <summary>
        /// Fills the controls with given values from formBuilder.
        /// </summary>
        /// <param name="securityModes">VirtualController security modes</param>
        void FillSecurityModes(IList<ListItem> securityModes);

        /// <summary>
        /// Gets the value of the controller name.
        /// </summary>
        string ControllerName { get; }

        /// <summary>
        /// Gets the value of the address.
        /// </summary>
        string Address { get; }

        /// <summary>
        /// Gets the value of the port.
        /// </summary>
        int Port { get; }

        /// <summary>
        /// Gets the value of the security mode.
        /// </summary>
        byte SecurityMode { get; }

        /// <summary>
        /// Gets the value of the description.
        /// </summary>
        string Description { get; }
    }

    /// <summary>
    /// Represents event handler for edit view for virtual controller.
    /// </summary>
    public interface IVirtualControllerEditViewEvents : Dratara.Application.Views.StandardView.Core.IEditViewEvents, IDialogEvents
    {
        /// <summary>
        /// Fires on test command event.
        /// </summary>
        void OnTestCommand();		// Test
    }

    /// <summary>
    /// Represents localizable elements on virtual controller edit view.
    /// </summary>
    public interface IVirtualControllerEditViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the text for name label.
        /// </summary>
        string LabelName
        {
            // Setter only captions, the same set as the details view.
            set;
        }

        /// <summary>
        /// Gets or sets the text for address label.
        /// </summary>
        string LabelAddress
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for port label.
        /// </summary>
        string LabelPort
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for security mode label.
        /// </summary>
        string LabelSecurityMode
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for controller label.
        /// </summary>
        string LabelController
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for virtual controller service label.
        /// </summary>
        string LableDescription
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for the general group.
        /// </summary>
        string GroupGeneralText
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for the controller settings group.
        /// </summary>
        string GroupControllerSettingsText
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for the controller service settings group.
        /// </summary>
        string GroupVirtualControllerServiceSettingsText
        {
            set;
        }
    }
}
