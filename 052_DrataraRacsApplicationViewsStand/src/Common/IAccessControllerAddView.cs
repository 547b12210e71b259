/*
 * Contract for the add-controller form. Values go in through SetDefaultValues and
 * SetControllerAddress, and the read-only Disabled, ControllerName, Address and Description
 * properties return what was entered.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerAddView : IAddView, IAccessControllerAddViewLocalizableElements
    {
        new IAccessControllerAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fully qualified, so AccessController resolves to the MainModule entity whatever the
        /// other imported namespace holds.
        /// </summary>
        void SetDefaultValues(Dratara.Racs.Domain.MainModule.Entities.AccessController accessController);

        bool Disabled { get; }
        string ControllerName { get; }
        string Address { get; }
        string Description { get; }

        void SetControllerAddress(string lastSelectedControllerAddress);
    }
}
