/*
 * Checks the licensing service, and the validator built on it, with a licence file that is
 * missing, signed by a certificate made for the test, unsigned, or cut short. Each test object
 * uses its own temporary path, and Dispose deletes it. SignWithOwnCertificate embeds an enveloped
 * XML signature and the signing certificate. That file is therefore well formed and signed, but by
 * a key the service does not accept.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Licensing.Validation;
using Xunit;

namespace Dratara.Racs.Infrastructure.Licensing.Tests
{
    /// <summary>
    /// No licence exists here: a missing, unsigned, unreadable or re-signed licence file is refused.
    /// </summary>
    public class LicenseRefusalTests : IDisposable
    {
        /// <summary>
        /// The licence grants the Cctv module with system object 40 and a limit of 5000
        /// credentials; the asserts show none of this takes effect without an accepted signature.
        /// </summary>
        private const string LicenseText =
            "<License Type=\"Extended\" LicensedTo=\"Someone\">" +
            "<Module Name=\"Cctv\" Granted=\"true\"><SystemObject Code=\"40\"/></Module>" +
            "<Limit Object=\"AccessCredential\" Count=\"5000\"/></License>";

        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets a new GUID file name.
        /// </summary>
        private readonly string _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lic");

        public void Dispose()
        {
            // File.Delete does not throw when the file was never written, as in the
            // missing-licence test.
            File.Delete(_path);
        }

        [Fact]
        public void MissingLicenceGrantsNothing()
        {
            var validator = new RacsLicenseValidator(new X509SignedLicensingService(_path));

            Assert.Equal(LicenseStates.FileNotFound, validator.GetLicenseState().State);
            Assert.Equal(LicenseType.Unknown, validator.GetLicenseType());
            Assert.False(validator.LicenseForModuleExist("Cctv"));
            // Object 40 is still reported as needing a licence check, yet the command on it is
            // refused.
            Assert.True(validator.LicenseShouldBeCheck(40, 1));
            Assert.False(validator.LicenseAllowExecuteCommand(40, 1));
            // With no licence, the credential limit reads 0.
            Assert.Equal(0, new RacsLicenseLimitValidator(validator).GetObjectCountLimit(LicenseObjectName.AccessCredential));
        }

        [Fact]
        public void LicenceSignedByAnotherKeyIsRefused()
        {
            File.WriteAllText(_path, SignWithOwnCertificate(LicenseText));
            var validator = new RacsLicenseValidator(new X509SignedLicensingService(_path));

            // The signature is well formed and carries its certificate, so the service gets as far
            // as judging the certificate, and it rejects it.
            Assert.Equal(LicenseStates.CertificateNotValid, validator.GetLicenseState().State);
            Assert.False(validator.LicenseForModuleExist("Cctv"));
            Assert.False(validator.LicenseAllowExecuteCommand(40, 1));
            Assert.Equal(0, new RacsLicenseLimitValidator(validator).GetObjectCountLimit(LicenseObjectName.AccessCredential));
        }

        [Fact]
        public void UnsignedOrUnreadableLicenceIsRefused()
        {
            File.WriteAllText(_path, LicenseText);
            // Plain XML with no Signature element is reported as having no certificate.
            Assert.Equal(LicenseStates.CertificateNotFound, new X509SignedLicensingService(_path).GetLicenseState().State);

            // The first 40 characters end inside the LicensedTo attribute value, so the file is
            // not well-formed XML.
            File.WriteAllText(_path, LicenseText.Substring(0, 40));
            Assert.Equal(LicenseStates.LicenseFileCorrupted, new X509SignedLicensingService(_path).GetLicenseState().State);
        }

        /// <summary>A self-signed certificate with its key, made for this test: not the publisher's.</summary>
        private const string OwnCertificate =
            "MIIGEQIBAzCCBdcGCSqGSIb3DQEHAaCCBcgEggXEMIIFwDCCAr8GCSqGSIb3DQEHBqCCArAwggKsAgEAMIICpQYJKoZIhvcNAQcB" +
            "MBwGCiqGSIb3DQEMAQMwDgQIycG2AiqcJ+ECAggAgIICeL217JAN3EGJJaoxXkn/O8MrCho1+i8CCJ/Ua3ZdKXK6ldWjDOs+E809" +
            "wu7O+N6SE81N/X02EX3c1jo/iivuKXFYBgF9VY/whW3lLf4XB9suXcOMxiigBoZI+lEv7/XUhbMimMdDfZkJQ+GDX4JEiN1meHol" +
            "E5c75j/I/Zx25tzX4WfEb2tYGFb/i2HLNz0GyUFKeWJ5lMvvKqTD+RVzQN8wAst7pI6PCUzkX2w9EPe2UTsJmi6Y0flJ6PJOAXfk" +
            "SP4U9weye0Ma6pmDQAGdDp550Ci+NafCZdZMSNKAwsjJ/1yFt/D7G4J3DH3ga3QIbrz2P8UeInaC5XQrYGrgUyn3jnrIPb3axw8t" +
            "eemSZeefDZU4qvGp80oAS1wZhT0Wm8VUX9w+kZCsDCIclejWgdc8hOMjWWbq3LwLhnvh4r4PmdikQCOx39ANJGXIa4g8AmnwH/c7" +
            "HhPcCYbtxWEVLDjOgbNoQ8Aqbj58vcuTkTg7LD18KI3yBiuVK2eYXK0tOIS/zXf9TGjKkgYDbWD/FmOwkFZWoK4ODdJT01GNvBOh" +
            "t6EpG7uV0kzjhbpeq2mWcc2w92kiQsQfJOwkNirt0Zm3h+5VJQFmdavBVdGJ0UiB6TqNKPaddMmf6rGffhVuRu8H4MbO1yWt6Ey2" +
            "zx0whYJTVtoQ66hiL2T31pp4qYSscYA08M7g9odSus699XQXzeq5GkdHN93Ac/4QIWwiJB4eixHDJSVo+RfR6f4XJMbl+/2Xmbxo" +
            "h7GwYxyJtI40gryXQu8L0uHgBZEIYQnPgjdTdF5AGZSWx1qQ0nfGQv8c9Ypk0JGxp0lO1hmjeBdtyxkEIbPz93PtMIIC+QYJKoZI" +
            "hvcNAQcBoIIC6gSCAuYwggLiMIIC3gYLKoZIhvcNAQwKAQKgggKmMIICojAcBgoqhkiG9w0BDAEDMA4ECPGc61UkAguTAgIIAASC" +
            "AoAB9DxOYAsrkGifgq1ih66wmLKeWojJRx0VGhKo3/iqMYZOLYBm5P+BI+befetZ2GLnASfzR1rX6XCjxFf8gCOI5OIUEsba5DwX" +
            "el3d6Oxdh6dfweCCAT0Twu5y4Bjx4lIOPNJjBmBYbavsIPIFikIySMj5HswwCQWV5I+9Q/3W4pWi27DfjTNci9NpR6LP/jZHlno0" +
            "LWvF4e4C028FC+hIiFL29LV4I+Ct3r6KawDnjcKoJQrITXgNacebt9TV34pqS3XBACvq5VaT854GXCUJZEgdTFPW75+sFuHuxF0+" +
            "R7iBALP6jfmELIAEeJmtB7kmqc3KWcrc6PTdl8KvaOK3JFNiL8jAdQB74NV08tWhA13WkctRl9lUKlR2r26kWXqk28YhRdBHAqvu" +
            "ndP6xKEKQASYTVZSrOU0IzUWVYzimkqPARpsybNkltPWriYyFPlMOp5QT+ZlM1VqWW9iuGCrNoHhRqsvMKGQzXPmke/OBWYZCFCr" +
            "xd7tJadI47P0uNYTRmxcndzGVzZzYQnideuKlFRAilyeUnWim4dbSk3lXxN2OLTSve/ad4gAbGILnGJaXtYP4jZ3xg63pc9sSgwk" +
            "JvYtiRqYKctKO81eMjVk8W1RoJIyS49wu7cNS53cQvnHz1Pl5DKav+zZIszwu1lcMX/m45/kcYOKEFXN8PU8ZzNDqqfsmCgrX7el" +
            "pzsez4RNksrVlQFcaPwF8Zx2XAugj+jFJwOGreoT1F6sf26zk3/Z3f+OdfSQqmpUWHpZtedDgrdw1xPhg1OJiiVbDEg3TX8A29N2" +
            "Cd9gKMfWVONTAfAIix1Ud9cpWnsMOQaMQ4YlxAM+XiOdt6JUXIHQQzxZMSUwIwYJKoZIhvcNAQkVMRYEFLeFcKMzDZyuYJBpR5nf" +
            "QPvljqPqMDEwITAJBgUrDgMCGgUABBRAfMFekfW2RqNiVv4wPyUUWYFpNQQIcVTPbhTFB2ECAggA";

        private static string SignWithOwnCertificate(string xml)
        {
            // The certificate with its key is loaded from the embedded bytes with an empty
            // password, so GetRSAPrivateKey below has a key to return.
            var certificate = new X509Certificate2(Convert.FromBase64String(OwnCertificate), string.Empty, X509KeyStorageFlags.Exportable);
            var key = certificate.GetRSAPrivateKey();
            // Whitespace is kept so the serialised text matches what was signed.
            var document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(xml);
            var signedXml = new SignedXml(document) { SigningKey = key };
            // An empty URI references the whole document.
            var reference = new Reference(string.Empty);
            // The enveloped transform leaves the Signature element out of the digest; this is
            // needed because the signature is added inside the element it signs.
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signedXml.AddReference(reference);
            signedXml.KeyInfo = new KeyInfo();
            // The signing certificate is placed in KeyInfo next to the signature.
            signedXml.KeyInfo.AddClause(new KeyInfoX509Data(certificate));
            signedXml.ComputeSignature();
            // The signature is computed first and then appended to the root, which the enveloped
            // transform allows.
            document.DocumentElement.AppendChild(document.ImportNode(signedXml.GetXml(), true));
            return document.OuterXml;
        }
    }
}
