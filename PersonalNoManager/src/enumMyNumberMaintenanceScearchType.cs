/*
 * Chooses the search key: none (0), by name (1), or by number (2).
 */
namespace PersonalNoManager
{
    public enum enumMyNumberMaintenanceScearchType
    {
        /// <summary>指示区分：なし</summary>
        none = 0,

        /// <summary>指示区分：名前</summary>
        name = 1,

        /// <summary>指示区分：番号</summary>
        number = 2,

    }
}
