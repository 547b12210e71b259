/*
 * Maps the positional fields of a CSV row or a tagged section to group, person, credential and
 * factor DTOs. The person columns are 1 name, 2 first name, 3 last name, 4 external identifier, 5
 * photo file name and 6 group name. Credential and factor sections keep their tag at index 0, so
 * their data also starts at index 1. Parse and index errors are not caught here; they propagate to
 * RacsCsvParser, which drops the affected item.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Infrastructure.Cryptography;

namespace Dratara.Racs.Infrastructure.Data.Import.Racs.Csv
{
    public class RacsCsvParsingTool
    {
        private readonly string _filePath;

        public RacsCsvParsingTool(string filePath)
        {
            _filePath = filePath;
        }

        public GroupData ParseGroup(string[] rowFields)
        {
            return new GroupData { Name = rowFields[6] };
        }

        public PersonData ParsePerson(string[] rowFields)
        {
            return new PersonData
            {
                Name = rowFields[1],
                FirstName = rowFields[2],
                LastName = rowFields[3],
                UserExternalIdentifier = rowFields[4],
                PhotoPath = GetFullPhotoPath(rowFields[5]),
                GroupName = rowFields[6]
            };
        }

        private string GetFullPhotoPath(string fileName)
        {
            if (fileName.IsNullOrEmpty())
            {
                return null;
            }

            return Path.Combine(GetDirectoryName(), fileName);
        }

        private string GetDirectoryName()
        {
            return Path.Combine(Path.GetDirectoryName(_filePath), "Images", "AccessUserPersons");
        }

        public CredentialData ParseCredential(string[] credentialFields, string personName)
        {
            CredentialData credential = new CredentialData();
            // Factor fields are cut off first, so that the optional credential columns 4 to 8 are
            // never read from a factor section that follows a short credential.
            var fields = GetCredentialFieldsWithoutFactor(credentialFields);

            credential.Name = fields[1];
            credential.Disable = GetCredentialDisableValue(fields[2]);
            credential.MasterExemption = bool.Parse(fields[3]);
            // Columns 4 to 8 are optional. A missing or empty column leaves that value unset or
            // null, and dates are parsed with the current culture.
            if (fields.Length > 4 && !fields[4].IsNullOrEmpty())
            {
                credential.OwnerType = byte.Parse(fields[4]);
            }
            if (fields.Length > 5)
            {
                credential.ActivationTime = !fields[5].IsNullOrEmpty() ? DateTime.Parse(fields[5]) : (DateTime?)null;
            }
            if (fields.Length > 6)
            {
                credential.ExpiryTime = !fields[6].IsNullOrEmpty() ? DateTime.Parse(fields[6]) : (DateTime?)null;
            }
            if (fields.Length > 7 && !fields[7].IsNullOrEmpty())
            {
                credential.ThreadAuthority = byte.Parse(fields[7]);
            }
            if (fields.Length > 8 && !fields[8].IsNullOrEmpty())
            {
                credential.CallType = int.Parse(fields[8]);
            }

            credential.UserName = personName;
            credential.IsPerson = true;

            return credential;
        }

        private string[] GetCredentialFieldsWithoutFactor(string[] credentialFields)
        {
            var currentField = new List<string>();
            foreach (var field in credentialFields)
            {
                if (field == "#FACTOR")
                {
                    break;
                }
                currentField.Add(field);
            }
            return currentField.ToArray();
        }

        /// <summary>
        /// Column 2 holds an enabled flag that is inverted here: True gives Disable 0 and False
        /// gives 1. bool.Parse accepts either letter case and throws on anything else, such as 1 or
        /// an empty string.
        /// </summary>
        private int GetCredentialDisableValue(string field)
        {
            return bool.Parse(field) == false ? 1 : 0;
        }

        /// <summary>
        /// Factor section layout: 1 name, 2 disable as an integer, 3 type, 4 type ID (read only
        /// when the type is 255), 5 value, 6 encryption flag and 7 an optional HEX marker.
        /// </summary>
        public FactorData ParseFactor(string[] factorFields)
        {
            FactorData factor = new FactorData();

            factor.Name = factorFields[1];
            factor.Disable = int.Parse(factorFields[2]);
            int factorType = int.Parse(factorFields[3]);
            factor.FactorType = factorType;
            if (factorType == 255)
            {
                factor.FactorTypeID = int.Parse(factorFields[4]);
            }

            string factorValue = GetFactorValue(factorFields);
            factor.Value = factorValue;

            return factor;
        }

        /// <summary>
        /// Encryption takes precedence over the HEX marker. A hex value is converted to decimal
        /// text, so 1A becomes 26, and a 0x prefix would make long.Parse throw.
        /// </summary>
        private string GetFactorValue(string[] factorFields)
        {
            string value = factorFields[5];
            bool encrypt = bool.Parse(factorFields[6]);

            bool isHex = false;
            if (factorFields.Length > 7)
            {
                isHex = factorFields[7] == "HEX";
            }

            if (encrypt)
            {
                return SymmetricEncriptionService.Decrypt(value, "");
            }

            if (isHex)
            {
                return long.Parse(value, System.Globalization.NumberStyles.HexNumber).ToString();
            }

            return value;
        }
    }
}
