/*
 * Checks domain rules of several entities directly, without a database. These cover which group
 * each credential authentication factor class code falls into, and that an imported credential
 * update copies the blocked state only when the source lists that property. They also cover that a
 * clone is unaffected by later changes to the original, when a door group reports children, and
 * that removing by ID drops only a matching item.
 */
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.ImportAndExport;
using Xunit;

namespace Dratara.Racs.Domain.Tests
{
    public class EntityRulesTests
    {
        /// <summary>
        /// Each row gives a code and the one group check expected to be true for it. Codes 1, 2048
        /// and 4096 count as complex, 16 as primitive, and 2050 and 4100 fall into the Mf and Em
        /// groups.
        /// </summary>
        [Theory]
        [InlineData(1, true, false, false, false)]
        [InlineData(2048, true, false, false, false)]
        [InlineData(4096, true, false, false, false)]
        [InlineData(16, false, true, false, false)]
        [InlineData(2050, false, false, true, false)]
        [InlineData(4100, false, false, false, true)]
        public void FactorClassesFallIntoTheGroupsTheTypeViewsCheck(int code, bool complex, bool primitive, bool mifare, bool em)
        {
            var factorClass = new CredentialAuthenticationFactorClass { Code = code };

            Assert.Equal(complex, factorClass.IsComplexClass());
            Assert.Equal(primitive, factorClass.IsPrimitiveClass());
            Assert.Equal(mifare, factorClass.IsMfClass());
            Assert.Equal(em, factorClass.IsEmClass());
        }

        [Fact]
        public void AnImportedUpdateTakesTheBlockedStateOnlyFromASourceThatSuppliesIt()
        {
            var stored = new AccessCredential { Name = "C1", Disable = 0 };
            var imported = new CredentialData { Name = "C1", Disable = 1 };
            var mapper = new CredentialMapper();

            // Disable takes the imported 1 only when Blocked is among the supported properties;
            // with only Name listed, the stored 0 is kept.
            Assert.Equal(1, mapper.MapSupportedProperties(stored, imported, new List<CredentialDataProperty> { CredentialDataProperty.Blocked }).Disable);
            Assert.Equal(0, mapper.MapSupportedProperties(stored, imported, new List<CredentialDataProperty> { CredentialDataProperty.Name }).Disable);
        }

        [Fact]
        public void AStampedCloneLeavesTheOriginalAsItWas()
        {
            var person = new AccessUserPerson { ID = 5, Name = "Ann" };
            person.ModificationInfo.UpdatedBy = 1;

            // Both the name and the nested ModificationInfo change after cloning, so the asserts
            // show that neither is shared with the clone.
            var before = person.Clone();
            person.Name = "Anna";
            person.ModificationInfo.UpdatedBy = 2;

            Assert.Equal("Ann", before.Name);
            Assert.Equal(1, before.ModificationInfo.UpdatedBy);
            Assert.Equal(5, before.ID);
        }

        [Fact]
        public void ADoorGroupHasChildrenOnlyWhenItHoldsDoorsOrGroups()
        {
            // A new group with null lists and a group with two empty lists both count as having no
            // children.
            Assert.False(new AccessDoorGroup().HasChildren());
            Assert.False(new AccessDoorGroup { Doors = new List<AccessDoor>(), Groups = new List<AccessDoorGroup>() }.HasChildren());
            Assert.True(new AccessDoorGroup { Doors = new List<AccessDoor> { new AccessDoor() } }.HasChildren());
            Assert.True(new AccessDoorGroup { Groups = new List<AccessDoorGroup> { new AccessDoorGroup() } }.HasChildren());
        }

        [Fact]
        public void RemoveByIdTakesOutOnlyTheItemWithThatId()
        {
            var points = new AccessPointCollection { new AccessPoint { ID = 1 }, new AccessPoint { ID = 2 } };

            points.RemoveById(1);
            // An ID that is not in the collection leaves it unchanged and does not throw.
            points.RemoveById(9);

            Assert.Equal(2, Assert.Single(points).ID);
        }
    }
}
