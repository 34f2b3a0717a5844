// ****************************************************************************
//  変更日：2016/04/20
//  変更履歴：新規作成
// ****************************************************************************
using System;
using System.Text;

using System.IO;
using iTextSharp.text.pdf;
using iTextSharp.text;

namespace FileIOControl
{
	/// <summary>
	/// PDF操作を行う
	/// </summary>
    public static class ClsPDFFile
    {
		/// <summary>
		/// PDF追加フォーマット
		/// </summary>
		public enum AddObjectType
		{
			/// <summary>
			/// Values match OstrModel.DataType; AppendPDFFile casts them to int to choose how an
			/// item is drawn, and 3 draws nothing.
			/// </summary>
			TEXT = 1,
			IMAGE = 2,
			OTHER = 3
		};
		/// <summary>
		/// テキスト編集タイプ
		/// </summary>
		public enum TextEditType
		{
			/// <summary>
			/// Values match OstrModel.EditType; only ZEROSUPPRESS changes the text, while NONE and
			/// OTHER draw it as given.
			/// </summary>
			NONE = 0,		//無編集
			ZEROSUPPRESS = 1,	//ゼロサプレス
			OTHER = 2
		};

		/// <summary>
		/// PDFファイルを暗号化する
		/// </summary>
        /// <param name="infilepath">入力ファイルのフルパス</param>
        /// <param name="outfilepath">出力ファイルのフルパス</param>
		/// <param name="userpwd">ユーザパスワード</param>
        /// <param name="ownerpwd">マスタパスワード</param>
		/// <returns>処理結果（true：処理終了/false：エラー）</returns>
        public static bool CryptPdfDoc(string infilepath, string outfilepath, string userpwd, string ownerpwd)
        {
            PdfReader reader = null;
            PdfWriter writer = null;
            Document document = null;
            int pagecount = 0;
            bool Success = false;

            // The owner password bytes are used to open the input, and the same password strings
            // then protect the output.
            byte[] ownerPass = System.Text.Encoding.UTF8.GetBytes(ownerpwd);
            try
            {
				reader = new PdfReader(infilepath, ownerPass);

                // Every output page uses the size and rotation of input page 1.
                document = new Document(reader.GetPageSizeWithRotation(1));
                writer = PdfWriter.GetInstance(document, new FileStream(outfilepath, FileMode.Create));
                writer.Open();
                // Encryption is set before document.Open(), which iText requires; the permission
                // flags allow printing and copying.
                writer.SetEncryption(PdfWriter.STRENGTH128BITS, userpwd, ownerpwd, PdfWriter.AllowPrinting | PdfWriter.AllowCopy);
                document.Open();
                PdfContentByte cb = writer.DirectContent;

                // Pages are 1-based, so pagecount is pre-incremented: a 3-page input imports pages
                // 1, 2 and 3. The identity matrix places each page unscaled at the origin.
                while (pagecount < reader.NumberOfPages)
                {
                    document.NewPage();
                    PdfImportedPage page = writer.GetImportedPage(reader, ++pagecount);
                    cb.AddTemplate(page, 1f, 0f, 0f, 1f, 0f, 0f);
                }
                Success = true;
            } catch (Exception ex) {
                // This HResult is the one .NET assigns to IOException; its message is passed to
                // SetPDFErrorMessage to map to specific error codes.
                if (ex.HResult == -2146232800)
                {
                    SetPDFErrorMessage(ex.Message, infilepath);
                }else{
                    CommonControl.Common.Errmsg = ex.Message;
                    CommonControl.Common.SetLastError();
                }
            }finally
            {
                // Closing document first finishes writing the output file; the reader and writer
                // are closed after it. Any of the three that was never created is skipped.
                if (document != null)
                {
                	document.Close();
            	}
                if (reader != null)
                {
                    reader.Close();
                }
                if (writer != null)
                {
                    writer.Close();
                }
            }

            return Success;
        }
		/// <summary>
		///PDFファイルに被覆編集をする
		/// </summary>
		/// <param name="inFileName">入力ファイルのフルパス</param>
		/// <param name="outFileName">出力ファイルのフルパス</param>
		/// <param name="stInfo">被覆編集情報</param>
		/// <param name="userpwd">暗号化PDFの場合のユーザパスワード</param>
		/// <param name="ownerpwd">暗号化PDFの場合のマスターパスワード</param>
		/// <returns>処理結果（true：Success/false：Failure）</returns>
		public static bool AppendPDFFile(string inFileName, string outFileName, System.Collections.Generic.List<OstrModel> stInfo
		                                	, string userpwd="", string ownerpwd="")
		{
			// A null list returns false without recording any error.
			if (stInfo == null)
			{
				return false;
			}
			
            PdfReader reader = null;
            try
            {
            	// The input is opened without a password; userpwd and ownerpwd are used only to
            	// encrypt the output with AES-128, with printing and copying allowed.
            	reader = new PdfReader(inFileName);
            	using (FileStream outputStream = new FileStream(outFileName, FileMode.Create, FileAccess.Write, FileShare.None))
            	{
					using (PdfStamper stamper = new PdfStamper(reader, outputStream))
					{
						//暗号化
						byte[] userByte = System.Text.Encoding.UTF8.GetBytes(userpwd);
						byte[] ownerByte = System.Text.Encoding.UTF8.GetBytes(ownerpwd);
						stamper.SetEncryption(userByte, ownerByte, PdfWriter.AllowPrinting | PdfWriter.AllowCopy, PdfWriter.ENCRYPTION_AES_128);
						//ページ数
						int pageCount = reader.NumberOfPages;
						//レイヤー
						PdfLayer layer = new PdfLayer("PMData", stamper.Writer);
					
						// Each item is checked against every page. OutPage 0 draws it on all
						// pages, otherwise only on that page. So OutPage 2 on a 5-page file draws
						// on page 2 alone, and OutPage 9 draws nothing.
						foreach (OstrModel stOstr in stInfo)
						{
							for (int i = 1; i <= pageCount; i++)
							{
								//出力対象ページチェック
								if (stOstr.OutPage != 0 && i != stOstr.OutPage)
								{
									continue;
								}
								// 現在ページのサイズを取得
								reader.GetPageSize(i);
								
								// Over-content is drawn above the existing page content.
								// Everything drawn goes inside the optional content layer PMData,
								// with one BeginLayer/EndLayer pair for each page visited.
								PdfContentByte cb = stamper.GetOverContent(i);
							
								cb.BeginLayer(layer);
								//オブジェクト種別(1=テキスト 2=画像 3=その他)
								string strData = stOstr.Data;
								switch (stOstr.DataType)
								{
									case (int)AddObjectType.TEXT:
										
										//フォント指定
										if (IsOneByteChar(stOstr.Data) == true)
										{
											// Text in which every character is one byte in code
											// page 932 uses built-in Helvetica. Anything else
											// loads the first face of meiryo.ttc from the Windows
											// Fonts folder with Identity-H encoding.
											cb.SetFontAndSize(BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false), stOstr.FSize);
										}else{
											string winFolder = System.Environment.GetEnvironmentVariable("windir");
											cb.SetFontAndSize(BaseFont.CreateFont(winFolder + "\\Fonts\\meiryo.ttc,0", BaseFont.IDENTITY_H, false), stOstr.FSize);
										}
										
										//文字色
										string strColor = stOstr.Color;
										BaseColor clrString = BaseColor.Black;
										// An empty Color means black. Names are matched exactly,
										// so any unlisted or differently cased name, such as
										// "red", also falls back to black.
										if (strColor.Length == 0)
										{
											strColor = "BLACK";
										}
										switch (strColor)
										{
											case "BLACK":
												clrString = BaseColor.Black;
												break;
											case "BLUE":
												clrString = BaseColor.Blue;
												break;
											case "CYAN":
												clrString = BaseColor.Cyan;
												break;
											case "DARK_GRAY":
												clrString = BaseColor.DarkGray;
												break;
											case "LIGHT_GRAY":
												clrString = BaseColor.LightGray;
												break;
											case "GRAY":
												clrString = BaseColor.Gray;
												break;
											case "GREEN":
												clrString = BaseColor.Green;
												break;
											case "MAGENTA":
												clrString = BaseColor.Magenta;
												break;
											case "ORANGE":
												clrString = BaseColor.Orange;
												break;
											case "PINK":
												clrString = BaseColor.Pink;
												break;
											case "RED":
												clrString = BaseColor.Red;
												break;
											case "WHITE":
												clrString = BaseColor.White;
												break;
											case "YELLOW":
												clrString = BaseColor.Yellow;
												break;
											default:
												clrString = BaseColor.Black;
												break;
										}
										cb.SetColorFill(clrString);
										//編集対象データパラメータ作成
										int iAlignType = stOstr.AlignType;
										int iEditType = stOstr.EditType;
										int iX = stOstr.HorizonPosition;
										int iSpace = stOstr.Space;
										
										// By default the whole string is drawn once, because iLoop
										// is 1 and iSize is its full length.
										int iLoop = 1;
										string tmpData = stOstr.Data;
										int iSize = tmpData.Length;
										
										switch (iEditType)
										{
											case (int)TextEditType.NONE:
												break;
											case (int)TextEditType.ZEROSUPPRESS:
												//ゼロサプレス対応
												string DataBuf = "";
												bool bSuppress = true;
												// Leading zeros turn into spaces until the first
												// other character, and the rest is copied unchanged.
												// So "00120" becomes "  120" and "000" becomes three
												// spaces; the length never changes.
												for (int iPos = 0; iPos < iSize; iPos++)
												{
													string DataChr = tmpData.Substring(iPos, 1);

													if (bSuppress == true)
													{
														if (DataChr.Equals("0"))
														{
															//サプレス元文字が見つかった場合
															if (iEditType == (int)TextEditType.ZEROSUPPRESS)
															{
																DataChr = " ";
															}
														}else{
															bSuppress = false;
														}
													}
													DataBuf += DataChr;
												}
												strData = DataBuf;
												iSize = strData.Length;
												break;
											case (int)TextEditType.OTHER:
												break;
											default:
												break;
										}
										// With a nonzero Space and left alignment, each character
										// is drawn separately and X advances by Space. So "AB" at
										// X 100 with Space 12 puts A at 100 and B at 112. Other
										// alignments draw the string once, and the later X step
										// has no effect.
										if (iSpace != 0 && iAlignType == PdfContentByte.ALIGN_LEFT)
										{
											//一文字スペース
											iLoop = tmpData.Length;
											iSize = 1;	
										}

										for (int iCnt=0; iCnt<iLoop; iCnt++)
										{
											string tmpStrData = strData.Substring(iCnt, iSize);
											cb.BeginText();
											cb.MoveText(iX, stOstr.VerticalPosition);
											
											cb.ShowTextAligned(iAlignType, tmpStrData, iX, stOstr.VerticalPosition, 0);
											cb.EndText();
											iX += iSpace;
										}
										
										break;
									case (int)AddObjectType.IMAGE:
										//イメージ
										//stOstr.Data=QRコード格納パス
										iTextSharp.text.Image qrimg = iTextSharp.text.Image.GetInstance(strData);
										// Data holds the image path, and the image's lower-left
										// corner is placed at the item's position.
										qrimg.SetAbsolutePosition(stOstr.HorizonPosition, stOstr.VerticalPosition);
										float width = qrimg.Width;
										float height = qrimg.Height;
										// A Width or Height of 0 keeps that native dimension, and
										// the two are scaled independently. So Width 50 and Height
										// 0 on a 100x80 image gives 50x80.
										if (stOstr.Width != 0)
										{
											width = stOstr.Width;
										}
										if (stOstr.Height != 0)
										{
											height = stOstr.Height;
										}
										qrimg.ScaleAbsolute(width, height);
										cb.AddImage(qrimg);
										break;
									case (int)AddObjectType.OTHER:
										break;
									default:
										break;
								}
								cb.EndLayer();
							}
						}
					} 
            	}
            	// Leaving the using blocks closes the stamper, which writes the output, before
            	// true is returned.
            	return true;
            } catch (Exception ex) {
                // Errors are classified the same way as in CryptPdfDoc, and then the reader is
                // closed before false is returned.
                if (ex.HResult == -2146232800)
                {
                    SetPDFErrorMessage(ex.Message, inFileName);
                }else{
                    CommonControl.Common.Errmsg = ex.Message;
                    CommonControl.Common.SetLastError();
                }
                if (reader != null)
                {
                    reader.Close();
                }
                return false;
            }
		}

