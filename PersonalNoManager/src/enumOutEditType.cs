namespace PersonalNoManager
{
    /// <summary>
    /// CSVフォーマット出力時の矯正オプション
    /// </summary>
    public enum enumOutEditType
    {
        /// <summary>なし（矯正無し）</summary>
        none = 0,
        /// <summary>０矯正有り</summary>
        zeroRemove = 1
    }
}
