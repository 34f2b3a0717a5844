/*
 * Operation modes for add, update, delete, reference and PDF output.
 */
namespace PersonalNoManager
{
    /// <summary>
    /// Codes start at 5, so default(enumOpeModeType) is 0 and matches no member.
    /// </summary>
    public enum enumOpeModeType
    {
        /// <summary>指示区分：新規登録</summary>
        addMode = 5,

        /// <summary>指示区分：更新</summary>
        updMode = 6,

        /// <summary>指示区分：削除</summary>
        delMode = 7,

        /// <summary>指示区分：参照</summary>
        refMode = 8,

        /// <summary>指示区分：PDF出力</summary>
        pdfoutMode = 9,

    }
}