        /// <summary>
        /// Maps known iText message texts to SetLastError codes 0x0c to 0x0f together with the file
        /// name. The texts are checked in order and the first match wins; any other message is
        /// stored in Errmsg and reported through the parameterless SetLastError.
        /// </summary>
        private static void SetPDFErrorMessage(string msg, string fname)
        {
            if (msg.IndexOf("PDF header signature not found") >= 0)
            {
                CommonControl.Common.SetLastError(0x0c, fname);
            }else if (msg.IndexOf("Bad user password") >= 0)
            {
                CommonControl.Common.SetLastError(0x0d, fname);
            }else if (msg.IndexOf("not found as file or") >= 0)
            {
                CommonControl.Common.SetLastError(0x0e, fname);
            }else if (msg.IndexOf("PdfReader not opened with owner password") >= 0)
            {
                CommonControl.Common.SetLastError(0x0f, fname);
            }else{
                CommonControl.Common.Errmsg = msg;
                CommonControl.Common.SetLastError();
            }
        }

        /// <summary>
        /// 半角チェックをして、True半角、False全角
        /// </summary>
        /// <param name="str">入力する文字列</param>
        /// <returns>True半角、False全角</returns>
        private static bool IsOneByteChar(string str)
        {
            // Code page 932 gives one byte per half-width character and two per full-width one, so
            // the byte count equals the length only when every character is one byte. "AB12" gives
            // 4 bytes and true, "A株" gives 3 bytes for 2 characters and false, and an empty string
            // gives true.
            if (System.Text.Encoding.GetEncoding(932).GetBytes(str).Length == str.Length)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 証明書作成
        /// </summary>
        public static bool CreateDisposalCertificate(string outfilepath)
        {
            bool Success = false;
            Document document = null;
            try
            {
                document = new Document(PageSize.A4);
                // RegisterDirectories registers the system font folders so that GetFont can find
                // the font by its name; it must run before the GetFont calls.
                FontFactory.RegisterDirectories();
			    Font fonttitle = FontFactory.GetFont("ＭＳ ゴシック", BaseFont.IDENTITY_H, false, 20);
			    Font fontNomal = FontFactory.GetFont("ＭＳ ゴシック", BaseFont.IDENTITY_H, false, 16);
			    Font fontBlueBigger = FontFactory.GetFont("ＭＳ ゴシック", BaseFont.IDENTITY_H, 20, Font.NORMAL, BaseColor.Blue);
                // The writer is not kept; closing document in finally completes the file. The text
                // is fixed, and the only input is the output path.
                PdfWriter.GetInstance(document, new FileStream(outfilepath, FileMode.Create));
                document.Open();
				document.Add(new Paragraph("　　　　　　　　個人番号廃棄証明書", fonttitle));
				document.Add(new Paragraph("\n\n○○○○株式会社　御中\n\n\n1.下記に記載するデータについて、廃棄したことを証明します。\n\n\n" + "個人番号消去・廃棄した日：　年　月　日\n\n\n\n\n\n当該箇所に社員・扶養者等の情報(名前)を記述？\n\n\n\n" + "　　　　　　　　　　　　　　　　　　　　　　　年　　月　　日\n\n" +		
				          "　　　　　　　　　　　　　　　　　　◆◆会社　XXXXXXXXXXXXXX\n\n" + "　　　　　　　　　　　　　個人番号廃棄責任者　XXXXXXXX　　印", fontNomal));
				Success = true;
            } catch (Exception ex) {
                if (ex.HResult == -2146232800)
                {
                    SetPDFErrorMessage(ex.Message, outfilepath);
                }else{
                    CommonControl.Common.Errmsg = ex.Message;
                    CommonControl.Common.SetLastError();
                }
            }finally
            {
                document.Close();
            }

            return Success;
        }
    }
}
