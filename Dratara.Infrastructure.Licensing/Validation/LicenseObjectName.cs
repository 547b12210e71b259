namespace Dratara.Infrastructure.Licensing.Validation
{
    /// <summary>
    /// The kinds of object whose number a licence limits (each named as the kind's class, so that
    /// the limit rule finds the limit of an object it is asked to add).
    /// </summary>
    public enum LicenseObjectName
    {
        AccessCredential,
        AccessController,
        AccessDoor,
        AccessDoorGroup,
        AccessPoint,
        AccessUserPerson,
        AccessUserVisitor,
        AccessZone,
        AlarmZone,
        AuthenticationPolicy,
        AutomationPoint,
        CommunicationServer,
        CredentialAuthenticationFactorType,
        CredentialDataInput,
        KeyDepositorVirtualTerminal,
        ObjectMap,
        ObjectMapElementCustomType,
        Organization,
        PerimeterZone,
        PowerSupply
    }
}
