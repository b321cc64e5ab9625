/*
 * Checks that TokenVer.Verify refuses bad input. Each test writes a temporary token file with the
 * fields Verify reads and a 128-byte tail that is not their signature. It pairs the file with a
 * freshly generated self-signed certificate. The first test captures console output to tell a
 * signature refusal from a caught exception. The second test covers an empty hardware id and a
 * missing file.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Toolbox.Utilities;
using Xunit;

namespace Toolbox.Tests
{
    public class TokenVerTests
    {
        /// <summary>
        /// The same value goes into the token and to Verify, so the hardware ids match and only the
        /// signature is wrong.
        /// </summary>
        private const string HardwareId = "HW-1";

        [Fact]
        public void Verify_RefusesATokenWhoseSignatureDoesNotMatch()
        {
            string path = WriteUnsignedToken();
            StringWriter console = new StringWriter();
            TextWriter previous = Console.Out;
            TokenVer tokenVer = new TokenVer();
            bool verified;
            // Restored in the finally block, so other tests' output is not captured even if Verify
            // throws.
            Console.SetOut(console);
            try
            {
                verified = tokenVer.Verify(path, MakeCertificate(), HardwareId);
            }
            finally
            {
                Console.SetOut(previous);
                File.Delete(path);
            }

            Assert.False(verified);
            // A refused token leaves these properties empty.
            Assert.Equal("", tokenVer.User);
            Assert.Equal("", tokenVer.Token);
            Assert.Equal("", tokenVer.ExpiryDate);
            // Verify writes an exception's message here: none means the signature check refused.
            Assert.Equal("", console.ToString());
        }

        [Fact]
        public void Verify_RefusesAnEmptyHardwareIdAndAMissingFile()
        {
            string path = WriteUnsignedToken();
            try
            {
                // The file exists and is readable here, so the refusal comes from the empty
                // hardware id.
                Assert.False(new TokenVer().Verify(path, MakeCertificate(), ""));
            }
            finally
            {
                File.Delete(path);
            }
            // The file was deleted above, so this call finds no file.
            Assert.False(new TokenVer().Verify(path, MakeCertificate(), HardwareId));
        }

        // A 1024-bit RSA key, so that a signature is the 128 bytes the token file ends with.
        private static byte[] MakeCertificate()
        {
            using (RSA rsa = RSA.Create(1024))
            {
                CertificateRequest request = new CertificateRequest("CN=Toolbox test", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                using (X509Certificate2 certificate = request.CreateSelfSigned(DateTimeOffset.Now, DateTimeOffset.Now.AddDays(1)))
                {
                    return certificate.Export(X509ContentType.Cert);
                }
            }
        }

        // The fields as Verify reads them, then 128 bytes that are not their signature.
        private static string WriteUnsignedToken()
        {
            string path = Path.GetTempFileName();
            using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
            {
                WriteField(writer, "2030-01-01");
                WriteField(writer, "TOKEN");
                writer.Write((short)1);
                writer.Write((byte)1);
                WriteField(writer, "user");
                WriteField(writer, HardwareId);
                writer.Write(new byte[128]);
            }
            return path;
        }

        /// <summary>
        /// A 16-bit length, then the characters, which BinaryWriter's default UTF-8 encoding writes
        /// as one byte each for these ASCII values. For example, "HW-1" becomes 2 length bytes and
        /// 4 character bytes.
        /// </summary>
        private static void WriteField(BinaryWriter writer, string value)
        {
            writer.Write((short)value.Length);
            writer.Write(value.ToCharArray());
        }
    }
}
