/*
 * Keeps one process-wide error message and gives helpers for Base64 AES string encryption and
 * deep-copying objects. Each SetLastError overload overwrites the shared BuildMes field, taking
 * the text from Errmsg, from a Windows system error code, or from an ItgMsgMap template.
 * GetLastErrorMesssage returns whichever text was written last. EncryptStr and DecryptStr set up
 * their cipher through InitAes, and they and ClsCopy report failure by returning false after
 * storing the exception text through Errmsg and SetLastError().
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace CommonControl
{
    public static class Common
    {
        /// <summary>
        /// FormatMessageAで使われる
        /// </summary>
        private const uint FORMAT_MESSAGE_FROM_SYSTEM = 4096;//0x00001000

        /// <summary>
        /// AESの初期化ベクトル
        /// </summary>
        private const string AesIV = @"!FISHING#LURE128";

        /// <summary>
        /// 変換後AES鍵最大文字数
        /// </summary>
        private const int MaxPwdLen = 16;

        /// <summary>
        /// ログ明細情報の見出し（操作後・操作前・PDFパスワード・出力ファイル）
        /// </summary>
        public const string TIT_ITEM = "[ITEM]";
        public const string TIT_BEFR = "[BEF]";
        public const string TIT_KEY = "[KEY]";
        public const string TIT_OFILE = "[OFILE]";

        /// <summary>
        /// ログ明細情報の区切文字(カンマ)
        /// </summary>
        public const string TIT_COMA = ",";
        /// <summary>
        /// Character form of TIT_COMA, for APIs such as string.Split that take a char separator.
        /// </summary>
        public const char SP_COMA = ',';

        /// <summary>
        /// 表示モード：個人・法人番号の両方（区分による絞込みなし）
        /// </summary>
        public const int KBF_KANJ = 2;

        /// <summary>
        /// ログ検索の最大表示件数
        /// </summary>
        public const int MAX_DSPLN = 1000;

        /// <summary>
        /// 任意メッセージ用辞書
        /// 置換する文字列は<N>にて指定
        /// </summary>
        public static ReadOnlyDictionary<ushort, string> ItgMsgMap = new ReadOnlyDictionary<ushort, string>(
            new Dictionary<ushort, string>()
            {
                {0x0001, "ログインしました。"},
                {0x0002, "システム設定値を変更しました。"},
                {0x0003, "<0>"},
                {0x0004, "<0>"},
                {0x0005, "<0>"},
                {0x0006, "<0>"},
                {0x0007, "<0>,<1>"},
                {0x0008,"ログアウトしました。"},

                {0x00000009,"<0>がnull又は空値です。"},
                {0x0000000A,"<0>が<1>文字以上です。"},

                {0x0000000B,"<0>の操作を開始しました。"},
                {0x0000000C,"指定したファイル '<0>' はPDF形式ではありません。"},
                {0x0000000D,"指定したファイル '<0>' はパスワード設定済みです。"},
                {0x0000000E,"ファイル '<0>' が見つかりませんでした。"},
                {0x0000000F,"指定したファイル '<0>' はセキュリティ設定がされています。"}
            });
        /// <summary>
        /// Holds the text that GetLastErrorMesssage returns, shared by every caller; each
        /// SetLastError overload replaces it, so only the latest message survives.
        /// </summary>
        private static string BuildMes = "";

        /// <summary>
        /// [DLL公開] DLL内エラー文字列
        /// </summary>
        public static string Errmsg { private get; set; } = ""; //DLL内エラー文字列

        /// <summary>
        /// エラーメッセージ取得
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "FormatMessage")]
        static extern uint FormatMessage
            (uint dwFlags, IntPtr lpSource,
            uint dwMessageId, uint dwLanguageId,
            [Out]StringBuilder lpBuffer, int nSize,
            IntPtr Arguments);

        /// <summary>
        /// [DLL公開] エラーメッセージ設定（事前に設定している文字列から設定）
        /// </summary>
        public static void SetLastError()
        {
            // Errmsg has a private getter, so outside code must assign Errmsg first and then call
            // this overload to make the text readable through GetLastErrorMesssage.
            BuildMes = Errmsg;
        }

        /// <summary>
        /// [DLL公開] エラーメッセージ設定(システムコールエラー)
        /// </summary>
        /// <param name="errcd">システムコールエラーコード</param>
        public static void SetLastError(int errcd)
        {
            // FormatMessage writes at most this capacity, 1024 characters, so nSize is taken from
            // it.
            StringBuilder sb = new StringBuilder(1024);
            // Flag 0x1000 looks the code up in the system message table, and language 0 lets
            // Windows pick the language.
            FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero,
            (uint)errcd, 0, sb, sb.Capacity, IntPtr.Zero);
            BuildMes = sb.ToString();
        }

        /// <summary>
        /// [DLL公開] エラーメッセージ設定(任意メッセージ)
        /// </summary>
        /// <param name="key">メッセージキー
        /// 　　　数値メッセージID(例:1はエラーID0x000001)</param>
        public static void SetLastError(ushort key, string addstr = "")
        {
            int i = 0;
            string[] value = new string[] { };

            // addstr must not be null, since its Length is read; an empty string leaves the
            // placeholders unreplaced.
            if (addstr.Length > 0)
            {
                value = addstr.Split(',');
            }
            // TryGetValue writes straight into BuildMes, so an unknown key is replaced by the
            // asterisk string, which has no placeholders.
            if (!ItgMsgMap.TryGetValue(key, out BuildMes))
            {
                BuildMes = "*********************";
            }
            // Each comma-separated piece fills the placeholder with its index, for example key
            // 0x000A with "パスワード,16" gives "パスワードが16文字以上です。".
            foreach (var item in value)
            {
                BuildMes = BuildMes.Replace("<" + i.ToString() + ">", item);
                i += 1;
            }
        }

        /// <summary>
        /// [DLL公開] エラーメッセージ取得
        /// </summary>
        /// <returns></returns>
        public static string GetLastErrorMesssage()
        {
            return BuildMes;
        }

        /// <summary>
        /// 文字暗号化
        /// </summary>
        /// <param name="instr"></param>
        /// <param name="outstr"></param>
        /// <param name="password"></param>
        public static bool EncryptStr(string instr, ref string outstr, string password)
        {
            bool ret = false;
            
            AesCryptoServiceProvider aes = new AesCryptoServiceProvider();
            // When InitAes fails it has already stored the reason through SetLastError, so only
            // false is returned here.
            if (!Common.InitAes(password, ref aes))
            {
                aes.Dispose();
                return ret; //初期化に失敗した場合
            }
            // The constant has 16 ASCII characters, giving the 16-byte IV that a 128-bit block
            // needs.
            aes.IV = Encoding.UTF8.GetBytes(AesIV); //iv設定

            //暗号化
            byte[] enc_bytes = Encoding.Unicode.GetBytes(instr);
            try
            {
                using (ICryptoTransform enc = aes.CreateEncryptor())
                {
                    // Plaintext is UTF-16, so "AB" is 4 bytes; PKCS7 pads it to one 16-byte block,
                    // and Base64 turns that into 24 characters.
                    byte[] cipherText = enc.TransformFinalBlock(enc_bytes, 0, enc_bytes.Length);
                    // outstr is assigned only on success and is left untouched when an exception
                    // is caught.
                    outstr = Convert.ToBase64String(cipherText);
                }
                ret = true;
            }
            catch (Exception ex)
            {
                Common.Errmsg = ex.Message;
                Common.SetLastError();
            }

            aes.Dispose();
            return ret;
        }

        /// <summary>
        /// 文字復号化
        /// </summary>
        /// <param name="instr"></param>
        /// <param name="outstr"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static bool DecryptStr(string instr, ref string outstr, string password)
        {
            bool ret = false;

            AesCryptoServiceProvider aes = new AesCryptoServiceProvider();
            if (!Common.InitAes(password, ref aes))
            {
                aes.Dispose();
                return ret; //初期化に失敗した場合
            }
            aes.IV = Encoding.UTF8.GetBytes(AesIV); //iv設定

            try
            {
                // Invalid Base64 throws here and, like a wrong password that usually fails the
                // padding check, ends in the catch block with false.
                byte[] enc_bytes = Convert.FromBase64String(instr);
                using (ICryptoTransform enc = aes.CreateDecryptor())
                {
                    byte[] cipherText = enc.TransformFinalBlock(enc_bytes, 0, enc_bytes.Length);
                    // Decoding as UTF-16 mirrors the Encoding.Unicode step in EncryptStr, so only
                    // text produced there round-trips.
                    outstr = Encoding.Unicode.GetString(cipherText);
                }
                ret = true;
            }
            catch(Exception ex)
            {
                Common.Errmsg = ex.Message;
                Common.SetLastError();
            }

            aes.Dispose();
            return ret;
        }
        
        /// <summary>
        /// AES初期化（暗号化・復号前に行う）
        /// </summary>
        /// <param name="password">パスワード(最大16文字）</param>
        /// <param name="aes">AES暗号クラス</param>
        /// <returns></returns>
        public static bool InitAes(string password, ref AesCryptoServiceProvider aes)
        {
            // Null or empty passwords are refused with message 0x0009, "パスワードがnull又は空値です。".
            if (string.IsNullOrEmpty(password))
            {
                Common.SetLastError(0x0009, "パスワード");
                return false;
            }
            // The limit counts characters, not bytes: 16 ASCII characters fill the key exactly,
            // while 6 kana characters make 18 UTF-8 bytes and lose the last two.
            if (password.Length > MaxPwdLen)
            {
                Common.SetLastError(0x000A, "パスワード," + MaxPwdLen);
                return false;
            }

            byte[] pwd = Encoding.UTF8.GetBytes(password);
            // The key starts as 16 zero bytes, so a short password such as "abc" gives 'a','b','c'
            // followed by 13 zeros.
            byte[] key = Enumerable.Repeat((byte)0x00, MaxPwdLen).ToArray();
            Buffer.BlockCopy(pwd, 0, key, 0, Math.Min(pwd.Length, MaxPwdLen)); //17バイト以上だと無視される

            //暗号化設定
            aes.BlockSize = 128;
            // KeySize is set before Key so that the 16-byte array matches a 128-bit key.
            aes.KeySize = 128;
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = key;

            return true;
        }

        /// <summary>
        /// クラスデータコピー
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="src"></param>
        /// <param name="dst"></param>
        /// <returns></returns>
        public static bool ClsCopy<T>(T src, ref T dst)
        {
            // Makes a deep copy by serializing src into memory and reading it back, so dst shares
            // no references with src.
            bool ret = false;

            try
            {
                using (var ms = new MemoryStream())
                {
                    var formatter = new BinaryFormatter();
                    formatter.Serialize(ms, src);
                    // The stream is rewound so that Deserialize reads from the first byte written.
                    ms.Position = 0;
                    dst = (T)formatter.Deserialize(ms);
                }
                ret = true;
            }
            catch (Exception ex)
            {
                // Types that cannot be serialized end here with false, and dst keeps its earlier
                // value.
                Common.Errmsg = ex.Message;
                Common.SetLastError();
            }

            return ret;
        }
    }
}
