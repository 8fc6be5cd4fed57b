using System;
using System.Security.Cryptography;

namespace LanraRel.Security
{
    /// <summary>
    /// Used to encrypt and decrypt strings for EBis communications. A very handy 
    /// static class that can be used throughout the application.
    /// </summary>
	public class EBisEncryption
	{

		/// <summary>
		/// Constructs a new EBis encryption routine
		/// </summary>
		public EBisEncryption()
		{
		}

        /// <summary>
        /// Does the actual work of encrypting or decrypting the EBis string.
        /// </summary>
        /// <param name="Encrypt">Whether or not you wish to encrypt the string or to decrypt it.</param>
        /// <param name="StringToWrite">The string you want encrypted or decrypted</param>
        /// <param name="Password">a cipher key (password)</param>
        /// <param name="TextEncoding">how the text is turned into bytes; ASCII when not given (the licence codes depend on it)</param>
        /// <returns>Returns an encrypted or decrypted string based on the parameters given</returns>
        public static string DoActualWork(bool Encrypt, string StringToWrite, string Password, System.Text.Encoding TextEncoding = null)
        {
            try
            {
                byte[] key;
                string result;

                // Compute the MD5 hash of the password string for the secret key...basically transform the key to something we can use for reading
                key = new MD5CryptoServiceProvider().ComputeHash(System.Text.Encoding.ASCII.GetBytes(Password));


                TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
                des.Key = key;
                des.Mode = CipherMode.ECB;

                if (Encrypt)
                {
                    byte[] buff = (TextEncoding ?? System.Text.Encoding.ASCII).GetBytes(StringToWrite);
                    result = Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(buff,
                        0, buff.Length));
                }
                else
                {
                    byte[] buff = Convert.FromBase64String(StringToWrite);
                    result = (TextEncoding ?? System.Text.Encoding.ASCII).GetString(
                        des.CreateDecryptor().TransformFinalBlock(buff, 0, buff.Length));
                }

                des = null;
                return result;
            }
            catch (Exception ex)
            {
                // if we dont create our own error package we get confused when trying to create a new connection string
                throw new ApplicationException(ex.Message, ex.InnerException);
            }
        }


	}
}
