/*
 * Decides whether the licence file is in force and what it grants. GetLicenseState loads the XML,
 * finds its signature, and takes the first X.509 certificate from it. HoldsPublisherKey then
 * requires that certificate's key to equal the embedded publisher key, and a signature over the
 * whole document must verify. Only after these checks does ReadLicenseInfo parse the content, and
 * the expiry is compared with the clock. Each failing step returns its own state, which
 * LicenseState pairs with an empty licence, and every call reads and verifies the file again.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// Reads the licence file: an XML document signed as a whole (enveloped XML signature) and
    /// carrying the signer's X.509 certificate. The licence is in force only when that certificate
    /// holds the publisher's public key, the signature matches the content and the licence has not
    /// run out. The publisher signs licences with the private key, which this program never holds.
    /// <code>
    /// &lt;License Type="Standard" LicensedTo="..." ExpirationDate="2030-12-31"&gt;
    ///   &lt;Module Name="Cctv" Granted="true"&gt;&lt;SystemObject Code="..."/&gt;&lt;/Module&gt;
    ///   &lt;Limit Object="AccessCredential" Count="..."/&gt;
    ///   &lt;Signature xmlns="http://www.w3.org/2000/09/xmldsig#"&gt;...&lt;/Signature&gt;
    /// &lt;/License&gt;
    /// </code>
    /// </summary>
    public class X509SignedLicensingService : ILicensingService
    {
        /// <summary>
        /// The parameterless constructor looks for this file in the application's base directory.
        /// </summary>
        public const string DefaultLicenseFileName = "License.lic";

        /// <summary>
        /// The only public key a licence certificate may carry. HoldsPublisherKey compares its
        /// modulus and exponent with the certificate's key.
        /// </summary>
        private const string PublisherPublicKey =
            "<RSAKeyValue><Modulus>uVt8VMI7+GlLusJnfFVTzpjkU/gCY9nZ7ypluEijsnbsLSd/OU4jLDL72xFVw7UGHgBe6kQGm3tjU6XKC94wtHfPuJjOnIMBtA7vn4rNtPKSUEXzUFTuO8VnXlEZf2ckuFgG1l+T21h5eJEOSbWXimHABFE2LNIDR5ASxefkIdA8LkBFMMysWNF2b80qanNyJvvoyKBF9K8pzDf0cM1rimWyDPiJ1JPPWaAcnigZrFFLC/QXsyTDfCZNuDJm0NAAnazUriAvUbZdU1y9fGXf1PFIJ5HtXQrQiQ6kYFNkVWb01U66ZT7qCWc11tSNTZ9eINJPAB+TxFqiP/LaqKVJOQ==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        private readonly string _licenseFilePath;

        public X509SignedLicensingService()
            : this(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DefaultLicenseFileName))
        {
        }

        public X509SignedLicensingService(string licenseFilePath)
        {
            _licenseFilePath = licenseFilePath;
        }

        public LicenseState GetLicenseState()
        {
            if (!File.Exists(_licenseFilePath))
                return new LicenseState(LicenseStates.FileNotFound, null);

            // Whitespace is kept so the content is hashed as it was signed. Dropping whitespace
            // nodes would make a correctly signed file fail the digest check.
            var document = new XmlDocument { PreserveWhitespace = true };
            try
            {
                document.Load(_licenseFilePath);
            }
            catch (XmlException)
            {
                return new LicenseState(LicenseStates.LicenseFileCorrupted, null);
            }

            var root = document.DocumentElement;
            // Searches every descendant of the root and takes the first element named Signature in
            // the XML signature namespace.
            var signatureElement = root == null ? null
                : root.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl).OfType<XmlElement>().FirstOrDefault();
            if (root == null || root.Name != "License" || signatureElement == null)
                return new LicenseState(LicenseStates.CertificateNotFound, null);

            var signedXml = new SignedXml(document);
            X509Certificate2 certificate;
            try
            {
                // A malformed signature element makes LoadXml throw, which is reported as
                // corruption. Only the first certificate found in the KeyInfo is used.
                signedXml.LoadXml(signatureElement);
                certificate = signedXml.KeyInfo.OfType<KeyInfoX509Data>()
                    .SelectMany(data => data.Certificates.OfType<X509Certificate2>())
                    .FirstOrDefault();
            }
            catch (CryptographicException)
            {
                return new LicenseState(LicenseStates.LicenseFileCorrupted, null);
            }
            if (certificate == null)
                return new LicenseState(LicenseStates.CertificateNotFound, null);
            // The certificate is accepted on its key alone, whatever its chain. A certificate with
            // any other key, or with a key that is not RSA, is refused.
            if (!HoldsPublisherKey(certificate))
                return new LicenseState(LicenseStates.CertificateNotValid, null);

            // An empty reference URI means the whole document; without this test a signature over
            // a fragment could verify while other elements differ. Passing true checks the
            // signature only, not the certificate chain, so the key comparison above decides who
            // the signer is.
            var wholeDocumentSigned = signedXml.SignedInfo.References.OfType<Reference>().Any(reference => reference.Uri == string.Empty);
            if (!wholeDocumentSigned || !signedXml.CheckSignature(certificate, true))
                return new LicenseState(LicenseStates.LicenseFileCorrupted, null);

            LicenseInfo licenseInfo;
            try
            {
                // A missing or unparsable attribute raises FormatException, which becomes the
                // corrupted-file state.
                licenseInfo = ReadLicenseInfo(root);
            }
            catch (FormatException)
            {
                return new LicenseState(LicenseStates.LicenseFileCorrupted, null);
            }
            // The date is read as midnight local time, so a licence dated D stops at the start of
            // D. A trial gives TrialExpired and any other kind SubscriptionExpired. A licence
            // without a date never expires here.
            if (licenseInfo.ExpirationDate != null && licenseInfo.ExpirationDate.Value < DateTime.Now)
                return new LicenseState(licenseInfo.LicenseType == LicenseType.Trial ? LicenseStates.TrialExpired : LicenseStates.SubscriptionExpired, null);
            return new LicenseState(LicenseStates.FullLicense, licenseInfo);
        }

        private static bool HoldsPublisherKey(X509Certificate2 certificate)
        {
            var key = certificate.PublicKey.Key as RSA;
            if (key == null)
                return false;
            var publisher = RSA.Create();
            publisher.FromXmlString(PublisherPublicKey);
            var expected = publisher.ExportParameters(false);
            var actual = key.ExportParameters(false);
            return expected.Modulus.SequenceEqual(actual.Modulus) && expected.Exponent.SequenceEqual(actual.Exponent);
        }

        private static LicenseInfo ReadLicenseInfo(XmlElement root)
        {
            LicenseType licenseType;
            // The parse is case-sensitive, so "standard" is rejected, while "StandardLicense"
            // gives Standard.
            if (!Enum.TryParse(root.GetAttribute("Type"), out licenseType))
                throw new FormatException("Unknown licence type.");
            // A missing attribute comes back as an empty string, which is read below as no expiry.
            var expiration = root.GetAttribute("ExpirationDate");
            // Only direct Module children of the root, and direct SystemObject children of each
            // module, are read. A missing Granted or Code attribute is an empty string, so its
            // parse throws FormatException.
            var modules = root.ChildNodes.OfType<XmlElement>().Where(element => element.Name == "Module")
                .Select(module => new LicenseModule(module.GetAttribute("Name"), bool.Parse(module.GetAttribute("Granted")),
                    module.ChildNodes.OfType<XmlElement>().Where(element => element.Name == "SystemObject")
                        .Select(element => short.Parse(element.GetAttribute("Code"), CultureInfo.InvariantCulture)).ToList()))
                .ToList();
            var limits = new Dictionary<string, int>();
            // When an Object name repeats, the last Count read is kept.
            foreach (var limit in root.ChildNodes.OfType<XmlElement>().Where(element => element.Name == "Limit"))
                limits[limit.GetAttribute("Object")] = int.Parse(limit.GetAttribute("Count"), CultureInfo.InvariantCulture);
            return new LicenseInfo(licenseType, root.GetAttribute("LicensedTo"),
                expiration.Length == 0 ? (DateTime?)null : DateTime.ParseExact(expiration, "yyyy-MM-dd", CultureInfo.InvariantCulture),
                modules, limits);
        }
    }
}
