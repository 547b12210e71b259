using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The custom field definitions document: their list above the focused one's details.
    /// </summary>
    public class CustomFieldDefinitionMasterDetailsView : ComposedMasterDetailsView, ICustomFieldDefinitionMasterDetailsView
    {
        public CustomFieldDefinitionMasterDetailsView()
            : base(new CustomFieldDefinitionListView(), new CustomFieldDefinitionDetailsView())
        {
        }

        public new ICustomFieldDefinitionMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ICustomFieldDefinitionMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabValuesText { set { } }

        /// <summary>This view has no values tab to hide.</summary>
        public void HideValuesTab()
        {
        }

        /// <summary>This view has no values tab to show.</summary>
        public void ShowValuesTab()
        {
        }
    }
}
