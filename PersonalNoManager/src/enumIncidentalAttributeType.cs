namespace PersonalNoManager
{
    /// <summary>
    ///  ・付随データ情報で取得されてきているデータの、より詳細なデータとして利用
    /// </summary>
    public enum enumIncidentalAttributeType
    {
        /// <summary>区分：指定なし</summary>
        None = 0,

        /// <summary>区分：パートナー</summary>
        Partner = 1,

        /// <summary>区分：扶養区分 16才未満</summary>
        Support16Under = 2,

        /// <summary>区分：扶養区分 16歳～70歳</summary>
        Support16To70 = 3,

        /// <summary>区分：扶養区分 70歳以上</summary>
        Support70Over = 4,
    }
}
