/*
 * Shows a directory service attribute as text lines, turning its system attribute code and custom
 * field ID into names through two lookup lists. The presenter must fill those lists before
 * FillControls; lines already shown are not redrawn when the lists change. A value with no match
 * in its list is shown raw.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The details of a directory service attribute in their plainest form: name, attribute name, the system's attribute
    /// or custom field it maps to (named by the filled lists), description.
    /// </summary>
    public class DirectoryServiceAttributeDetailsView : TextDetailsView, IDirectoryServiceAttributeDetailsView
    {
        /// <summary>
        /// Both lookups start empty, so a FillControls before them shows raw codes and IDs instead
        /// of names.
        /// </summary>
        private IList<CustomFieldDefinition> _customFields = new List<CustomFieldDefinition>();
        private IList<ListItem> _racsAttributeCodes = new List<ListItem>();

        public new IDirectoryServiceAttributeDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IDirectoryServiceAttributeDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(DirectoryServiceAttribute directoryServiceAttribute)
        {
            var a = directoryServiceAttribute;
            // The code is matched by its string form against ListItem.Value: code 5 with no item
            // whose Value is "5" shows as "Attribute: 5"; a null code or field ID leaves the line
            // as its prefix only.
            ShowLines("Name: " + a.Name, "Attribute name: " + a.AttributeName,
                "Attribute: " + (_racsAttributeCodes.FirstOrDefault(i => i.Value == a.RacsAttributeCode?.ToString())?.Name ?? a.RacsAttributeCode?.ToString()),
                "Custom field: " + (_customFields.FirstOrDefault(f => f.ID == a.CustomFieldDefinitionID)?.Name ?? a.CustomFieldDefinitionID?.ToString()),
                "Description: " + a.Description);
        }

        /// <summary>
        /// Keeps the given list itself; only later FillControls calls use it.
        /// </summary>
        public void FillCustomFields(IList<CustomFieldDefinition> customFieldDefinitionsList) { _customFields = customFieldDefinitionsList; }
        public void FillRacsAttributeCodes(IList<ListItem> racsAttributeCodesList) { _racsAttributeCodes = racsAttributeCodesList; }
        public void FillAttributeTypes(IList<ListItem> attributeTypes) { }

        public string GroupGeneralCaption { set { } }
        public string LabelId { set { } }
        public string LabelName { set { } }
        public string LabelDescription { set { } }
        public string LabelType { set { } }
        public string LabelAttributeName { set { } }
        public string LabelRacsAttributeName { set { } }
        public string LabelCustomFieldId { set { } }
        public string LabelGroupGeneral { set { } }
        public string LabelGroupGeneralMapping { set { } }
    }
}
