/*
 * Classifies attribute kinds with explicit integer codes grouped by range: 0 to 3 for the advisor
 * group, 10 and 11 for assistants, 20 and 21 for administrators, 22 and 23 for taxpayers, and 90
 * and 99 for corrected output.
 */
namespace PersonalNoManager
{
    /// <summary>
    /// Because every code is explicit, reordering members leaves their numbers unchanged. Casting
    /// an unlisted integer such as 4 gives an unnamed value, and none (0) is the default.
    /// </summary>
    public enum enumAttribType
    {
        // —————————————————————————————————————————
        // 顧問関係
        /// <summary>区分：なし</summary>
        none = 0,

        /// <summary>区分：マイナンバー</summary>
        myNumber = 1,

        /// <summary>区分：個人名</summary>
        myName = 2,

        /// <summary>区分：マイナンバー添付</summary>
        myNumberAppend = 3,

        // —————————————————————————————————————————
        // 補助者関係
        /// <summary>補助者区分：マイナンバー</summary>
        supportNumber = 10,

        /// <summary>補助者区分：個人名</summary>
        supportname = 11,

        // —————————————————————————————————————————
        // 管理者関係
        /// <summary>管理者区分：マイナンバー</summary>
        adminMyNumber = 20,

        /// <summary>管理者区分：個人名</summary>
        adminName = 21,

        // —————————————————————————————————————————
        // 納税義務者関係
        /// <summary>納税義務者区分：個人名</summary>
        PresidentName = 22,

        /// <summary>納税義務者区分：担当者</summary>
        ResponsibleName = 23,

        // —————————————————————————————————————————
        // 矯正出力用
        /// <summary>矯正出力区分：廃棄日</summary>
        DisposalDate = 90,

        /// <summary>矯正出力種類：その他</summary>
        other = 99,

    }
}
