using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Represents details view for virtual controller.
    /// </summary>
    public interface IVirtualControllerDetailsView : Dratara.Application.Views.StandardView.Core.IDetailsView, IView, Dratara.Application.Views.StandardView.Core.IDetailsViewLocalizableElements,
                                                      IVirtualControllerDetailsViewLocalizableElements
    {
        /// <summary>
        /// Get or sets the reference to the event handler.
        /// </summary>
        IVirtualControllerDetailsViewEvents EventsHandler
        {
            // Set before filling; the details view raises its events through this handler.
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

    }

    /// <summary>
    /// Represents event handler for details view for virtual controller.
    /// </summary>
    public interface IVirtualControllerDetailsViewEvents : Dratara.Application.Views.StandardView.Core.IDetailsViewEvents, IViewEvents
    {
        /// <summary>
        /// Fires on test command event.
        /// </summary>
        void OnTestCommand();		// Test
    }

    /// <summary>
    /// Represents localizable elements on virtual controller details view.
    /// </summary>
    public interface IVirtualControllerDetailsViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the text for controller name label.
        /// </summary>
        string LabelName
        {
            // All captions here are setter only and set by the localization step.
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
            // Caption for the description field, shown in the service settings group.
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
