/*
 * List of objects with functions for a control command. FillControls loads the rows,
 * FillObjectTypes loads the object type choices as list items, and GetSelectedRow returns the row
 * the user picked.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface IControlCommandFunctionsListView :
		IListView,
		IControlCommandFunctionsListViewLocalizableElements {

		new IControlCommandFunctionsListViewEvents EventsHandler { get; set; }
		void FillControls(IList<ObjectWithFunction> objectsWithFunction);
		void FillObjectTypes(IList<ListItem> objectTypes);
		ObjectWithFunction GetSelectedRow();
	}
}
