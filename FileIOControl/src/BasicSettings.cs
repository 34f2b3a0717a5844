// ****************************************************************************
//  変更日:2016/04/20
//  変更履歴:新規作成
// ****************************************************************************
using System;
using System.Xml.Serialization;

namespace FileIOControl
{
    /// <summary>
    /// 	基本設定を格納する
	/// </summary>
	[System.Serializable()]
    [XmlRoot("BasicSettings")]
	public class BasicSettings
	{
		/// <summary>
		/// Each property is written by XmlSerializer as a child element named by its XmlElement
		/// string under the BasicSettings root. ReadXML matches elements by these names, so
		/// changing one stops existing settings files from loading that value.
		/// </summary>
		[XmlElement("VersionNo")]
		public string VersionNo { get; set; }
		[XmlElement("MainUser")]
		public string MainUser { get; set; }
		[XmlElement("MainID")]
		public string MainID { get; set; }
		[XmlElement("MainPwd")]
		public string MainPwd { get; set; }
		[XmlElement("SubUser")]
		public string SubUser { get; set; }
		[XmlElement("SubID")]
		public string SubID { get; set; }
		[XmlElement("SubPwd")]
		public string SubPwd { get; set; }

		/// <summary>
		/// For the int and bool properties, an element missing from the file leaves the default
		/// value, 0 or false, after deserialization. A missing string element leaves null.
		/// </summary>
		[XmlElement("PrCoKind")]
		public int PrCoKind { get; set; }
		[XmlElement("PrCoNum")]
		public string PrCoNum { get; set; }
		[XmlElement("CoName")]
		public string CoName { get; set; }
		[XmlElement("PresidentName")]
		public string PresidentName { get; set; }
		/// <summary>
		/// A bool element must hold true, false, 1 or 0; any other text makes deserialization fail.
		/// </summary>
		[XmlElement("ExternalKey")]
		public bool ExternalKey { get; set; }
		[XmlElement("ExternalDrive")]
		public string ExternalDrive { get; set; }
		[XmlElement("SaveFormatType")]
		public int SaveFormatType { get; set; }
		[XmlElement("PDFPasswordKind")]
		public bool PDFPasswordKind { get; set; }
		[XmlElement("PDFPassword")]
		public string PDFPassword { get; set; }
		[XmlElement("HDSerialNo")]
		public string HDSerialNo { get; set; }
		[XmlElement("ExtSerialNo")]
		public string ExtSerialNo { get; set; }
		[XmlElement("SerialNo")]
		public string SerialNo { get; set; }
	}
}
