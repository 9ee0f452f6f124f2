using System;
using System.Security.Cryptography;
using System.Text;


namespace ExcelMail.Helper
{
  public class Encrypter
  {

    #region Constructor
    public Encrypter()
    {
    }
    #endregion

    #region Encryption function
    public static string Encrypt(string plainText)
    {

      byte[] EncryptedData;

      // Create UTF8Encoding
      UTF8Encoding textConverter = new UTF8Encoding();

      // Create a MD5 to compute input hash. Its size is 128 bits.
      MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();

      // Compute input hash. Its size is 128 bits so it is suitable as a TripleDES key
      byte[] hash3Des = HashProvider.ComputeHash(textConverter.GetBytes("ENCRYPTION_KEY_PLACEHOLDER"));

      // Create a new TripleDES Service Provider (DES3)
      TripleDESCryptoServiceProvider TDESProvider = new TripleDESCryptoServiceProvider();

      // Pass our key value to the encryptor 
      TDESProvider.Key = hash3Des;

      // Set the cipher mode
      TDESProvider.Mode = CipherMode.ECB;

      // Set the padding mode
      TDESProvider.Padding = PaddingMode.PKCS7;

      // Get text to encrypt
      byte[] bytesToEncrypt = textConverter.GetBytes(plainText);

      // Perform encryption
      try
      {
        ICryptoTransform encryptor = TDESProvider.CreateEncryptor();
        // Encrypt the input array
        EncryptedData = encryptor.TransformFinalBlock(bytesToEncrypt, 0, bytesToEncrypt.Length);
      }
      catch (Exception)
      {
        return "";
      }
      finally
      {
        // Free memory and clear
        TDESProvider.Clear();
        HashProvider.Clear();
      }
      return Convert.ToBase64String(EncryptedData);
    }
    #endregion

    #region Decryption function
    public static string Decrypt(string cipher)
    {
      byte[] DecryptedData;

      // Create UTF8Encoding
      UTF8Encoding textConverter = new UTF8Encoding();

      // Create a MD5 to compute input hash. Its size is 128 bits.
      MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();

      // Compute input hash. Its size is 128 bits so it is suitable as a TripleDES key
      byte[] hash3Des = HashProvider.ComputeHash(textConverter.GetBytes("ENCRYPTION_KEY_PLACEHOLDER"));

      // Create a new TripleDES Service Provider (DES3)
      TripleDESCryptoServiceProvider TDESProvider = new TripleDESCryptoServiceProvider();

      // Pass our key value to the encryptor 
      TDESProvider.Key = hash3Des;

      // Set the cipher mode
      TDESProvider.Mode = CipherMode.ECB;

      // Set the padding mode
      TDESProvider.Padding = PaddingMode.PKCS7;

      try
      {
        if (string.IsNullOrEmpty(cipher))
        {
          return "";
        }

        // Get text to decrypt
        byte[] bytesToDecrypt = Convert.FromBase64String(cipher);

        // Create decryptor
        ICryptoTransform decryptor = TDESProvider.CreateDecryptor();
        // Decrypt the input array
        DecryptedData = decryptor.TransformFinalBlock(bytesToDecrypt, 0, bytesToDecrypt.Length);
      }
      catch (Exception)
      {
        return "";
      }
      finally
      {
        // Free memory and clear
        TDESProvider.Clear();
        HashProvider.Clear();
      }

      return textConverter.GetString(DecryptedData);
    }
    #endregion


  }
}
