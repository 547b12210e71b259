using System.Xml.Linq;

namespace Dratara.Infrastructure.Data.Export
{
	/// <summary>
	/// Interface for entity xml exporter.
	/// </summary>
	public interface IEntityXmlExporter
	{
		/// <summary>
		/// Exports the entity XML header as <see cref="XElement"/>
		/// </summary>
		/// <param name="entityXmlHeader">The entity XML header.</param>
		XElement Export(EntityXmlHeader entityXmlHeader);
	}
}
