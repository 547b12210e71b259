/*
 * Details-view contract for an existing access user person. The presenter fills it from an
 * AccessUserPerson, builds custom field controls from their definitions, and switches the
 * visibility of the key-depositor, POS and Zsrk integration areas and the last-activity area.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonDetailsView : IDetailsView, IAccessUserPersonDetailsViewLocalizableElements
    {
        new IAccessUserPersonDetailsViewEvents EventsHandler { get; set; }

        void FillControls(AccessUserPerson accessUserPerson);

        /// <summary>
        /// Builds the custom fields controls.
        /// </summary>
        /// <param name="customFieldDefinitions">The custom field definitions.</param>
        void BuildCustomFieldsControls(IList<CustomFieldDefinition> customFieldDefinitions);

        void SetKeyDepositorIntegrationVisibility(bool isVisible);

        void SetPosIntegrationVisibility(bool isVisible);

        void SetZsrkIntegrationVisibility(bool isVisible);

        void SetLastActivityVisibility(bool isVisible);
    }
}
