// ****************************************************************************
//  変更日：2024/01/29
//  変更履歴：新規作成
// ****************************************************************************
using System;
using System.IO;

namespace FileIOControl
{
    /// <summary>
    /// Adds or removes the Read-only, Hidden, System and Archive attributes on a path, using the
    /// letters R, H, S and A in a string to pick which ones.
    /// </summary>
    public static class ClsFileAttrib
    {
        /// <summary>
        /// Sets each attribute named in attr. For example, attr "RH" on a file showing A---- ends
        /// with Archive, ReadOnly and Hidden all set.
        /// </summary>
        public static bool AddAttrib(string filepath, string attr)
        {
            return CntlAttribEngine(filepath, true, attr);
        }

        /// <summary>
        /// Clears each attribute named in attr and leaves the others untouched. For example, "A" on
        /// a file with Archive and ReadOnly leaves only ReadOnly.
        /// </summary>
        public static bool DelAttrib(string filepath, string attr)
        {
            return CntlAttribEngine(filepath, false, attr);
        }

        /// <summary>
        /// ファイルの属性を操作する
        /// </summary>
        /// <param name="filepath">ファイルのフルパス</param>
        /// <param name="isAdd">属性の操作（true：属性追加、false：属性削除）</param>
        /// <param name="attr">制御する属性</param>
        /// <returns>True：Success，False：Failure</returns>
        private static bool CntlAttribEngine(string filepath, bool isAdd, string attr)
        {
            // Returns false, with the message stored in CommonControl.Common.Errmsg, when the
            // path's attributes cannot be read or the new attributes cannot be written.
            bool success = false;
            try
            {
                //ファイルから属性を取得する
                FileAttributes attributes = File.GetAttributes(filepath);
                //結果用
                string result = ((attributes & FileAttributes.Archive) != 0) ? "A" : "-";
                // result builds a five-letter summary in the order A, R, H, S, D, with '-' for an
                // absent flag; for example "AR---" for an archived read-only file. It is only
                // printed to the console and never affects what is changed.
                result += ((attributes & FileAttributes.ReadOnly) != 0) ? "R" : "-";
                result += ((attributes & FileAttributes.Hidden) != 0) ? "H" : "-";
                result += ((attributes & FileAttributes.System) != 0) ? "S" : "-";
                result += ((attributes & FileAttributes.Directory) != 0) ? "D" : "-";

                Console.WriteLine("指定パス属性：{0}", result);

                // Letters are matched case-sensitively. Any other character, including 'D' or a
                // lowercase 'r', falls to the default branch and is ignored. Repeated letters are
                // harmless, because setting a set flag or clearing a clear one leaves it as it is.
                foreach (char c in attr)
                {
                    switch (c)
                    {
                        case 'R':
                            // Each case changes its flag only when it differs from the requested
                            // state. A present flag is cleared when removing and an absent one is
                            // set when adding; the other two combinations leave attributes
                            // unchanged.
                            if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                            {
                                if (isAdd == false)
                                {
                                    attributes &= ~FileAttributes.ReadOnly;
                                }
                            }else{
                                if (isAdd)
                                {
                                    attributes |= FileAttributes.ReadOnly;
                                }
                            }
                            break;
                        case 'H':
                            if ((attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
                            {
                                if (isAdd == false)
                                {
                                    attributes &= ~FileAttributes.Hidden;
                                }
                            }else{
                                if (isAdd)
                                {
                                    attributes |= FileAttributes.Hidden;
                                }
                            }
                            break;
                        case 'S':
                            if ((attributes & FileAttributes.System) == FileAttributes.System)
                            {
                                if (isAdd == false)
                                {
                                    attributes &= ~FileAttributes.System;
                                }
                            }else{
                                if (isAdd)
                                {
                                    attributes |= FileAttributes.System;
                                }
                            }
                            break;
                        case 'A':
                            if ((attributes & FileAttributes.Archive) == FileAttributes.Archive)
                            {
                                if (isAdd == false)
                                {
                                    attributes &= ~FileAttributes.Archive;
                                }
                            }else{
                                if (isAdd)
                                {
                                    attributes |= FileAttributes.Archive;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                //ファイルに属性を設定する
                File.SetAttributes(filepath, attributes);
                // SetAttributes above runs even when no letter changed anything, so an empty attr
                // still writes back the original attributes and returns true.
                success = true;
            } catch (Exception ex)
            {
                CommonControl.Common.Errmsg = ex.Message;
                CommonControl.Common.SetLastError();
            }
            return success;
        }
    }
}
