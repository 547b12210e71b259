using System;
using System.Linq;
using System.Reflection;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Generated;
using Dratara.Racs.Domain.MainModule.Localization;
using Xunit;

namespace Dratara.Racs.Domain.Tests
{
    public class SystemObjectCodesTests
    {
        [Fact]
        public void AnObjectKindHasOneCodeUnderBothOfItsNames()
        {
            // Permissions are granted under RacsSystemObjectCodes and checked under
            // RacsSystemObjects (and the icon switches need distinct codes).
            var constants = typeof(RacsSystemObjects).GetFields(BindingFlags.Public | BindingFlags.Static);
            Assert.Equal(constants.Length, constants.Select(c => (short)c.GetValue(null)).Distinct().Count());
            foreach (var constant in constants.Where(c => Enum.IsDefined(typeof(RacsSystemObjectCodes), c.Name)))
            {
                Assert.Equal((short)(RacsSystemObjectCodes)Enum.Parse(typeof(RacsSystemObjectCodes), constant.Name), (short)constant.GetValue(null));
            }
            Assert.Equal(1031, (short)RacsSystemObjectCodes.AccessPoint);
            Assert.Equal(1042, RacsSystemObjects.AccessDoor);
        }

        [Theory]
        [InlineData(RacsSystemObjectCodes.AccessCredential, 1025)]
        [InlineData(RacsSystemObjectCodes.AccessController, 1041)]
        [InlineData(RacsSystemObjectCodes.Network, 1048)]
        [InlineData(RacsSystemObjectCodes.CredentialAuthenticationFactor, 1044)]
        [InlineData(RacsSystemObjectCodes.CompositeCommand, 2002)]
        public void AKindHasTheCodeThePresentersWrite(RacsSystemObjectCodes kind, short code)
        {
            // The tree presenters write these numbers as the node's system object code.
            Assert.Equal(code, (short)kind);
        }

        [Fact]
        public void AKindTheCodeWritesNoNumberForTakesNoneOfTheProgramsNumbers()
        {
            // The program's own codes end below 3000; a kind named only in the domain is numbered
            // from 3000 so it cannot take a code the program uses for another kind.
            Assert.True(RacsSystemObjects.CustomMap >= 3000);
            Assert.True((short)RacsSystemObjectCodes.AccessPointShortcut >= 3000);
            Assert.Equal(SystemObject.Network, (short)RacsSystemObjectCodes.Network);
        }

        [Fact]
        public void AKindIsNamedByItsCodeAndDoorsByTheControllerType()
        {
            Assert.Equal("AccessPoint", SystemObjectNames.GetSystemObjectName((short)RacsSystemObjectCodes.AccessPoint));
            Assert.Equal("AccessDoor", SystemObjectNames.GetSystemObjectName((short)RacsSystemObjectCodes.AccessDoor, AccessControllerType.ASC));
            Assert.Equal("ElevatorFloorPlural", SystemObjectNames.AccessDoorPlural(AccessControllerType.KoneLcp));
            Assert.Equal("RacsAuthenticationFactor 42", SystemObjectNames.CreateDefaultName(ModuleObjectType.RacsAuthenticationFactor, 42, string.Empty));
        }
    }
}
