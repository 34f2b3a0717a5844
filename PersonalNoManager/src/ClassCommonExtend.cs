/*
 * Extension methods that turn enum values into Japanese display labels by indexing a fixed string
 * array with the value. Each array must therefore list its labels in the enum's declaration order,
 * and a value beyond the array throws IndexOutOfRangeException. ToEnumOpeModeTypeName alone
 * indexes by offset from enumOpeModeType.addMode instead of the raw value.
 */
namespace PersonalNoManager
{
    /// <summary>
    /// PersonalNoManagerメイン
    /// 拡張メソッド実装クラス保管場所
    /// 
    /// 拡張メソッド（オブジェクト、プロパティやメソッドを別途定義せず、あらかじめ提供されているオブジェクトに機能を追加）
    /// </summary>
    static class ClassCommonExtend
    {

        // enumで列挙した要素名を文字列化
        public static string ToEnumActionModeTypeName(this enumActionModeType type)
        {
            string[] enumName = { "個人番号", "法人番号", "個人・法人番号" }; 
            // The index is the enum's integer value, so the first label belongs to value 0; adding
            // or reordering enum members needs the same change here.
            return enumName[(int)type];
        }
        // enumで列挙した要素名を文字列化
        public static string ToEnumActionModeTypeLabelName(this enumActionModeType type)
        {
            string[] enumName = { "個人名", "会社名", "個人・会社名" };
            return enumName[(int)type];
        }

        // enumで列挙した要素名を文字列化
        public static string ToEnumScreenModeName(this enumScreenModeType type)
        {
            string[] enumName = { "追加", "修正", "削除", "参照"};
            return enumName[(int)type];
        }

        // enumで列挙した要素名を文字列化
        public static string ToEnumSaveModeTypeName(this enumSaveModeType type)
        {
            // Three labels, so only values 0 to 2 map to a name.
            string[] enumName = { "ハードディスクのみに保存", "外部メディアに分散して保存", "クラウドに分散して保存" };
            return enumName[(int)type];
        }


        // enumで列挙した要素名を文字列化
        public static string ToEnumConfirmationTypeName(this enumConfirmationType type)
        {
            string[] enumName = { "なし", "本人確認書類", "本人確認画像", "確認委任", "その他" };
            return enumName[(int)type];
        }

        // enumで列挙した要素名を文字列化
        public static string ToEnumIncidentalAttributeTypeName(this enumIncidentalAttributeType type)
        {
            // Value 0 maps to a single space rather than an empty string.
            string[] enumName = { " ", "配偶者", "扶養親族(16歳以下)", "扶養親族(16～70歳)", "扶養親族(70歳～)", "被保険者", "被用者(70歳以下の従業員)", "被用者(70歳以上の従業員)", "青色事業専従者給与", "受益者", "特定委託者", "特定障害者", "委託者", "受託者", "組合員", "共同出願人", "審査請求人", "審査請求人の地位を承継した者", "審査請求権利を譲り受けた者", "代理人", "相続人", "林業経営相続人", "その他" };
            return enumName[(int)type];
        }


        // enumで列挙した要素名を文字列化
        public static string ToEnumOpeModeTypeName(this enumOpeModeType type)
        {
            string[] enumName = { "追加", "修正", "削除", "参照", "利用(PDF出力)"};
            // Subtracting addMode makes addMode index 0, so this enum need not start at 0; addMode
            // plus 4 gives the last label, the PDF output use.
            return enumName[type - enumOpeModeType.addMode];
        }

        // enumで列挙した要素名を文字列化
        public static string ToEnumOuPDFTypeName(this enumOuPDFType type)
        {
            string[] enumName = { "指定なし", "申告所得税関係", "源泉所得税関係", "相続税・贈与税等関係", "法人税関係", "消費税関係", "間接諸税関係", "酒税関係", "法定調書関係", "納税証明書及び納税手続関係", "異議申立・審査請求関係", "年金関係", "雇用保険関係" };
            return enumName[(int)type];
        }

        // enumで列挙した要素名を文字列化
        public static string ToEnumOuPDFSourceTypeName(this enumOuPDFSourceType type)
        {
            string[] enumName = { "自動設定", "個別にファイルを指定" };
            return enumName[(int)type];
        }

        // enumで列挙した要素名を文字列化
        public static string ToEnumOuPDFNameRulesTypeName(this enumOuPDFNameRulesType type)
        {
            string[] enumName = { "自動設定", "名前を付加する", "名前を指定する" };
            return enumName[(int)type];
        }

        // enumで列挙した要素名を文字列化
        public static string ToEnumOuPDFFolderRulesTypeName(this enumOuPDFFolderRulesType type)
        {
            string[] enumName = { "マイドキュメント", "個別にフォルダを指定"};
            return enumName[(int)type];
        }

        // enumで列挙した要素名を文字列化
        public static string ToEnumOperatorTypeName(this enumOperatorType type)
        {
            string[] enumName = { "事務取扱責任者", "事務取扱担当者"};
            return enumName[(int)type];
        }

    }
}
