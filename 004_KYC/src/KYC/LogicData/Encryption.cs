/*
 * Encrypts strings and files with Rijndael, using a key and IV derived from a password stored
 * under HKEY_LOCAL_MACHINE. Each cipher method fetches that password through GetPasswdString,
 * salts it with the ASCII digits of its length, and draws 32 key bytes and then 16 IV bytes from
 * one PasswordDeriveBytes. EncryptString pairs with DecryptString, and EncryptFile with
 * DecryptFile, only while the stored password stays unchanged. On first use the registry key is
 * created and seeded with a fixed value.
 */
using System;
using System.Security.Cryptography;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace KYC.LogicData
{
    public class Encryption
    {
        public Encryption()
        {
        }
        public static string EncryptString(string InputText)
        {
            RijndaelManaged rijndaelCipher = new RijndaelManaged();
            string Password = GetPasswdString();

            byte[] PlainText = System.Text.Encoding.Unicode.GetBytes(InputText);
            // The salt is the password length written as decimal text; for example, a 10-character
            // password gives the two bytes of "10". The other three cipher methods compute it the
            // same way, and must keep doing so.
            byte[] Salt = System.Text.Encoding.ASCII.GetBytes(Password.Length.ToString());

            PasswordDeriveBytes SecretKey = new PasswordDeriveBytes(Password, Salt);
            // The key must be drawn before the IV from the same instance, because each GetBytes
            // call continues one derived stream. Swapping the two calls changes both values and
            // breaks decryption of existing data.
            ICryptoTransform Encryptor = rijndaelCipher.CreateEncryptor(SecretKey.GetBytes(32), SecretKey.GetBytes(16));

            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, Encryptor, CryptoStreamMode.Write);

            cryptoStream.Write(PlainText, 0, PlainText.Length);
            cryptoStream.FlushFinalBlock();

            byte[] CipherBytes = memoryStream.ToArray();

            memoryStream.Close();
            cryptoStream.Close();

            // The ciphertext is Base64 encoded so it can be stored as text. The input was encoded
            // as UTF-16, and DecryptString decodes it the same way.
            string EncryptedData = Convert.ToBase64String(CipherBytes);
            return EncryptedData;
        }
        public static string DecryptString(string InputText)
        {
            RijndaelManaged rijndaelCipher = new RijndaelManaged();
            string Password = GetPasswdString();

            byte[] EncryptedData = Convert.FromBase64String(InputText);
            byte[] Salt = System.Text.Encoding.ASCII.GetBytes(Password.Length.ToString());

            PasswordDeriveBytes SecretKey = new PasswordDeriveBytes(Password, Salt);
            ICryptoTransform Decryptor = rijndaelCipher.CreateDecryptor(SecretKey.GetBytes(32), SecretKey.GetBytes(16));

            MemoryStream memoryStream = new MemoryStream(EncryptedData);
            CryptoStream cryptoStream = new CryptoStream(memoryStream, Decryptor, CryptoStreamMode.Read);

            // Padded ciphertext is never shorter than its plaintext, so a buffer the size of the
            // ciphertext is large enough. DecryptedCount then limits decoding to the bytes
            // actually produced.
            byte[] PlainText = new byte[EncryptedData.Length];

            int DecryptedCount = cryptoStream.Read(PlainText, 0, PlainText.Length);

            memoryStream.Close();
            cryptoStream.Close();

            string DecryptedData = System.Text.Encoding.Unicode.GetString(PlainText, 0, DecryptedCount);

            return DecryptedData;
        }
        /// <summary>
        /// Opens the product subkey read-only. If the subkey is missing, it is created, the
        /// constant is written under the upper-cased value name, and the same constant is returned,
        /// so later calls read back what the first call used. If the subkey exists but the value
        /// does not, GetValue yields null and so does this method.
        /// </summary>
        private static string GetPasswdString()
        {
            string productName = Utilities.DecodeBase64Unicode("UwBPAEYAVABXAEEAUgBFAFwA") + Application.ProductName.ToUpper();
            RegistryKey localMachine = Registry.LocalMachine;
            RegistryKey productKey = localMachine.OpenSubKey(productName);
            string ValueName = Utilities.DecodeBase64Unicode("RQBuAGsAZQB5AA==");
            if (productKey == null)
            {
                RegistryKey newProductKey = localMachine.CreateSubKey(productName);
                newProductKey.SetValue(ValueName.ToUpper(), Utilities.DecodeBase64Unicode("QgAyADUAMwA3ADMAOQA1ADEAQQAxADIAOQBBAEMAOABDAEMAOABGAEQANwAwADcAMABFADUANQAwADcAMABEAEEAMwAxADAAQQA4ADYANQA0AEMARABEADIAQgA4ADMARQAwAEQANQAzADMARQBCAEYAQQA0ADQAOQA0ADMANwA="));
                return Utilities.DecodeBase64Unicode("QgAyADUAMwA3ADMAOQA1ADEAQQAxADIAOQBBAEMAOABDAEMAOABGAEQANwAwADcAMABFADUANQAwADcAMABEAEEAMwAxADAAQQA4ADYANQA0AEMARABEADIAQgA4ADMARQAwAEQANQAzADMARQBCAEYAQQA0ADQAOQA0ADMANwA=");
            }
            else
            {
                try
                {
                    return (string)productKey.GetValue(ValueName.ToUpper());
                }
                catch
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Unlike the string methods, these are instance members. outName is created or overwritten
        /// before any input is read.
        /// </summary>
        internal void EncryptFile(String inName, String outName)
        {
            RijndaelManaged rijndaelCipher = new RijndaelManaged();
            string Password = GetPasswdString();

            FileStream fin = new FileStream(inName, FileMode.Open, FileAccess.Read);
            FileStream fout = new FileStream(outName, FileMode.Create, FileAccess.Write);

            byte[] Salt = System.Text.Encoding.ASCII.GetBytes(Password.Length.ToString());

            PasswordDeriveBytes SecretKey = new PasswordDeriveBytes(Password, Salt);
            ICryptoTransform Encryptor = rijndaelCipher.CreateEncryptor(SecretKey.GetBytes(32), SecretKey.GetBytes(16));

            CryptoStream cryptostream = new CryptoStream(fout, Encryptor, CryptoStreamMode.Write);

            int data;


            while ((data = fin.ReadByte()) != -1)
                cryptostream.WriteByte((byte)data);
            // Closing the CryptoStream writes the final padded block into fout, so it has to
            // happen before fout is closed.
            cryptostream.Close();

            fin.Close();
            fout.Close();
        }
        internal void DecryptFile(String inName, String outName)
        {
            RijndaelManaged rijndaelCipher = new RijndaelManaged();
            string Password = GetPasswdString();
            FileStream fin = new FileStream(inName, FileMode.Open, FileAccess.Read);
            FileStream fout = new FileStream(outName, FileMode.Create, FileAccess.Write);

            byte[] Salt = System.Text.Encoding.ASCII.GetBytes(Password.Length.ToString());
            PasswordDeriveBytes SecretKey = new PasswordDeriveBytes(Password, Salt);
            ICryptoTransform Decryptor = rijndaelCipher.CreateDecryptor(SecretKey.GetBytes(32), SecretKey.GetBytes(16));
            CryptoStream cryptostream = new CryptoStream(fin, Decryptor, CryptoStreamMode.Read);

            int data;
            // The finally block closes both files even when decryption throws, for example on a
            // padding mismatch when the file was encrypted under another password.
            try
            {
                while ((data = cryptostream.ReadByte()) != -1)
                    fout.WriteByte((byte)data);

                cryptostream.Close();
            }
            finally
            {
                fout.Close();
                fin.Close();
            }

        }
    }
}
