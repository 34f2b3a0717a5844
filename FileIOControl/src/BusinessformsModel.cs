// ****************************************************************************
//  変更日：2019/07/04
//  変更履歴：新規作成
// ****************************************************************************
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace FileIOControl
{
    /// <summary>
    /// 	被覆編集モデルを格納する
	/// </summary>
	[System.Serializable()]
    [XmlRoot("Businessforms")]
	public class BusinessformsModel
	{
		/// <summary>
		/// Each Bform element becomes one list entry, with no wrapping element around the list.
		/// </summary>
		[XmlElement("Bform")]
		public List<BformModel> Businessforms { get; set; }
	}
    /// <summary>
    /// Describes one form and the items to stamp onto it; Ostr is passed to AppendPDFFile.
    /// </summary>
    [System.Serializable()]
	public class BformModel
	{
		/// <summary>
		/// 様式版番号
		/// </summary>
		[XmlElement("FormVersionNo")]
		public string FormVersionNo { get; set; }
		/// <summary>
		/// 様式名別番号
		/// </summary>
		[XmlElement("FormnameNo")]
		public string FormnameNo { get; set; }
		/// <summary>
		/// 様式名別分類
		/// </summary>
		[XmlElement("FormnameClassified")]
		public string FormnameClassified { get; set; }
		/// <summary>
		/// 様式名
		/// </summary>
		[XmlElement("Formname")]
		public string Formname { get; set; }
		/// <summary>
		/// サイト名
		/// </summary>
		[XmlElement("FormSiteName")]
		public string FormSiteName { get; set; }
		/// <summary>
		/// 様式制定時状態
		/// </summary>
		[XmlElement("FormFixedStatus")]
		public string FormFixedStatus { get; set; }
		/// <summary>
		/// 様式制定年月日
		/// </summary>
		[XmlElement("FormDefineReleaseDate")]
		public string FormDefineReleaseDate { get; set; }
		/// <summary>
		/// 様式参照URL
		/// </summary>
		[XmlElement("RefUrl")]
		public string RefUrl { get; set; }
		/// <summary>
		/// オブジェクト情報
		/// </summary>
		[XmlElement("Ostr")]
        public List<OstrModel> Ostr { get; set; }
	}
	/// <summary>
	/// 項目モデルを格納する
	/// </summary>
	[System.Serializable()]
	public class OstrModel
	{	//項目情報
			/// <summary>
			/// オブジェクト種別(1=テキスト 2=画像 3=その他)
			/// </summary>
			[XmlElement("DataType")]
			public int DataType { get; set; }
			/// <summary>
			/// X位置(左)
			/// </summary>
			[XmlElement("HorizonPosition")]
			public int HorizonPosition { get; set; }
			/// <summary>
			/// Y位置(下)
			/// </summary>
			[XmlElement("VerticalPosition")]
			public int VerticalPosition { get; set; }
			/// <summary>
			/// フォントサイズ
			/// </summary>
			[XmlElement("FSize")]
			public int FSize { get; set; }
			/// <summary>
			/// 文字間
			/// </summary>
			[XmlElement("Space")]
			public int Space { get; set; }
			/// <summary>
			/// 横幅
			/// </summary>
			[XmlElement("Width")]
			public int Width { get; set; }
			/// <summary>
			/// 縦幅
			/// </summary>
			[XmlElement("Height")]
			public int Height { get; set; }
			/// <summary>
			/// 編綴頁(0：全頁)
			/// </summary>
			[XmlElement("OutPage")]
			public int OutPage { get; set; }
			/// <summary>
			/// 区切り文字
			/// </summary>
			[XmlElement("Separate")]
			public string Separate { get; set; }
			/// <summary>
			/// フォーマット属性
			/// </summary>
			[XmlElement("AttribType")]
			public int AttribType { get; set; }
			/// <summary>
			/// 個人番号属性時のコントロールキー
			/// </summary>
			[XmlElement("OutAttribPSNumber")]
			public int OutAttribPSNumber { get; set; }
			/// <summary>
			/// 出力色
			/// </summary>
			[XmlElement("Color")]
			public string Color { get; set; }
			/// <summary>
			/// 配置方法
			/// </summary>
			[XmlElement("AlignType")]
			public int AlignType { get; set; }
			/// <summary>
			/// 編集方法
			/// </summary>
			[XmlElement("EditType")]
			public int EditType { get; set; }
		//CheckSheetフォーマットに付加される項目
			/// <summary>
			/// データタイトル(チェックシート向け)
			/// </summary>
			[XmlElement("FieldTitle")]
			public string FieldTitle { get; set; }
			/// <summary>
			/// フィールド数(チェックシート向け)
			/// </summary>
			[XmlElement("FieldMax")]
			public int FieldMax { get; set; }
			/// <summary>
			/// フィールドコピー数(チェックシート向け)
			/// </summary>
			[XmlElement("FieldCopyNo")]
			public int FieldCopyNo { get; set; }
			/// <summary>
			/// 当該社データ
			/// </summary>
			[XmlElement("Data")]
			public string Data { get; set; }
	}
}
