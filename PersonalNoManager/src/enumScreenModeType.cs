namespace PersonalNoManager
{
    /// <summary>
    /// 画面Mode取得用の列挙体
    /// </summary>
    public enum enumScreenModeType
    {
        /// <summary>起動モード（新規登録）</summary>
        apend = 0,

        /// <summary>起動モード（更新）</summary>
        update = 1,

        /// <summary>起動モード（削除）</summary>
        delete = 2,

        /// <summary>起動モード（参照）</summary>
        refer = 3

    }
}
