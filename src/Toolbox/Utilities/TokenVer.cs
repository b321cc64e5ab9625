/*
 * Checks a signed token file against a certificate and a hardware id, and stores the token's
 * fields when it passes. The file holds the token bytes followed by a 128-byte RSA signature,
 * which is checked with SHA-1 and the certificate's public key. The token is then read in order:
 * expiry, token, a registration byte, user and hardware id. The properties change only when every
 * check passes.
 */
using System;
using System.IO;

using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;


namespace Toolbox.Utilities
{
    public class TokenVer
    {

        string expiry = "";
        string token = "";
        string user = "";
        byte byteRegField;
        public byte RegField { get { return this.byteRegField; } }
        public string ExpiryDate { get { return expiry; } }
        public string Token { get { return token; } }
        public string User { get { return user; } }

        /// <summary>
        /// Returns false for a bad signature, an empty hardware id, a hardware id that does not
        /// match, or any exception.
        /// </summary>
        public bool Verify(string tokenfilepath, Byte[] certdata, string hardwareid)
        {
            try
            {
                //read the signed token and its trailing signature
                FileStream fsSignedFile = File.OpenRead(tokenfilepath);
                // A file shorter than 128 bytes gives a negative array size, which throws and
                // returns false.
                byte[] token = new byte[fsSignedFile.Length - 128];
                fsSignedFile.Read(token, 0, (int)(fsSignedFile.Length - 128));
                byte[] tokensignature = new byte[128];
                fsSignedFile.Read(tokensignature, 0, 128);
                fsSignedFile.Close();

                // The certificate bytes are loaded with an empty password.
                X509Certificate2 client_cert = new X509Certificate2(certdata, "");
                RSACryptoServiceProvider RSAprov = new RSACryptoServiceProvider();
                if (hardwareid.Length <= 0)
                {
                    return false;
                }
                RSAprov.FromXmlString(client_cert.PublicKey.Key.ToXmlString(false));


                //verification of digital signature           
                if (RSAprov.VerifyData(token, new SHA1CryptoServiceProvider(), tokensignature))
                {
                    BinaryReader br = new BinaryReader(new MemoryStream(token));
                    //reading token
                    Int16 len = br.ReadInt16();
                    string _expiry = new string(br.ReadChars(len));
                    len = br.ReadInt16();
                    string _token = new string(br.ReadChars(len));
                    len = br.ReadInt16();
                    byte _reg = br.ReadByte();
                    len = br.ReadInt16();
                    string _user = new string(br.ReadChars(len));
                    len = br.ReadInt16();
                    string _libhardwareid = new string(br.ReadChars(len));
                    // This is an ordinal, case-sensitive comparison of the whole id.
                    if (hardwareid.Equals(_libhardwareid))
                    {
                        this.user = _user;
                        this.token = _token;
                        this.expiry = _expiry;
                        this.byteRegField = _reg;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
            return true;
        }

       
    }
}
