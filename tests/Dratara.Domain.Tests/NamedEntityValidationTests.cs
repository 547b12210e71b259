/*
 * Checks the validation rule on an organization's name. A null, empty or whitespace-only name
 * makes Validate throw a ValidationException with one error on Name, keyed NameIsRequired. A set
 * name passes and is what ToString returns.
 */
using System.Linq;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Validation;
using Xunit;

namespace Dratara.Domain.Tests
{
    public class NamedEntityValidationTests
    {
        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("   ")]
        public void AnObjectWithoutANameIsRefused(string name)
        {
            var organization = new Organization { Name = name };

            var exception = Assert.Throws<ValidationException>(() => organization.Validate());

            // Single also proves that no other error is raised alongside the name error.
            var error = exception.ValidationResult.ValidationInformations.Single();
            Assert.Equal("Name", error.PropertyName);
            Assert.Equal(ValidationInfoType.Error, error.ValidationInfoType);
            Assert.Equal("NameIsRequired", error.Message);
        }

        [Fact]
        public void ANamedObjectPassesAndShowsItsName()
        {
            var organization = new Organization { Name = "Head office" };

            organization.Validate();

            Assert.Equal("Head office", organization.ToString());
        }
    }
}
