/*
 * Horizontal placement of output strings: left, center or right, numbered 0 to 2.
 */
namespace PersonalNoManager
{
    /// <summary>
    /// 出力文字列の配置箇所。
    /// </summary>
    public enum enumOutAlignType
    {
        left = 0,
        center = 1,
        right = 2
    }
}
