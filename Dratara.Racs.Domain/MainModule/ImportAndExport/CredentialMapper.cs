/*
 * Builds a credential from imported data: it clones a starting credential, clears its ID and
 * GlobalID, then copies only the properties the caller names. Map starts from a blank credential
 * and passes All. MapSupportedProperties lets an update copy a subset onto a clone of a stored
 * credential, so the values not selected keep what the clone carries.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported credential's own values onto a copy of a credential without its identity
    /// (the importer sets the stored one's when updating, or inserts the copy of the template); when
    /// updating, only those the source supplies (CredentialDataProperty.All: every property). Its
    /// owner, factors and rights are imported by the importer.
    /// </summary>
    public class CredentialMapper : ICredentialMapper
    {
        public AccessCredential Map(CredentialData credentialData)
        {
            // Because the clone source is a new credential, the result holds every mapped value
            // from credentialData; anything the mapper does not touch keeps the constructor's
            // defaults.
            return MapSupportedProperties(new AccessCredential(), credentialData, new List<CredentialDataProperty> { CredentialDataProperty.All });
        }

        public AccessCredential MapSupportedProperties(AccessCredential credential, CredentialData credentialData, IList<CredentialDataProperty> supportedProperties)
        {
            // Work is done on the clone, so the mapper itself assigns nothing to the passed
            // credential. Any value not selected below keeps what Clone produced from it.
            var mapped = credential.Clone();
            mapped.ID = 0;
            mapped.GlobalID = null;
            // All acts as a wildcard: every check below passes when it is present. It is also the
            // only way the eight owner, exemption and limit values at the end get copied. For
            // example, {Name, Blocked} copies Name and Disable and leaves Description, the times,
            // CallType and the exemptions as cloned. An empty list copies nothing, and a null list
            // throws at this Contains call. credentialData is read only when some property is
            // selected, so it must be non-null whenever one is.
            bool all = supportedProperties.Contains(CredentialDataProperty.All);
            if (all || supportedProperties.Contains(CredentialDataProperty.Name))
            {
                mapped.Name = credentialData.Name;
            }
            if (all || supportedProperties.Contains(CredentialDataProperty.Description))
            {
                mapped.Description = credentialData.Description;
            }
            // Any of Disabled, IsDisabled or Blocked selects Disable, so sources that use
            // different names for this flag all reach the same property.
            if (all || supportedProperties.Contains(CredentialDataProperty.Disabled) || supportedProperties.Contains(CredentialDataProperty.IsDisabled)
                || supportedProperties.Contains(CredentialDataProperty.Blocked))
            {
                mapped.Disable = credentialData.Disable;
            }
            if (all || supportedProperties.Contains(CredentialDataProperty.ActivationDate))
            {
                mapped.ActivationTime = credentialData.ActivationTime;
            }
            // ExpiryDate, DeactivationDate and AccountExpires all select ExpiryTime.
            if (all || supportedProperties.Contains(CredentialDataProperty.ExpiryDate) || supportedProperties.Contains(CredentialDataProperty.DeactivationDate)
                || supportedProperties.Contains(CredentialDataProperty.AccountExpires))
            {
                mapped.ExpiryTime = credentialData.ExpiryTime;
            }
            if (all || supportedProperties.Contains(CredentialDataProperty.ThreadAuthority))
            {
                mapped.ThreadAuthority = credentialData.ThreadAuthority;
            }
            if (all || supportedProperties.Contains(CredentialDataProperty.CallType))
            {
                mapped.CallType = credentialData.CallType;
            }
            if (all)
            {
                mapped.OwnerType = credentialData.OwnerType;
                mapped.MasterExemption = credentialData.MasterExemption;
                mapped.PassbackExemption = credentialData.PassbackExemption;
                mapped.OccupancyExemption = credentialData.OccupancyExemption;
                mapped.OccupancyLimitExemption = credentialData.OccupancyLimitExemption;
                mapped.AbsenteeLimit = credentialData.AbsenteeLimit;
                mapped.DaysRemaining = credentialData.DaysRemaining;
                mapped.UsesRemaining = credentialData.UsesRemaining;
            }
            return mapped;
        }
    }
}
