using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.Data.Export
{
	/// <summary>
	/// Represents the header of an entity.
	/// </summary>
	public class EntityXmlHeader
	{
		/// <summary>
		/// The columns for this entity.
		/// </summary>
		private readonly List<EntityXmlColumn> _columns;
		
		/// <summary>
		/// Gets the columns.
		/// </summary>
		/// <value>The columns.</value>
		public IList<EntityXmlColumn> Columns
		{
			// Returns the live backing list, not a copy, so callers can add, remove or reorder
			// columns directly and bypass Add.
			get { return _columns; }
		}
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EntityXmlHeader"/> class.
		/// </summary>
		public EntityXmlHeader()
		{
			_columns = new List<EntityXmlColumn>();
		}
		
		
		/// <summary>
		/// Adds the specified column name.
		/// </summary>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="columnType">Type of the column.</param>
		public void Add(string columnName, string columnType)
		{
			// Columns keep insertion order; duplicate names and null values are accepted without
			// checks.
			_columns.Add(new EntityXmlColumn { Name = columnName, DataType = columnType });
		}
	}
}
