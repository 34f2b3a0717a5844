/*
 * Picks the PDF output folder: same as CSV folder, or user-specified.
 */
namespace PersonalNoManager
{
    public enum enumOuPDFFolderRulesType
    {
        /// <summary>フォルダ指定ルール区分：ＣＳＶフォルダと同じ</summary>
        same = 0,

        /// <summary>フォルダ指定ルール区分：ユーザ指定</summary>
        userSetting = 1,
    }
}
