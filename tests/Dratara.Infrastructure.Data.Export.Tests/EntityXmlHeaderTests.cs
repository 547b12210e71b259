/*
 * Checks that EntityXmlHeader.Columns keeps columns in the order they were added and pairs each
 * name with its data type.
 */
using System.Linq;
using Dratara.Infrastructure.Data.Export;
using Xunit;

namespace Dratara.Infrastructure.Data.Export.Tests
{
    public class EntityXmlHeaderTests
    {
        [Fact]
        public void HeaderKeepsColumnsInOrderWithTheirTypes()
        {
            var header = new EntityXmlHeader();
            header.Add("Id", "int");
            header.Add("Name", "string");

            // Joining name and type as "name:type" checks the order and both fields in one
            // assertion.
            Assert.Equal(new[] { "Id:int", "Name:string" }, header.Columns.Select(c => c.Name + ":" + c.DataType).ToArray());
        }
    }
}
