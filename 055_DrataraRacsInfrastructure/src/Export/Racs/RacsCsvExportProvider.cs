/*
 * Export first loads every group into an ID-to-name map, every factor type by ID and every
 * credential with its factors grouped by owner. It then walks the current session's persons,
 * joining for each a row of seven own fields followed by the fields CredentialFields yields for
 * that person's credentials. Unowned credentials go into one trailing row, and all rows are
 * written at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Infrastructure.Cryptography;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Infrastructure.Export.Racs
{
    /// <summary>
    /// Writes the persons the operator may see, with their credentials and factors, in the delimited file that the
    /// RACS CSV import reads (058): a row a person (id; name; first name; last name; external id; photo file; group),
    /// then a #CRED section a credential (name; enabled; master exemption; owner type; activation; expiry; thread
    /// authority; call type), each followed by a #FACTOR section a factor (name; disabled; type, 255 for one that is
    /// not built in; that type's ID; value; encrypted; HEX). Credentials of no user make a row with no person. PINs
    /// are written encrypted; card numbers in hexadecimal when asked. Photos are not written.
    /// </summary>
    public class RacsCsvExportProvider : IExportProvider
    {
        private const string Delimiter = ";";
        /// <summary>
        /// Written in a factor's type column when its type is not built in or its ID is missing
        /// from the factor type map.
        /// </summary>
        private const int NotInBuildFactorType = 255;

        private readonly IAccessUserPersonProxyService _personService;
        private readonly IAccessUserGroupProxyService _groupService;
        private readonly IAccessCredentialProxyService _credentialService;
        private readonly ICredentialAuthenticationFactorTypeProxyService _factorTypeService;
        private readonly IAuthorizationService _authorizationService;

        public RacsCsvExportProvider(IAccessUserPersonProxyService personService, IAccessUserGroupProxyService groupService,
            IAccessCredentialProxyService credentialService, ICredentialAuthenticationFactorTypeProxyService factorTypeService,
            IAuthorizationService authorizationService)
        {
            _personService = personService;
            _groupService = groupService;
            _credentialService = credentialService;
            _factorTypeService = factorTypeService;
            _authorizationService = authorizationService;
        }

        public string SupportedFormatsFilter
        {
            get { return "CSV files (*.csv)|*.csv"; }
        }

        public void Export(string destinationFilePath, bool isFactorHexValueFormat)
        {
            // ToDictionary throws ArgumentException if two groups share an ID, so the export fails
            // before any row is built.
            var groupNames = _groupService.GetAll().ToDictionary(group => group.ID, group => group.Name);
            var factorTypes = _factorTypeService.GetAll().ToDictionary(factorType => factorType.ID);
            // ToLookup keeps null keys, so credentials without an owner land under null; looking
            // up a key with no credentials yields an empty sequence rather than throwing.
            var credentials = _credentialService.GetAllIncludeFactors(true).ToLookup(credential => credential.AccessUserGlobalID);
            var rows = new List<string>();
            foreach (var person in _personService.GetAll(_authorizationService.CurrentSessionToken))
            {
                // string.Join writes null names as empty fields. Example: GroupID 5 with groups
                // {5: Staff} gives Staff; GroupID 9, absent from the map, or no GroupID gives an
                // empty field.
                var fields = new List<string> { person.ID.ToString(), person.Name, person.FirstName, person.LastName, person.UserExternalIdentifier, string.Empty,
                    person.GroupID.HasValue && groupNames.ContainsKey(person.GroupID.Value) ? groupNames[person.GroupID.Value] : string.Empty };
                // A person with no GlobalID gets an empty array because credentials[null] would
                // attach every unowned credential to that person.
                fields.AddRange(CredentialFields(person.GlobalID == null ? new AccessCredential[0] : credentials[person.GlobalID], factorTypes, isFactorHexValueFormat));
                rows.Add(string.Join(Delimiter, fields));
            }
            if (credentials.Contains(null))
            {
                // Seven empty fields stand in for the person columns, so this row has seven
                // separators before #CRED, just as a person row has after its seven fields.
                rows.Add(string.Join(Delimiter, Enumerable.Repeat(string.Empty, 7).Concat(CredentialFields(credentials[null], factorTypes, isFactorHexValueFormat))));
            }
            // WriteAllLines replaces any existing file, and Encoding.UTF8 writes a byte order mark
            // first.
            File.WriteAllLines(destinationFilePath, rows, Encoding.UTF8);
        }

        private static IEnumerable<string> CredentialFields(IEnumerable<AccessCredential> credentials,
            IDictionary<int, CredentialAuthenticationFactorType> factorTypes, bool isFactorHexValueFormat)
        {
            foreach (var credential in credentials)
            {
                yield return "#CRED";
                yield return credential.Name;
                // Written as True only when Disable is 0; any other value gives False.
                yield return (credential.Disable == 0).ToString();
                yield return credential.MasterExemption.ToString();
                yield return credential.OwnerType.ToString();
                // The s format gives yyyy-MM-ddTHH:mm:ss with no offset; a missing time yields
                // null, which Join writes as an empty field.
                yield return credential.ActivationTime?.ToString("s");
                yield return credential.ExpiryTime?.ToString("s");
                yield return credential.ThreadAuthority.ToString();
                yield return credential.CallType.ToString();
                foreach (var factor in (credential.Factors ?? new List<object>()).OfType<CredentialAuthenticationFactor>())
                {
                    // An unknown FactorTypeID leaves factorType null, so the factor counts as
                    // neither PIN nor hex and gets 255 as its type.
                    factorTypes.TryGetValue(factor.FactorTypeID, out var factorType);
                    var isPin = factorType != null && factorType.Type == (short)FactorFormatTypes.Pin;
                    // Example: with hex asked for, a card number 255 is written FF with the HEX
                    // marker; 12AB does not parse as long and is written unchanged with an empty
                    // marker.
                    var isHex = isFactorHexValueFormat && factorType != null && factorType.Type == (short)FactorFormatTypes.CardNumber
                        && long.TryParse(factor.Value, out _);
                    yield return "#FACTOR";
                    yield return factor.Name;
                    yield return "0";
                    yield return factorType != null && factorType.IsInBuild ? factorType.Type.ToString() : NotInBuildFactorType.ToString();
                    yield return factor.FactorTypeID.ToString();
                    // The PIN test comes first, so a PIN is never written in hex; a null PIN is
                    // encrypted as an empty string.
                    yield return isPin ? SymmetricEncriptionService.Encrypt(factor.Value ?? string.Empty, string.Empty)
                        : isHex ? long.Parse(factor.Value).ToString("X") : factor.Value;
                    yield return isPin.ToString();
                    yield return isHex ? "HEX" : string.Empty;
                }
            }
        }
    }
}
