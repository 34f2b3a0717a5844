/*
 * Lists attachment kinds for confirmation, from none (0) through document, image and delegation to
 * other (4).
 */
namespace PersonalNoManager
{
    public enum enumConfirmationType
    {
        /// <summary>添付区分：指定なし</summary>
        None = 0,

        /// <summary>添付区分：書類添付</summary>
        Document = 1,

        /// <summary>添付区分：画像添付</summary>
        ImageFile = 2,

        /// <summary>添付区分：委任状</summary>
        Delegation = 3,

        /// <summary>添付区分：その他</summary>
        Other = 4,

    }
}
