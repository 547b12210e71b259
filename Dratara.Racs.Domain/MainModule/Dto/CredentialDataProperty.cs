/*
 * Names the credential properties an import may copy, as passed in the list to
 * ICredentialMapper.MapSupportedProperties.
 */
namespace Dratara.Racs.Domain.MainModule.Dto
{
    public enum CredentialDataProperty
    {
        AccountExpires,
        ActivationDate,
        All,
        AssignedRights,
        AssignedRightsGroups,
        Blocked,
        CallType,
        CapCode,
        Code,
        CredentialCode,
        DeactivationDate,
        Deleted,
        Description,
        DirectoryServiceGuid,
        Disabled,
        ExpiryDate,
        FacilityCode,
        Factors,
        IsDisabled,
        KeyboardCode,
        Name,
        PersonAlternativeId,
        PersonPIN,
        ThreadAuthority,
        UserName,
        /// <summary>
        /// EmployeeId is an alias with UserName's value, so the two compare equal and ToString may
        /// print either name.
        /// </summary>
        EmployeeId = UserName,
        /// <summary>
        /// None shares value 0 with All, so a default-initialized value equals both.
        /// </summary>
        None = All,
    }
}
