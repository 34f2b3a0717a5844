namespace PersonalNoManager
{
    /// <summary>
    /// 保存モード
    /// </summary>
    public enum enumSaveModeType
    {
        /// <summary>保存先 PC内ハードディスク </summary>
        hardOnry = 0,

        /// <summary>保存先 ネットワークストレージ、USBドライブ等 </summary>
        ExternalVariance = 1,

        /// <summary>保存先 弥生ｵﾝﾗｲﾝドライブ </summary>
        CloudVariance = 2

    }
}
