/*
 * Checks two helpers from quaridex.HelperClasses: the ToSha256Hash string extension against a
 * fixed Base64 digest of "abc", and TSECheckQR.Verify against QR strings signed inside the test.
 * The theory generates a fresh P-256 key pair, has the non-public BuildDataToVerify build the
 * bytes to sign, and signs them with SHA-256withECDSA. It then joins the fields into the
 * semicolon-separated QR layout, ending with the Base64 signature and the Base64 DER-encoded
 * public key.
 */
using System;
using System.Reflection;
using Org.BouncyCastle.Asn1.Sec;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using quaridex.HelperClasses;
using Support.Extensions;
using Xunit;

namespace quaridex.Tests
{
    public class DeviceTests
    {
        [Fact] // the name says SHA-256; it hashed with SHA-1
        public void ToSha256HashIsSha256()
            => Assert.Equal("ungWv48Bz+pBQUDeXa4iI7ADYaOWF3qctBD/YfIAFa0=", "abc".ToSha256Hash());

        // A TSE QR code (V0;client;type;data;tx;counter;start;end;algo;timeformat;serial;signature;key) verifies
        // only when the signature covers its own fields.
        [Theory]
        [InlineData("Beleg^10.00_0.00_0.00_0.00_0.00^10.00:Bar", true)]
        [InlineData("Beleg^99.00_0.00_0.00_0.00_0.00^99.00:Bar", false)]
        public void TseQrCodeVerifiesOnlyItsSignedData(string processData, bool expected)
        {
            var gen = new ECKeyPairGenerator();
            gen.Init(new ECKeyGenerationParameters(SecObjectIdentifiers.SecP256r1, new SecureRandom()));
            var keys = gen.GenerateKeyPair();
            const string end = "2026-12-13T10:00:05+01:00", serial = "0A1B2C3D";
            // Reflection reaches the non-public static builder, which always receives the 10.00
            // process data, so the signature matches only the first theory row.
            var signed = (byte[])typeof(TSECheckQR).GetMethod("BuildDataToVerify", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { "KASSE1", System.Text.Encoding.ASCII.GetBytes("Beleg^10.00_0.00_0.00_0.00_0.00^10.00:Bar"),
                    "Kassenbeleg-V1", 42, serial, "SHA256withECDSA", 117, "unixTime", DateTime.ParseExact(end, "yyyy-MM-dd'T'HH:mm:sszzz", null) });
            var signer = SignerUtilities.GetSigner("SHA-256withECDSA");
            signer.Init(true, keys.Private);
            signer.BlockUpdate(signed, 0, signed.Length);
            var key = SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(keys.Public).GetDerEncoded();
            // 42 fills tx and 117 fills counter, the same values given to the builder in a
            // different argument order; only processData differs between the two rows.
            var qr = string.Join(";", "V0", "KASSE1", "Kassenbeleg-V1", processData, "42", "117", "2026-12-13T10:00:00+01:00", end,
                "SHA256withECDSA", "unixTime", serial, Convert.ToBase64String(signer.GenerateSignature()), Convert.ToBase64String(key));
            Assert.Equal(expected, TSECheckQR.Verify(qr));
        }
    }
}
