using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace CalreRio.Portals.Data.Helpers
{
    public static class GenericMethods
    {
        /// <summary>
        /// TripleDES (ECB, PKCS7) of Base64 text into UTF-8; the key is appSettings "SecurityKey"
        /// in UTF-8, MD5-hashed when useHashing.
        /// </summary>
        public static string Decrypt(string cipherText, bool useHashing)
        {
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            byte[] key = Encoding.UTF8.GetBytes(ConfigurationManager.AppSettings["SecurityKey"]);

            if (useHashing)
            {
                using (MD5 md5 = MD5.Create())
                {
                    key = md5.ComputeHash(key);
                }
            }

            using (TripleDES tripleDes = TripleDES.Create())
            {
                tripleDes.Key = key;
                tripleDes.Mode = CipherMode.ECB;
                tripleDes.Padding = PaddingMode.PKCS7;

                using (ICryptoTransform decryptor = tripleDes.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length));
                }
            }
        }

        /// <summary>
        /// The message's text, empty when there is no such message.
        /// </summary>
        public static string getMessagesFromID(int id)
        {
            return Convert.ToString(Db.Scalar("SELECT text FROM messages WHERE message_id = @id", "@id", id));
        }
    }
}
