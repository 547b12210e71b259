/*
 * Declares the grid that lists access user persons. A caller loads rows with FillControls and
 * lookup data with the other Fill methods, then changes, removes, adds or selects rows by id. The
 * view inherits IListView and the texts of IAccessUserPersonListViewLocalizableElements, and
 * routes its commands to EventsHandler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonListView : IListView, IAccessUserPersonListViewLocalizableElements
	{
		IAccessUserPersonListViewEvents EventsHandler { get; set; }

		int AllRowsCount { get; }
		/// <summary>
		/// This property can be both read and set, so a caller can switch the group column on or
		/// off.
		/// </summary>
		bool ShouldGenerateGroupColumn { get; set; }

		void FillControls(AccessUserPerson[] accessUserPersons);
		void FillInfoGetter(IAccessUserPersonInfoGetter personInfoGetter);
		void FillGroups(IList<AccessUserGroup> groups);
		void BuildCustomFieldsControls(IList<CustomFieldDefinition> customFieldDefinitions);	
		void HideLastActivityColumns();
		/// <summary>
		/// Takes many person ids but only one group id, so every listed row gets the same group.
		/// </summary>
		void RefreshGroupData(int[] personsIds, int groupId);
		void RemovePersonFromView(int id);
		void AddRowsAndSelectLastAdded(IList<AccessUserPerson> restoredPersons);
		void SelectRowByObjectId(int personId);
		IList<int> GetAllPersonsIdsOnView();
		void FillDepartments(IList<UniversalDictionaryItem> universalDictionaryDepartments);
		void FillPositions(IList<UniversalDictionaryItem> universalDictionaryPositions);
	}
}
