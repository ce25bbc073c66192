/*
 * Static helpers that convert strings with Base64, DES, Triple DES and MD5 using the .NET
 * cryptography classes. Encrypted results are returned as Base64 text, and the decrypt methods
 * reverse that. The MD5 methods return hex digests. Key and IV strings are turned into bytes with
 * ASCII, so their lengths must match what each cipher accepts.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;
using System.IO.Compression;
public class EncryptFile
{
    public EncryptFile()
    {
    }
    
   
    /// <summary>
    /// Uses UTF-8, so abc becomes YWJj, and Base64Decrypt with the same encoding restores it.
    /// </summary>
    public static string Base64Encrypt(string input)
    {
        return Base64Encrypt(input, new System.Text.UTF8Encoding());
    }
    public static string Base64Encrypt(string input, Encoding encode)
    {
        return Convert.ToBase64String(encode.GetBytes(input));
    }
    #region Base64解密
    /// <summary>
    /// Base64解密，采用utf8编码方式解密
    /// </summary>
    /// <param name="input">待解密的密文</param>
    /// <returns>解密后的字符串</returns>
    public static string Base64Decrypt(string input)
    {
        return Base64Decrypt(input, new System.Text.UTF8Encoding());
    }
    /// <summary>
    /// Base64解密
    /// </summary>
    /// <param name="input">待解密的密文</param>
    /// <param name="encode">解密采用的编码方式，注意和加密时采用的方式一致</param>
    /// <returns>解密后的字符串</returns>
    public static string Base64Decrypt(string input, Encoding encode)
    {
        // Throws FormatException when the input is not valid Base64; nothing is caught here.
        return encode.GetString(Convert.FromBase64String(input));
    }
    #endregion
    public static string DESEncryptForKey(string data, string key, string iv)
    {
        // DES needs an 8-byte key and IV, so key and iv must each be 8 ASCII characters or
        // creating the encryptor throws.
        byte[] bKey = System.Text.Encoding.ASCII.GetBytes(key);
        byte[] bIV = System.Text.Encoding.ASCII.GetBytes(iv);

        DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
        MemoryStream msEncrypt = new MemoryStream();
        CryptoStream csEncrypt = new CryptoStream(msEncrypt, cryptoProvider.CreateEncryptor(bKey, bIV), CryptoStreamMode.Write);
        // Writes data as UTF-8 into the cipher stream, using the provider's default CBC mode and
        // PKCS7 padding.
        StreamWriter swEncrypt = new StreamWriter(csEncrypt);
        swEncrypt.Write(data);
        swEncrypt.Flush();
        // FlushFinalBlock pads and writes the last block. Without it the output would lack its
        // final bytes and could not be decrypted.
        csEncrypt.FlushFinalBlock();
        swEncrypt.Flush();
        // GetBuffer returns the whole internal buffer, so the stream length limits the Base64 text
        // to the bytes actually written.
        return Convert.ToBase64String(msEncrypt.GetBuffer(), 0, (int)msEncrypt.Length);
    }
    /// <summary>
    /// 解密
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public static string DESDecryptForKey(string data, string key, string iv)
    {
        byte[] bKey = Encoding.ASCII.GetBytes(key);
        byte[] bIV = Encoding.ASCII.GetBytes(iv);
        byte[] byEnc;

        try
        {
            // Only a Base64 format error returns null. A wrong key or bad padding throws later,
            // inside ReadToEnd.
            byEnc = Convert.FromBase64String(data);
        }
        catch
        {
            return null;
        }
        DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
        MemoryStream msEncrypt = new MemoryStream(byEnc);
        CryptoStream csEncrypt = new CryptoStream(msEncrypt, cryptoProvider.CreateDecryptor(bKey, bIV), CryptoStreamMode.Read);
        StreamReader srEncrypt = new StreamReader(csEncrypt);
        return srEncrypt.ReadToEnd();
    }
    
    /// <summary>
    /// MD5字符加密
    /// </summary>
    /// <param name="s_Str">待加密字符串</param>
    /// <returns>加密后的字符串</returns>
    public static string MD5EncryptNormal(string s_Str)
    {
        return MD5EncryptNormal(s_Str, new System.Text.ASCIIEncoding());
    }
    /// <summary>
    /// MD5字符串加密
    /// </summary>
    /// <param name="input">待加密字符串</param>
    /// <param name="encode">字符编码集</param>
    /// <returns>加密后的字符串</returns>
    public static string MD5EncryptNormal(string input, Encoding encode)
    {
        MD5 _md5 = new MD5CryptoServiceProvider();
        byte[] _dataMd5 = _md5.ComputeHash(encode.GetBytes(input));
        // Each byte is written as lower-case hex padded to two digits, so 0x0a gives 0a and the
        // 16-byte hash gives 32 characters. The one-argument overload encodes as ASCII, so
        // non-ASCII characters become question marks before hashing.
        StringBuilder sb = new StringBuilder(32);
        for (int i = 0; i < _dataMd5.Length; i++)
        {
            sb.Append(_dataMd5[i].ToString("x").PadLeft(2, '0'));
        }
        return sb.ToString();
    }
    /// <summary>
    /// MD5数据流加密
    /// </summary>
    /// <param name="stream">待加密数据流，如文件流</param>
    /// <returns>加密后的字符串</returns>
    public static string MD5EncryptStream(Stream stream)
    {
        MD5 md5 = MD5.Create();
        // Hashes from the stream's current position to its end, so a stream already read partway
        // gives the hash of the rest only.
        byte[] hash = md5.ComputeHash(stream);
        StringBuilder sb = new StringBuilder();

        foreach (byte b in hash)
        {
            sb.Append(b.ToString("x2"));
        }
        return sb.ToString();
    }

    /// <summary>
    /// 返回十六位长度的MD5
    /// </summary>
    /// <param name="s_Str"></param>
    /// <param name="encode"></param>
    /// <returns></returns>
    public static string MD5EncryptBack16(string s_Str,System.Text.Encoding encode)
    {
        MD5 md5 = new MD5CryptoServiceProvider();
        // Keeps bytes 4 to 11 of the hash, which BitConverter writes as upper-case hex; removing
        // the dashes leaves 16 characters.
        return BitConverter.ToString(md5.ComputeHash(encode.GetBytes(s_Str)), 4, 8).Replace("-", "");
    }
    /// <summary>
    /// 3DES加密
    /// </summary>
    /// <param name="s_Str">待加密字符串</param>
    /// <returns>加密后的字符串</returns>
    public static string MD5EncryptFileForKey(string s_Str, string EncryptKeys)
    {
        // Uses Triple DES in ECB mode with PKCS7 padding and no IV, so the key must be 16 or 24
        // ASCII characters. The UTF-8 bytes of s_Str are encrypted and returned as Base64.
        TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
        des.Key = System.Text.Encoding.ASCII.GetBytes(EncryptKeys);
        des.Mode = System.Security.Cryptography.CipherMode.ECB;
        des.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
        ICryptoTransform DESEncrypt = des.CreateEncryptor();
        byte[] Buffer = System.Text.Encoding.UTF8.GetBytes(s_Str);
        return Convert.ToBase64String(DESEncrypt.TransformFinalBlock(Buffer, 0, Buffer.Length));
    }
    /// <summary>
    /// 3DES解密
    /// </summary>
    /// <param name="s_Str">加密后的字符串</param>
    /// <param name="EncryptKeys">密钥</param>
    /// <returns>解密后的字符串</returns>
    public static string MD5DeEncryptFileForKey(string s_Str, string EncryptKeys)
    {
        TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
        des.Key = System.Text.Encoding.ASCII.GetBytes(EncryptKeys);
        des.Mode = System.Security.Cryptography.CipherMode.ECB;
        des.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
        ICryptoTransform DESDecrypt = des.CreateDecryptor();
        string Result = "";
        // Bad Base64 or a decryption failure is swallowed and returns the empty string. A key of
        // the wrong length still throws earlier, when it is assigned.
        try
        {
            byte[] Buffer = Convert.FromBase64String(s_Str);
            Result = System.Text.Encoding.UTF8.GetString(DESDecrypt.TransformFinalBlock(Buffer, 0, Buffer.Length));
        }
        catch
        { }
        return Result;
    }
}
