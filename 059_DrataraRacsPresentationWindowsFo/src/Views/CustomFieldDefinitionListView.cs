using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The custom field definitions in their plainest form: name, the objects they belong to and their type (named by
    /// the filled lists), label and description.
    /// </summary>
    public class CustomFieldDefinitionListView : PlainEntityListView<CustomFieldDefinition>, ICustomFieldDefinitionListView
    {
        public CustomFieldDefinitionListView()
            : base("Name", "Name", "TargetObjectCode", "Target", "FieldType", "Type", "ScreenLabel", "Label", "Description", "Description")
        {
        }

        public new ICustomFieldDefinitionListViewEvents EventsHandler
        {
            get => base.EventsHandler as ICustomFieldDefinitionListViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(IList<CustomFieldDefinition> customFieldDefinitions)
        {
            Fill(customFieldDefinitions);
        }

        public void FillTargetObjects(IList<ListItem> targetObjects)
        {
            SetNames("TargetObjectCode", targetObjects);
        }

        public void FillFieldTypes(IList<ListItem> fieldTypes)
        {
            SetNames("FieldType", fieldTypes);
        }
    }
}
