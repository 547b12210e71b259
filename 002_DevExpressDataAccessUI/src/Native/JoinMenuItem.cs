/*
 * Holds the name, checked state and display text of one join menu item, built from a plain name or
 * from a database column.
 */
using DevExpress.Xpo.DB;
#pragma warning disable DX0002
namespace DevExpress.DataAccess.UI.Native {
	public class JoinMenuItem {
	    readonly string displayName;
	    public bool Checked { get; private set; }
		public string Name { get; private set; }
		/// <summary>
		/// The alias of a DBColumnWithAlias is shown when set; otherwise the name is shown.
		/// </summary>
		public string DisplayName { get { return displayName ?? Name; } }
		public JoinMenuItem(string name, bool isChecked) {
			Name = name;
			Checked = isChecked;
		}
		public JoinMenuItem(DBColumn column, bool isChecked) : this(column.Name, isChecked) {
			var columnWithAlias = column as DBColumnWithAlias;
			if(columnWithAlias != null) {
				displayName = columnWithAlias.Alias;
			}
		}
	}
}
