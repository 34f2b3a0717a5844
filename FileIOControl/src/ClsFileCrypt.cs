// ****************************************************************************
//  変更日：2016/04/20
//  変更履歴：新規作成
// ****************************************************************************
using System;
using System.IO;
using System.Security.Cryptography;

namespace FileIOControl
{
    /// <summary>
    /// Encrypts and decrypts whole files with AES, storing the 16-byte IV in front of the
    /// ciphertext so that DecryptFile can recover it with only the password.
    /// </summary>
    public static class ClsFileCrypt
    {
        /// <summary>
        /// バイナリファイルを暗号化する
        /// </summary>
        /// <param name="infilepath">暗号化前ファイルのフルパス</param>
        /// <param name="outfilepath">暗号化後ファイルのフルパス</param>
        /// <param name="password">キーに変換するパスワード</param>
        /// <returns>戻り値（true：Success/false：Failure）</returns>
        public static bool EncryptFile(string infilepath, string outfilepath, string password)
        {
            int dataCount;

            bool Success = false;
            // Input is copied through a 1024-byte buffer, so a 2500-byte file is read as chunks of
            // 1024, 1024 and 452 bytes.
            byte[] readData = new byte[1024];

            AesCryptoServiceProvider aes = new AesCryptoServiceProvider();
            // If CommonControl.Common.InitAes, given the password, returns false, the provider is
            // disposed and false is returned before any file is opened.
            if (CommonControl.Common.InitAes(password, ref aes) == false)
            {
                aes.Dispose();
                return Success;
            }
            // A new random IV is generated on every call, so encrypting the same file twice with
            // the same password gives different output.
            aes.GenerateIV();
            byte[] iv = aes.IV;

            try
            {
                using (FileStream readFs = new FileStream(infilepath, FileMode.Open, FileAccess.Read))
                {
                    using (FileStream writeFs = new FileStream(outfilepath, FileMode.Create, FileAccess.Write))
                    {
                        using (ICryptoTransform encryptor = aes.CreateEncryptor())
                        {
                            // Disposing cs at the end of this block writes the final encrypted
                            // block; Success is set only after all the using blocks have closed.
                            using (CryptoStream cs = new CryptoStream(writeFs, encryptor, CryptoStreamMode.Write))
                            {
                                // The IV goes straight to writeFs, not through cs, so it is stored
                                // unencrypted as the first 16 bytes. It must be written before the
                                // first cs.Write, because cs then starts appending ciphertext to
                                // the same stream.
                                writeFs.Write(iv, 0, 16);
                                while ((dataCount = readFs.Read(readData, 0, readData.Length)) > 0)
                                {
                                    cs.Write(readData, 0, dataCount);
                                }
                            }
                        }
                    }
                }
                Success = true;
            } catch (Exception ex)
            {
                CommonControl.Common.Errmsg = ex.Message;
                CommonControl.Common.SetLastError();
            }

            aes.Dispose();
            return Success;
        }

        /// <summary>
        /// バイナリファイルを復号化する
        /// </summary>
        /// <param name="infilepath">復号化前ファイルのフルパス</param>
        /// <param name="outfilepath">復号化後ファイルのフルパス</param>
        /// <param name="password">キーに変換するパスワード</param>
        /// <returns>戻り値（true：Success/false：Failure）</returns>
        public static bool DecryptFile(string infilepath, string outfilepath, string password)
        {
            int dataCount;

            bool Success = false;
            byte[] readData = new byte[1024];

            AesCryptoServiceProvider aes = new AesCryptoServiceProvider();
            if (CommonControl.Common.InitAes(password, ref aes) == false)
            {
                aes.Dispose();
                return Success;
            }
            byte[] iv = new byte[16];

            try
            {
                using (FileStream readFs = new FileStream(infilepath, FileMode.Open, FileAccess.Read))
                {   
                    // These first 16 bytes are the IV written by EncryptFile. Reading them also
                    // moves the stream to the start of the ciphertext, and the IV is assigned
                    // before CreateDecryptor so that the transform uses it.
                    readFs.Read(iv, 0, 16);
                    aes.IV = iv;
                    // The output file is created before decryption starts. When decryption throws,
                    // for example because the key is wrong, the catch returns false after the file
                    // has already been created.
                    using (FileStream writeFs = new FileStream(outfilepath, FileMode.Create, FileAccess.Write))
                    {
                        using (ICryptoTransform encryptor = aes.CreateDecryptor())
                        {
                            using (CryptoStream cs = new CryptoStream(writeFs, encryptor, CryptoStreamMode.Write))
                            {
                                while ((dataCount = readFs.Read(readData, 0, readData.Length)) > 0)
                                {
                                    cs.Write(readData, 0, dataCount);
                                }
                            }
                        }
                    }
                }
                Success = true;
            } catch (Exception ex)
            {
                CommonControl.Common.Errmsg = ex.Message;
                CommonControl.Common.SetLastError();
            }

            aes.Dispose();
            return Success;
        }
    }
}
