/*
 * Selects the input mode: my number only (0), company number only (1), or both (2).
 */
namespace PersonalNoManager
{
    public enum enumActionModeType
    {
        /// <summary>指示区分：マイナンバーモード</summary>
        mynumber = 0,

        /// <summary>指示区分：会社番号モード</summary>
        companyNo = 1,

        /// <summary>指示区分：両方入力モード</summary>
        both = 2,

    }
}
