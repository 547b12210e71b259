/*
 * Turns one PR Master user's credential fields into a CredentialData for import. AsCredentialData
 * copies the name and state flags, then adds one factor per code the user holds and one per
 * fingerprint template. Callers fill the code and template properties beforehand; any left null
 * simply adds no factor.
 */
using System;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Infrastructure.Import.PRMaster.Common
{
    /// <summary>
    /// A user's credential: the user's codes and fingerprints, imported as one credential named
    /// after the user, with a factor for each code and template.
    /// </summary>
    public class PRMasterCredential
    {
        public string UserName { get; set; }

        public int UserID { get; set; }

        public string UserGUID { get; set; }

        public int? Status { get; set; }

        public bool Active { get; set; }

        public bool ActiveSinceLimit { get; set; }

        public bool ActiveUntilLimit { get; set; }

        public DateTime? ActivitySince { get; set; }

        public DateTime? ActivityUntil { get; set; }

        public PRMasterKeyboardCode KeyboardCode { get; set; }

        public PRMasterTransponderCode TransponderCode { get; set; }

        public IList<PRMasterFingerprintTemplate> FingerprintTemplates { get; set; }

        /// <summary>
        /// The activity dates count only where the user's limits are on; the configuration
        /// assigns no access rights.
        /// </summary>
        public CredentialData AsCredentialData()
        {
            // Disable is 0 for an active user and 1 otherwise. If ActiveSinceLimit is false,
            // ActivationTime is null even when ActivitySince holds a date. The rights and
            // rights-group lists start empty and stay empty.
            var credential = new CredentialData
            {
                Name = UserName,
                UserName = UserName,
                IsPerson = true,
                Disable = Active ? 0 : 1,
                ActivationTime = ActiveSinceLimit ? ActivitySince : null,
                ExpiryTime = ActiveUntilLimit ? ActivityUntil : null,
                Factors = new List<FactorData>(),
                AssignedRights = new List<AssignedAccessRightsData>(),
                AssignedRightsGroups = new List<AssignedAccessRightsGroupData>()
            };
            if (KeyboardCode != null)
            {
                credential.Factors.Add(new FactorData { FactorType = (int)FactorFormatTypes.Pin, IsPin = true, Value = KeyboardCode.Code });
            }
            if (TransponderCode != null)
            {
                // A transponder code whose FactorTypeId is null is stored with FactorTypeID 0.
                credential.Factors.Add(new FactorData
                {
                    FactorType = (int)FactorFormatTypes.CardNumber,
                    FactorTypeID = TransponderCode.FactorTypeId ?? 0,
                    Value = TransponderCode.Code
                });
            }
            // A null template list counts as empty. Factors keep the order PIN, card, then
            // templates, so a user with both codes and two templates gets four factors.
            foreach (var template in FingerprintTemplates ?? new List<PRMasterFingerprintTemplate>())
            {
                credential.Factors.Add(new FactorData { FactorType = (int)FactorFormatTypes.Fingerprint, Value = template.FingerprintTemplate });
            }
            return credential;
        }
    }
}
