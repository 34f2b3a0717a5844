/*
 * Chooses whether print targets are issued automatically (0) or selected manually (1).
 */
namespace PersonalNoManager
{
    public enum enumOuPDFSourceType
    {
        /// <summary>印刷対象区分：自動発行</summary>
        Auto = 0,

        /// <summary>印刷対象区分：手動選択</summary>
        Manual = 1,
    }
}
