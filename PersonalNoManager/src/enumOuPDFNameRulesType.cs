/*
 * Picks how PDF file names are set: fixed (0), with added text (1), or free (2).
 */
namespace PersonalNoManager
{
    public enum enumOuPDFNameRulesType
    {
        /// <summary>ファイル名称設定区分：固定名</summary>
        Auto = 0,

        /// <summary>ファイル名称設定区分：追加文字名</summary>
        Addname = 1,

        /// <summary>ファイル名称設定区分：自由指定</summary>
        FreeName = 2,
    }
}
