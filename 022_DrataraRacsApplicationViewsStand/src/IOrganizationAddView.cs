/*
 * Contract for a form that creates an organization. It extends IAddView, receives an Organization
 * to prefill through SetDefaultValues, and exposes the entered name and description as read-only
 * strings.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Security.Entities;

    public interface IOrganizationAddView : IAddView, IOrganizationAddViewLocalizableElements
    {
        IOrganizationAddViewEvents EventsHandler { get; set; }

        void SetDefaultValues(Organization organization);

        string ObjectName { get; }

        string Description { get; }


    }

    public interface IOrganizationAddViewLocalizableElements
    {
        // ReSharper disable once InconsistentNaming
        string LabelName { set; }

        string LableDescription { set; }
    }
}
