/*
 * Describes, checks and stores the connection settings of an access control plugin.
 * GetSystemProperties publishes the seven definitions with their defaults. ValidateProperties
 * rejects a blank required value. UpdateProperties copies submitted values into this instance's
 * properties, which cannot be set from outside. All three methods match incoming properties
 * through the shared Keys constants and ignore any key they do not know. UpdateProperties performs
 * no checks of its own, so validation is expected to run first on the same set.
 */
using System.Collections.Generic;
using VideoOS.Platform.AccessControl.Plugin;

namespace SeldeVia.Configuration
{
    public class SystemProperties
    {
        /// <summary>
        /// Each of these properties is written only by UpdateProperties and stays null, or 0 for
        /// the two ports, until a property with its key arrives.
        /// </summary>
        public string Address { get; private set; }
        public int Port { get; private set; }
        public string AddressSl { get; private set; }
        public int PortSl { get; private set; }
        public string AdminUser { get; private set; }
        public string AdminPassword { get; private set; }
        public string Language { get; private set; }

        /// <summary>
        /// Key strings shared by the definitions, the validation and the update, so a renamed key
        /// must change in one place; note that AdminUser is read from the Username key.
        /// </summary>
        private static class Keys
        {
            public const string Address = "Address";
            public const string Port = "Port";
            public const string AddressSl = "AddressSl";
            public const string PortSl = "PortSl";
            public const string User = "Username";
            public const string Password = "Password";
            public const string Language = "Language";
        }

        /// <summary>
        /// Walks the properties in order and returns on the first blank required value, naming its
        /// key, e.g. Port with "  " yields "Port cannot be empty."; an empty sequence, or one with
        /// only unknown keys, reaches the final result.
        /// </summary>
        public static ACPropertyValidationResult ValidateProperties(IEnumerable<ACProperty> properties)
        {
            foreach (var property in properties)
            {
                switch (property.Key)
                {
                    case Keys.Address:
                        if (string.IsNullOrWhiteSpace(property.Value))
                            return new ACPropertyValidationResult(property.Key, property.Key + " cannot be empty.");
                        break;
                    // Ports are only checked for being non-blank here; whether they parse as
                    // numbers is decided later by UpdateProperties.
                    case Keys.Port:
                        if (string.IsNullOrWhiteSpace(property.Value))
                            return new ACPropertyValidationResult(property.Key, property.Key + " cannot be empty.");
                        break;
                    case Keys.AddressSl:
                        if (string.IsNullOrWhiteSpace(property.Value))
                            return new ACPropertyValidationResult(property.Key, property.Key + " cannot be empty.");
                        break;
                    case Keys.PortSl:
                        if (string.IsNullOrWhiteSpace(property.Value))
                            return new ACPropertyValidationResult(property.Key, property.Key + " cannot be empty.");
                        break;
                    case Keys.User:
                        if (string.IsNullOrWhiteSpace(property.Value))
                            return new ACPropertyValidationResult(property.Key, property.Key + " cannot be empty.");
                        break;
                    // Password and Language are accepted even when blank, matching the empty
                    // default of the password definition.
                    case Keys.Password:
                        break;
                    case Keys.Language:
                        break;
                }
            }

            return new ACPropertyValidationResult();
        }

        /// <summary>
        /// Assigns values in enumeration order, so a key given twice keeps its last value, and
        /// properties absent from the sequence leave their earlier values.
        /// </summary>
        public void UpdateProperties(IEnumerable<ACProperty> properties)
        {
            foreach (var property in properties)
            {
                switch (property.Key)
                {
                    case Keys.Address:
                        Address = property.Value;
                        break;
                    case Keys.Port:
                        int port;
                        // A failed parse leaves Port unchanged: "8892" sets 8892, while "abc"
                        // keeps the previous value, 0 on a fresh instance.
                        if (int.TryParse(property.Value, out port))
                            Port = port;
                        break;
                    case Keys.AddressSl:
                        AddressSl = property.Value;
                        break;
                    case Keys.PortSl:
                        int portSl;
                        if (int.TryParse(property.Value, out portSl))
                            PortSl = portSl;
                        break;
                    case Keys.User:
                        AdminUser = property.Value;
                        break;
                    case Keys.Password:
                        AdminPassword = property.Value;
                        break;
                    case Keys.Language:
                        Language = property.Value;
                        break;
                }
            }
        }

        public static IEnumerable<ACPropertyDefinition> GetSystemProperties()
        {
            // The Language entry lists its choices as EnumTypeValueKey entries, each followed by a
            // display name whose key is the prefix plus that value, ENG as English and PL as
            // Polski.
            var properties = new List<ACPropertyDefinition>
            {
                new ACPropertyDefinition(Keys.Address, 
                    "Address of integration server", 
                    "127.0.0.1", 
                    0,
                    false,
                    "",
                    "StringType", 
                    (IEnumerable<ACProperty>)new List<ACProperty>()),
                new ACPropertyDefinition(Keys.Port,
                    "Port of integration server",
                    "8892",
                    0,
                    false,
                    "",
                    "IntType", 
                    (IEnumerable<ACProperty>)new List<ACProperty>()),
                new ACPropertyDefinition(Keys.AddressSl,
                    "Address of license server",
                    "127.0.0.1",
                    0,
                    false,
                    "",
                    "StringType", 
                    (IEnumerable<ACProperty>)new List<ACProperty>()),
                new ACPropertyDefinition(Keys.PortSl,
                    "Port of license server",
                    "8891",
                    0,
                    false,
                    "",
                    "IntType", 
                    (IEnumerable<ACProperty>)new List<ACProperty>()),
                new ACPropertyDefinition(Keys.User,
                    "Username",
                    "",
                    0,
                    false,
                    "",
                    "StringType", 
                    (IEnumerable<ACProperty>)new List<ACProperty>()),
                new ACPropertyDefinition(Keys.Password,
                    "Password",
                    "",
                    0,
                    false,
                    "",
                    "PasswordStringType", 
                    (IEnumerable<ACProperty>)new List<ACProperty>()),
                new ACPropertyDefinition(Keys.Language, 
                    "Language",
                    "ENG",
                    0,
                    false,
                    "",
                    "EnumType",
                    (IEnumerable<ACProperty>) new[]
                    {
                        new ACProperty("EnumTypeValueKey", "ENG"),
                        new ACProperty("EnumTypeValueDisplayNamePrefix_ENG", "English"),
                        new ACProperty("EnumTypeValueKey", "PL"),
                        new ACProperty("EnumTypeValueDisplayNamePrefix_PL", "Polski")
                    })
            };
            return properties;
        }
    }
}
