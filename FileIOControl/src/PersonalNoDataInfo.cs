// ****************************************************************************
//  変更日:2016/04/20
//  変更履歴:新規作成
// ****************************************************************************
using System;
using System.Xml.Serialization;
using System.Collections.Generic;


namespace FileIOControl
{
    /// <summary>
    /// 個人番号情報 
	/// </summary>
	[System.Serializable()]
    [XmlRoot("PersonalNoDataInfo")]
	public class PersonalNoDataInfo
	{
		[XmlElement("AutoNo")]
		public uint AutoNo { get; set; }
        /// <summary>
        /// Without an XmlElement attribute, XmlSerializer writes this list as a Detail wrapper
        /// element with one PersonalNoDetailInfo element per item. Inside a list the item element
        /// name comes from the type name, so the XmlRoot attributes on the inner classes apply only
        /// when one of them is serialized as the document root.
        /// </summary>
        public List<PersonalNoDetailInfo> Detail { get; set; }

	}

	/// <summary>
	/// 個人番号結果データ
	/// </summary>
	[System.Serializable()]
    [XmlRoot("PersonalNoDetailInfo")]
	public class PersonalNoDetailInfo
	{
		[XmlElement("VersionNo")]
		public string VersionNo { get; set; }
		/// <summary>
		/// A uint element must hold a non-negative whole number that fits in 32 bits. Anything else
		/// makes deserialization fail, which ReadXML reports by returning false.
		/// </summary>
		[XmlElement("ControlKeyNo")]
		public uint ControlKeyNo { get; set; }
		[XmlElement("PrCoKind")]
		public int PrCoKind { get; set; }
		[XmlElement("Name")]
		public string Name { get; set; }
		[XmlElement("MyNumber")]
		public string MyNumber { get; set; }
		[XmlElement("ConfirmationType")]
		public int ConfirmationType { get; set; }
		[XmlElement("PictureFile")]
		public string PictureFile { get; set; }
		/// <summary>
		/// Like Detail, this list is written inside an AppendDetail wrapper, with one
		/// PersonalNoAppendDetailInfo element per item.
		/// </summary>
		public List<PersonalNoAppendDetailInfo> AppendDetail { get; set; }
	}

	/// <summary>
	/// 個人番号追加データ
	/// </summary>
	[System.Serializable()]
    [XmlRoot("PersonalNoAppendDetailInfo")]
	public class PersonalNoAppendDetailInfo
	{
		[XmlElement("AppendType")]
		public int AppendType { get; set; }
		[XmlElement("AppendControlKeyNo")]
		public uint AppendControlKeyNo { get; set; }

	}

}
