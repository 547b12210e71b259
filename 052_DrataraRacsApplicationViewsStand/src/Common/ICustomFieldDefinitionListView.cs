/*
 * Describes the grid of custom field definitions, filled with the definitions and with the target
 * object and field type lists.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common 
{
	public interface ICustomFieldDefinitionListView : IListView, ICustomFieldDefinitionListViewLocalizableElements
	{
		ICustomFieldDefinitionListViewEvents EventsHandler { get; set; }
		void FillControls(IList<CustomFieldDefinition> customFieldDefinitions);
		void FillTargetObjects(IList<ListItem> targetObjects);
		void FillFieldTypes(IList<ListItem> fieldTypes);
	}
    public interface ICustomFieldDefinitionListViewEvents : IListViewEvents
    {
        void OnTestCommand();
	}
	
	/// <summary>
	/// Declares no members and, unlike the other custom field text interfaces, extends nothing, so
	/// it adds no captions to the view.
	/// </summary>
	public interface ICustomFieldDefinitionListViewLocalizableElements
	{
	}
}
