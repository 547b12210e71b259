namespace Dratara.Infrastructure.Data.Export
{
	/// <summary>
	/// Represents a single column for a given entity's xml.
	/// </summary>
	public class EntityXmlColumn
	{
		
		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name { get; set; }
		
		/// <summary>
		/// Gets or sets the type of the data.
		/// </summary>
		/// <value>The type of the data.</value>
		public string DataType { get; set; }
	}
}
