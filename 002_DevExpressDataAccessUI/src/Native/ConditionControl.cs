using DevExpress.XtraEditors;

namespace DevExpress.DataAccess.UI.Native {
	/// <summary>
	/// One condition row of the join editor, as a join-references form is told its rows. The join
	/// editor that fills the rows is not in the tree, so the row holds nothing of its own.
	/// </summary>
	public class ConditionControl : XtraUserControl {
	}
}
