// ****************************************************************************
//  変更日：2016/04/20
//  変更履歴：新規作成
// ****************************************************************************
using System;
using System.Text;

using System.IO;
using System.Xml.Serialization;

namespace FileIOControl
{
    /// <summary>
    /// Static helpers that read and write whole text and XML files in Shift_JIS. Each returns true
    /// on success, and exceptions raised inside its try block are recorded through
    /// CommonControl.Common instead of being thrown.
    /// </summary>
    public static class ClsBaseFileIO
    {
        /// <summary>
        /// テキストファイルを読み込みます
        /// </summary>
        /// <param name="filename">読み込みファイル</param>
        /// <param name="content">ファイルの中身</param>
        /// <returns>True:Success/False:Failure</returns>
        public static bool ReadTxt(string filename, out string[] content)
        {
            // On failure the method returns false with content left as the empty, non-null array
            // set below, and the exception message is stored in Errmsg before the parameterless
            // SetLastError call.
            bool Success = false;
            // デフォルトのエンコード設定
            content = new String[0]; // 要素数0の配列
            Encoding encoding = Encoding.GetEncoding("shift_jis");
            // 読み込みファイル
            try
            {
                // ReadAllLines splits on CR, LF or CRLF and drops the line endings, so content
                // holds one string per line; a missing file raises an exception that lands in the
                // catch.
                content = File.ReadAllLines(filename, encoding);
                Success = true;
            } catch (Exception e)
            {
                CommonControl.Common.Errmsg = e.Message;
                CommonControl.Common.SetLastError();
            }

            return Success;
        }
        /// <summary>
        /// テキストファイルを吐き出します
        /// </summary>
        /// <param name="filename">吐き出しファイル名</param>
        /// <param name="content">吐き出す文章</param>
        /// <param name="appendmode">追加吐き出しフラグ（false：新規作成、true：追加）</param>
        /// <returns>True:Success/False:Failure</returns>
        public static bool WriteTxt(string filename, string[] content, bool appendmode = false)
        {
            bool Success = false;
            // デフォルトのエンコード設定
            Encoding encoding = Encoding.GetEncoding("shift_jis");
            try
            {
                // false calls WriteAllLines, which creates or overwrites the file; true calls
                // AppendAllLines, which creates the file if needed and adds the lines after the
                // existing text.
                if (appendmode == false)
                {
                    File.WriteAllLines(filename, content, encoding);
                }else{
                    File.AppendAllLines(filename, content, encoding);
                }
                Success = true;
            } catch (Exception e)
            {
                CommonControl.Common.Errmsg = e.Message;
                CommonControl.Common.SetLastError();
            }

            return Success;
        }

        /// <summary>
        /// xmlファイルを読み込みます
        /// </summary>
		/// <param name="filename">読み込みファイル</param>
        /// <param name="xmlCls">xmlの中身</param>
        /// <returns>True:Success/False:Failure</returns>
        public static bool ReadXML<T>(string filename, ref T xmlCls)
        {
            bool Success = false;

            // The serializer is built outside the try, so a type that XmlSerializer rejects raises
            // its exception to the caller instead of returning false.
            XmlSerializer s = new XmlSerializer(typeof(T));
            try
            {
                using (StreamReader readsw = new StreamReader(filename, Encoding.GetEncoding("shift_jis"))){   
                    // xmlCls is replaced only when deserialization succeeds, so on failure the
                    // caller's object passed by ref is left as it was.
                    xmlCls = (T)s.Deserialize(readsw);
                    Success = true;
                }
            } catch (Exception e)
            {
                CommonControl.Common.Errmsg = e.Message;
                CommonControl.Common.SetLastError();
            }
            
            return Success;
        }
        /// <summary>
        /// xmlファイルを吐き出します
        /// </summary>
		/// <param name="filename">吐き出しファイル名</param>
        /// <param name="xmlCls">吐き出すxml</param>
        /// <returns>True:Success/False:Failure</returns>
        public static bool WriteXML<T>(string filename, T xmlCls)
        {
            bool Success = false;
            XmlSerializer s = new XmlSerializer(typeof(T));
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // An empty prefix mapped to an empty namespace stops the serializer from adding the
            // xmlns:xsi and xmlns:xsd declarations to the root element.
            ns.Add("", "");

            try
            {
                // The file is overwritten rather than appended, and it uses the same Shift_JIS
                // encoding that ReadXML reads with.
                using (StreamWriter writesw = new StreamWriter(filename, false, Encoding.GetEncoding("shift_jis")))
                {
                    s.Serialize(writesw, xmlCls, ns);
                    Success = true;
                }
            }catch (Exception e)
            {
                CommonControl.Common.Errmsg = e.Message;
                CommonControl.Common.SetLastError();
            }
            
            return Success;
        }
    }
}
