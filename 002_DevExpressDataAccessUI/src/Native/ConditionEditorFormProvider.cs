/*
 * Supplies the data-references form by always creating a JoinEditorForm from the given action
 * type, references and look-and-feel.
 */
namespace DevExpress.DataAccess.UI.Native {
	using System;
	using DevExpress.DataAccess.Native.DB;
	using DevExpress.LookAndFeel;

	public class ConditionEditorFormProvider : IDataReferencesFormProvider {
		public IDataReferencesForm CreateForm(Type actionType, DataReferences references, UserLookAndFeel lookAndFeel) {
			return new JoinEditorForm(actionType, references, lookAndFeel);
		}
	}
}
