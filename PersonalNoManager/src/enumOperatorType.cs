/*
 * Separates administrators (0, the default) from ordinary users (1).
 */
namespace PersonalNoManager
{
    public enum enumOperatorType
    {
        /// <summary>区分：管理者</summary>
        admin = 0,

        /// <summary>区分：通常利用者</summary>
        OpeUser = 1,
    }
}
