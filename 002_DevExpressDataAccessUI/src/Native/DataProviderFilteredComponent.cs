/*
 * Adapts a data provider to the XtraEditors filter editor. DataProviderFilteredComponent reads and
 * writes the provider's filter string for one table, converting it to and from a CriteriaOperator.
 * It also supplies a column collection built from the provider's data selection. That collection
 * holds one aggregate node per table, with the table's columns as children, so the editor shows a
 * two-level tree of tables and columns. GetParentFieldName maps a child's full name back to its
 * table and bare column name.
 */
namespace DevExpress.DataAccess.UI.Native {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using DevExpress.Data;
	using DevExpress.Data.Filtering;
	using DevExpress.Xpo.DB;
	using DevExpress.XtraEditors.Filtering;

	public class DataProviderFilteredComponent : IFilteredComponent {
		readonly DataProviderBase dataProvider;
		readonly string tableName;

		public DataProviderFilteredComponent(DataProviderBase dataProvider, string tableName) {
			this.dataProvider = dataProvider;
			this.tableName = tableName;
		}

		public void SetParameters(IEnumerable<IParameter> parameters) {
			dataProvider.SetParameters(parameters);
		}
		public IBoundPropertyCollection CreateFilterColumnCollection() {
			return new DataProviderFilterColumnCollection(dataProvider, tableName);
		}

		/// <summary>
		/// Both change events drop their subscribers, so the editor is never told about changes
		/// made on the provider side.
		/// </summary>
		public event EventHandler PropertiesChanged {
			add { }
			remove { }
		}
		public CriteriaOperator RowCriteria {
			get {
				// The table name is resolved through the data selection here and again in the
				// setter, so reads and writes use the same filter entry.
				string filterTableName = dataProvider.DataSelection.GetFilterTableName(tableName);
				return CriteriaOperator.Parse(dataProvider.GetFilterString(filterTableName));
			}
			set {
				string filterTableName = dataProvider.DataSelection.GetFilterTableName(tableName);
				dataProvider.SetFilterString(filterTableName, CriteriaOperator.ToString(value));
			}
		}
		public event EventHandler RowFilterChanged {
			add { }
			remove { }
		}
	}

    public class DataProviderFilterColumnCollection : FilterColumnCollection {
		public DataProviderFilterColumnCollection(DataProviderBase dataProvider) : this(dataProvider, string.Empty) {
		}
		public DataProviderFilterColumnCollection(DataProviderBase dataProvider, string tableName) {
			foreach(DevExpress.DataAccess.Native.DB.DataTable dataTable in dataProvider.DataSelection.GetTables(tableName))
				base.Add(new DataTableFilterColumn(dataTable));
		}

		/// <summary>
		/// Searches each table's children for one whose full name equals name. On a match it
		/// rewrites name to the bare column name and returns the table's field name. Otherwise it
		/// returns null and leaves name unchanged.
		/// </summary>
		protected override string GetParentFieldName(ref string name) {
			foreach(DataTableFilterColumn parent in this) {
				foreach(DataColumnFilterColumn child in parent.Children) {
					if(child.GetFullName() == name) {
						name = child.FieldName;
						return parent.FieldName;
					}
				}
			}
			return null;
		}
	} 

    public class DataTableFilterColumn : FilterColumn {
		readonly DevExpress.DataAccess.Native.DB.DataTable dataTable;
		public DataTableFilterColumn(DevExpress.DataAccess.Native.DB.DataTable dataTable) {
			this.dataTable = dataTable;
		}

		public override List<IBoundProperty> Children { get {
			// Each access builds a new list of new child wrappers, so child instances are not kept
			// between reads.
			return dataTable.Columns.Select(cl => (IBoundProperty)new DataColumnFilterColumn(this, cl)).ToList();
		}}
		/// <summary>
		/// The caption and the field name are both the table alias.
		/// </summary>
		public override string ColumnCaption { get { return dataTable.Alias; } }
		public override DevExpress.XtraEditors.Repository.RepositoryItem ColumnEditor { get { return null; } }
		public override Type ColumnType { get { return typeof(object); } }
		public override bool IsAggregate { get { return true; } }
		public override bool HasChildren { get { return true; } }
		public override string FieldName { get { return dataTable.Alias; } }
		public override System.Drawing.Image Image { get { return null; } }
	}

	class DataColumnFilterColumn : FilterColumn {
		readonly DevExpress.DataAccess.Native.DB.DataColumn dataColumn;
		IBoundProperty parent;

		public DataColumnFilterColumn(DataTableFilterColumn parent, DevExpress.DataAccess.Native.DB.DataColumn dataColumn) {
			this.dataColumn = dataColumn;
			this.parent = parent;
		}

		public override string ColumnCaption { get {
			return dataColumn.ActualName;
		} }
		public override DevExpress.XtraEditors.Repository.RepositoryItem ColumnEditor {
			get {
				// DateTime columns get a date editor and every other type gets a text editor; a
				// new editor is created on each access.
				if(ColumnType == typeof(DateTime))
					return new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
				return new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			}
		}
		public override IBoundProperty Parent {
			get { return parent; }
			set { parent = value; }
		}
		public override Type ColumnType {
			// Maps the column's database type to a CLR type through DBColumn.GetType.
			get { return DBColumn.GetType(dataColumn.Column.ColumnType); }
		}
		public override string FieldName {
			get { return dataColumn.Column.Name; }
		}
		public override System.Drawing.Image Image {
			get { return null; }
		}
		public override bool IsAggregate {
			get { return false; }
		}
		public override bool HasChildren {
			get { return false; }
		}
	}
}
