/*
 * Gathers the program's shared static helpers. It builds the paths of the settings, personal
 * number data, history log and PDF definition files, and reads or writes them as XML through
 * ClsBaseFileIO, decrypting chosen fields after reading and encrypting copies before writing,
 * always with CRIPTKEY. Loaded settings and records live on Program (BscSet, PersonalDataList,
 * loginUserID); the add, update, delete and lookup methods change or search
 * Program.PersonalDataList in memory, and nothing reaches disk until OutSettingValue or
 * OutPersonalNoDataInfo runs. It also reads volume serial numbers to find a removable key drive,
 * turns records into comma-separated log lines and back, opens PDF files through the shell and
 * checks a digit-only serial number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices; // DllImportAttribute
using System.Text;
using System.Windows.Forms;
using System.IO;   // [Directory][FileInfo][Path]
using System.Diagnostics; // [FileVersionInfo][Process]
using System.Reflection; // [Assembly]

using FileIOControl;   // 独自ライブラリ参照

namespace PersonalNoManager
{
    /// <summary>
    /// Holds no instance state; every member is static or const and works on the shared state kept
    /// on Program.
    /// </summary>
    public class ClassCommon
    {
        #region 独自定数定義
        /// <summary>
        /// Within this class only DEF_MYNUMBER_MAXLENGTH and DEF_COMPANYNUMBER_MAXLENGTH are read,
        /// by GetNumberLength, where they act as the exact digit count a number must have rather
        /// than an upper bound.
        /// </summary>
        public const int DEF_MYNUMBER_MAXLENGTH = 12;     // 個人番号最大桁数
        public const int DEF_MYNAME_MAXLENGTH = 30;       // 個人名最大桁数
        public const int DEF_COMPANYNUMBER_MAXLENGTH = 13;// 法人番号最大桁数
        public const int DEF_USERNAME_MAXLENGTH = 15;     // ユーザ名最大桁数
        public const int DEF_USERCODE_MINLENGTH = 3;      // ユーザコード最小桁数
        public const int DEF_USERCODE_MAXLENGTH = 8;      // ユーザコード最大桁数
        public const int DEF_PASSWORD_MINLENGTH = 3;      // パスワード最小桁数
        public const int DEF_PASSWORD_MAXLENGTH = 13;     // パスワード最大桁数

        /// <summary>
        /// Subfolder created under both the per-user and the common application data folders;
        /// settings, data, log and per-record PDF definition files all sit in it. PDFOUTDEFFOLER is
        /// instead a subfolder of the program folder that holds the shared *.pdt definitions.
        /// </summary>
        public const string PGMFOLER = "BrivaVel";// 編集対象
        public const string PDFOUTDEFFOLER = "DEF";
        /// <summary>
        /// Every EncryptStr and DecryptStr call in this class passes this same constant, so what
        /// the write methods encrypt is decrypted by the read methods with the identical key.
        /// </summary>
        public const string CRIPTKEY = "PNM#CriptKey2016";// 独自暗号キー
        
        /// <summary>
        /// Windows message number for device arrival and removal; nothing in this class reads it.
        /// </summary>
        public const int WM_DEVICECHANGE = 0x0219;    // 0x219 外部メディアデバイスチェンジ(デフォルト値)
        public const string LOG_SEPARATOR = ",";      // カンマ

        /// <summary>
        /// Used as a numeric format string in GetPDFOutPersonalNoDefineDataFileName, where it
        /// zero-pads the control key to at least three digits: 7 becomes "007", while 1234 stays
        /// "1234".
        /// </summary>
        public const string PDF_DELETECERTIFICATER_DOCNO = "000";// 削除のためだけに利用する書類管理番号
        /// <summary>
        /// isSerialNo accepts a serial only when its digit reduction leaves this value in the first
        /// slot.
        /// </summary>
        public const int SERIALCHK_CODE = 3;          // シリアルチェックコード(整合性チェック結果の終端値)
        public const int SERIALCHK_LENNGTH = 16;      // シリアルチェックデータ長

        public const string PDF_MANUALFILENAME = "操作マニュアル.pdf";        // PDF操作マニュアルファイル名
        public const string PDF_NATIONALTAXAGENCY_URL = "http://www.nta.go.jp/mynumberinfo/index.htm";
        public const string PDF_MINISTRYOFHEALTH_URL = "http://www.mhlw.go.jp/stf/seisakunitsuite/bunya/0000062603.html";
        #endregion

        #region DLLインポート
        // シリアルNo読み取り用 
        [DllImport("kernel32.dll")]
        static extern long GetVolumeInformation(
              string PathName
            , StringBuilder VolumeNameBuffer
            , UInt32 VolumeNameSize
            , ref UInt32 VolumeSerialNumber
            , ref UInt32 MaximumComponentLength
            , ref UInt32 FileSystemFlags
            , StringBuilder FileSystemNameBuffer
            , UInt32 FileSystemNameSize
        );
        #endregion

        #region 共通関数
        /// <summary>
        /// プログラム名取得
        /// </summary>
        /// <returns></returns>
        public static string GetProgramName()
        {
            // The program name is the FileDescription version resource of the running assembly,
            // and it prefixes the settings, data and log file names, so changing that description
            // changes which files are opened.
            return System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileDescription;
        }

        /// <summary>
        /// プログラムフォルダ取得（帳票定義・元PDF・操作マニュアルの置き場所）
        /// </summary>
        /// <returns></returns>
        public static string GetProgramFolderPath()
        {
            // TrimEnd drops the trailing separator of BaseDirectory so callers can append "\" plus
            // a name without doubling the separator.
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// 設定情報ファイル名取得
        /// </summary>
        /// <returns></returns>
        public static string GetSettingFileName()
        {
            // Settings are machine-wide under the common application data folder, e.g.
            // <CommonApplicationData>\BrivaVel\<FileDescription>.set, while the data and log files
            // below use the per-user ApplicationData folder.
            string szFolderpath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string szAfterpath = @"\" + PGMFOLER + @"\";
            string filePath = szFolderpath + szAfterpath;
            return filePath + GetProgramName() + @".set";
        }


        /// <summary>
        /// 個人番号情報データファイル名取得
        /// </summary>
        /// <returns></returns>
        public static string GetPersonalNoManagerDataFileName()
        {
            // Per-user path such as <ApplicationData>\BrivaVel\<FileDescription>Section00.wdt;
            // GetHardSerialNo also takes its drive letter from this path.
            string szFolderpath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string szAfterpath = @"\" + PGMFOLER + @"\";
            string filePath = szFolderpath + szAfterpath;
            return filePath + GetProgramName() + @"Section00.wdt";
        }

        /// <summary>
        /// 個人番号履歴情報データファイル名取得
        /// </summary>
        /// <returns></returns>
        public static string GetPersonalNoLogDataFileName()
        {
            // Same folder as the data file, with the name ending in HistoryData.ldt;
            // SetClsLogCtlInitValue hands this path to the log writer.
            string szFolderpath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string szAfterpath =@"\" + PGMFOLER + @"\";
            string filePath = szFolderpath + szAfterpath;
            return filePath + GetProgramName() + @"HistoryData.ldt";
        }

        /// <summary>
        /// PDF出力「個人番号のみ」定義データファイル名取得
        /// </summary>
        /// <returns></returns>
        public static string GetPDFOutDefineDataFileName()
        {
            // Returns a wildcard pattern, <program folder>\DEF\<FileDescription>PDFOutDefine*.pdt,
            // not a single file; GetPDFOutDefineDataValue keeps only its directory part and
            // searches that folder for every *.pdt.
            string szFolderpath = GetProgramFolderPath();
            string szAfterpath = @"\" + PDFOUTDEFFOLER + @"\";
            string filePath = szFolderpath + szAfterpath;
            string filename = GetProgramName() + @"PDFOutDefine";
            filename += @"*.pdt";
            return filePath + filename;
        }

        /// <summary>
        /// PDF出力「個人番号のみ」定義データ(個別)ファイル名取得
        /// </summary>
        /// <returns></returns>
        public static string GetPDFOutPersonalNoDefineDataFileName(uint aControlKeyNo, string aFormnameNo)
        {
            string szFolderpath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string szAfterpath = @"\" + PGMFOLER + @"\";
            string filePath = szFolderpath + szAfterpath;
            // One definition file per record and form, e.g. control key 5 with form number "A1"
            // gives PDFOutDef_005_A1.def in the per-user data folder.
            string filename = @"PDFOutDef_" + aControlKeyNo.ToString(PDF_DELETECERTIFICATER_DOCNO) + @"_" + aFormnameNo + @".def";
            return filePath + filename;
        }

        /// <summary>
        /// PDF操作マニュアルファイル名取得
        /// </summary>
        /// <returns></returns>
        public static string GetManualFileName()
        {
            string szFolderpath = GetProgramFolderPath();
            string szAfterpath = @"\" + PDF_MANUALFILENAME;

            // The manual is expected next to the executable, as the program folder plus "\" plus
            // PDF_MANUALFILENAME.
            return szFolderpath + szAfterpath;
        }

        #region Read
        /// <summary>
        /// Reads the settings XML into aBas, then decrypts MainPwd, SubPwd, PrCoNum and PDFPassword
        /// in that order; each step runs only while every earlier step succeeded, and fields that
        /// are empty or one character long are kept as stored. Any failure replaces aBas with
        /// GetSettingInitValue and discards fields already decrypted. A missing file also yields
        /// defaults but returns true, so false means the file exists yet could not be read or
        /// decrypted.
        /// </summary>
        public static bool GetSettingValue(ref BasicSettings aBas)
        {
            bool ret = true;
            if (File.Exists(GetSettingFileName()))
            {
                ret = ClsBaseFileIO.ReadXML(GetSettingFileName(), ref aBas);
                if (ret)
                {
                    string szOutText = "";
                    if (aBas.MainPwd.Length > 1)
                    {
                        ret = CommonControl.Common.DecryptStr(aBas.MainPwd, ref szOutText, CRIPTKEY);
                        if (ret)
                        {
                            aBas.MainPwd = szOutText;
                        }
                    }
                }
                if (ret)
                {
                    string szOutText = "";
                    // OutSettingValue encrypts this and the next two fields only when they are
                    // longer than one character, so shorter values are stored plain and are
                    // skipped here as well.
                    if (aBas.SubPwd.Length > 1)
                    {
                        ret = CommonControl.Common.DecryptStr(aBas.SubPwd, ref szOutText, CRIPTKEY);
                        if (ret)
                        {
                            aBas.SubPwd = szOutText;
                        }
                    }
                }
                if (ret)
                {
                    string szOutText = "";
                    if (aBas.PrCoNum.Length > 1)
                    {
                        ret = CommonControl.Common.DecryptStr(aBas.PrCoNum, ref szOutText, CRIPTKEY);
                        if (ret)
                        {
                            aBas.PrCoNum = szOutText;
                        }
                    }
                }
                if (ret)
                {
                    string szOutText = "";
                    if (aBas.PDFPassword.Length > 1)
                    {
                        ret = CommonControl.Common.DecryptStr(aBas.PDFPassword, ref szOutText, CRIPTKEY);
                        if (ret)
                        {
                            aBas.PDFPassword = szOutText;
                        }
                    }
                }

                if (ret == false)
                {
                    aBas = GetSettingInitValue();
                }
            }
            else
            {
                aBas = GetSettingInitValue();
            }

            return ret;
        }

        /// <summary>
        /// 個人番号データ情報取得
        /// </summary>
        /// <returns></returns>
        public static PersonalNoDataInfo GetPersonalNoManagerDataValue()
        {
            // Detail starts as an empty list; when ReadXML returns false the decryption loop is
            // skipped and the object is returned as ReadXML left it.
            PersonalNoDataInfo PersonalDataList = new PersonalNoDataInfo();
            PersonalDataList.Detail = new List<PersonalNoDetailInfo>();

            if (ClsBaseFileIO.ReadXML(GetPersonalNoManagerDataFileName(), ref PersonalDataList) == true)
            {
                foreach (PersonalNoDetailInfo item in PersonalDataList.Detail)
                {
                    // Later code such as DelPersonalNoAppendDetailDataInfo and
                    // ChgPersonalNoManagerToLogData walks AppendDetail without a null check, so a
                    // missing list is replaced by an empty one here.
                    if (item.AppendDetail == null)
                    {
                        item.AppendDetail = new List<PersonalNoAppendDetailInfo>();
                    }

                    string szOutText = "";
                    // When DecryptStr fails, the stored text is kept as it is and the load goes
                    // on.
                    if (CommonControl.Common.DecryptStr(item.Name, ref szOutText, CRIPTKEY))
                    {
                        item.Name = szOutText;
                    }
                    if (CommonControl.Common.DecryptStr(item.MyNumber, ref szOutText, CRIPTKEY))
                    {
                        item.MyNumber = szOutText;
                    }
                }
            }
            return PersonalDataList;
        }

        /// <summary>
        /// PDF出力「個人番号のみ」定義データ情報取得
        /// </summary>
        /// <returns></returns>
        public static BusinessformsModel GetPDFOutDefineDataValue()
        {
            // Merges the forms of every *.pdt file under the DEF folder, subfolders included, into
            // one list. The first form met with a given FormnameNo wins and later ones with the
            // same number are dropped, so the outcome follows the order Directory.GetFiles
            // returns. A file that fails to read shows an error dialog, and the loop moves on to
            // the next file.
            BusinessformsModel PDFOutPNDataList = new BusinessformsModel();
            PDFOutPNDataList.Businessforms = new List<BformModel>();

            // One buffer is reused for every file; each kept form is copied with ClsCopy so the
            // result holds its own objects rather than entries of this buffer.
            BusinessformsModel Tmp_PDFOutPNDataList = new BusinessformsModel();
            Tmp_PDFOutPNDataList.Businessforms = new List<BformModel>();

            // Directory.GetFiles throws DirectoryNotFoundException when the DEF folder does not
            // exist, and that exception is not caught here.
            foreach (string filePath in System.IO.Directory.GetFiles(
                System.IO.Path.GetDirectoryName(GetPDFOutDefineDataFileName()), "*.pdt", System.IO.SearchOption.AllDirectories))
            {
                if (ClsBaseFileIO.ReadXML(filePath, ref Tmp_PDFOutPNDataList) == true)
                {
                    foreach (BformModel item in Tmp_PDFOutPNDataList.Businessforms)
                    {
                        bool Is_exist = false;
                        foreach (BformModel exist_item in PDFOutPNDataList.Businessforms)
                        {
                            if (exist_item.FormnameNo.Equals(item.FormnameNo))
                            {
                                Is_exist = true;
                                break;
                            }
                        }
                        if (Is_exist == false)
                        {
                            BformModel outItem = new BformModel();
                            CommonControl.Common.ClsCopy(item, ref outItem);
                            PDFOutPNDataList.Businessforms.Add(outItem);
                        }
                    }
                }
                else
                {
                    ShowErrorMessage(CommonControl.Common.GetLastErrorMesssage());
                }
            }
            return PDFOutPNDataList;
        }

        /// <summary>
        /// PDF出力「個人番号のみ」個別の定義データ情報取得
        /// </summary>
        /// <returns></returns>
        public static BusinessformsModel GetPDFOutPersonalNoDefineDataValue(string aSzFileName)
        {
            

            // Reads one definition file; on failure the last error is shown in a dialog and the
            // object is still returned.
            BusinessformsModel PDFOutPNDataList = new BusinessformsModel();
            PDFOutPNDataList.Businessforms = new List<BformModel>();
            if (ClsBaseFileIO.ReadXML(aSzFileName, ref PDFOutPNDataList) == false)
            {
                ShowErrorMessage(CommonControl.Common.GetLastErrorMesssage());
            }

            return PDFOutPNDataList;
        }

        #endregion

        #region Write
        /// <summary>
        /// 設定値更新
        /// </summary>
        /// <param name="bs"></param>
        public static void SetSettingValue(BasicSettings bs)
        {
            // Only replaces the in-memory settings that IsExternalKey, GetLoginUserName and the
            // other readers use; nothing is written until OutSettingValue runs.
            Program.BscSet = bs;
        }

        /// <summary>
        /// 外部キー利用するか？
        /// </summary>
        /// <returns></returns>
        public static bool IsExternalKey()
        {
            // Reads the in-memory setting; IsExternalKeyUse returns the same value.
            return Program.BscSet.ExternalKey;
        }

        /// <summary>
        /// 設定情報初期値取得
        /// </summary>
        /// <returns></returns>
        public static BasicSettings GetSettingInitValue()
        {
            // Defaults used when no settings file exists or it cannot be read. The main ID is
            // preset, both passwords and the second user are empty, and the external key is off
            // with no drive or serial numbers. The save format is 0, and PDF password protection
            // is off although a PDF password value is preset.
            BasicSettings bs = new BasicSettings
            {
                  MainUser = ""
                , MainID = "admin"
                , MainPwd = ""
                , SubUser = ""
                , SubID = ""
                , SubPwd = ""
                , PrCoKind = 1
                , PrCoNum = ""
                , CoName = ""
                , ExternalKey = false
                , ExternalDrive = ""
                , SaveFormatType = 0
                , PDFPasswordKind = false
                , PDFPassword = "MyNumber#2016"
                , HDSerialNo = ""
                , ExtSerialNo = ""
            };
            return bs;
        }

        /// <summary>
        /// ログイン名取得
        /// </summary>
        /// <returns></returns>
        public static string GetLoginUserName()
        {
            // Maps each configured login ID to its user name. The collection initializer throws
            // ArgumentException when MainID equals SubID (for example both empty). The indexer
            // throws KeyNotFoundException when loginUserID matches neither, so this needs a
            // completed login and distinct IDs.
            Dictionary<String, String> dicLoginUser = new Dictionary<String, String>() {
                { Program.BscSet.MainID, Program.BscSet.MainUser }
                , { Program.BscSet.SubID, Program.BscSet.SubUser }
            };
            return dicLoginUser[Program.loginUserID];
        }

        /// <summary>
        /// ログイン種別取得
        /// </summary>
        /// <returns></returns>
        public static enumOperatorType GetLoginUserType()
        {
            // admin is returned unless the login ID and MainID are both non-empty and differ, so
            // an empty login ID or an unset MainID also counts as admin.
            enumOperatorType retType = enumOperatorType.admin;
            if (String.IsNullOrEmpty(Program.loginUserID) == false 
                && String.IsNullOrEmpty(Program.BscSet.MainID) == false
                && Program.loginUserID.Equals(Program.BscSet.MainID) == false
                )
            {
                retType = enumOperatorType.OpeUser;
            }
            return retType;
        }
        /// <summary>
        /// Copies obj so that the caller's settings, Program.BscSet included, keep their plain
        /// values. It then encrypts the copy's secret fields, creates the folder, stamps the
        /// program version and serializes the copy to the settings file. Returns false only when
        /// WriteXML reports failure.
        /// </summary>
        public static bool OutSettingValue(BasicSettings obj)
        {
            BasicSettings bsInSet = new BasicSettings();

            // パラメータを設定から切り離し独立したバッファに移し替える(参照ではなくコピーによる引き渡しが行われる)
            CommonControl.Common.ClsCopy(obj, ref bsInSet);
            // 書き出しのためにバッファの中の文字列を符号化しておく
            string szOutText = ""; // パスワード暗号化
            // MainPwd is encrypted whatever its length, unlike the three fields below.
            if (CommonControl.Common.EncryptStr(bsInSet.MainPwd, ref szOutText, CRIPTKEY))
            {
                bsInSet.MainPwd = szOutText;
            }
            if (bsInSet.SubPwd.Length > 1)
            {
                szOutText = ""; // パスワード暗号化
                if (CommonControl.Common.EncryptStr(bsInSet.SubPwd, ref szOutText, CRIPTKEY))
                {
                    bsInSet.SubPwd = szOutText;
                }
            }
            if (bsInSet.PrCoNum.Length > 1)
            {
                szOutText = ""; // 法人番号暗号化
                if (CommonControl.Common.EncryptStr(bsInSet.PrCoNum, ref szOutText, CRIPTKEY))
                {
                    bsInSet.PrCoNum = szOutText;
                }
            }
            if (bsInSet.PDFPassword.Length > 1)
            {
                szOutText = "";
                if (CommonControl.Common.EncryptStr(bsInSet.PDFPassword, ref szOutText, CRIPTKEY))
                {
                    bsInSet.PDFPassword = szOutText;
                }
            }

    

            // ファイルパスをチェックし無ければ作っておく
            string filePath = GetSettingFileName();
            // CreateDirectory does nothing when the folder already exists, so it can run on every
            // save.
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));

            FileVersionInfo vi = GetProgramFileVersion();
            // Records in VersionNo the version of the program that wrote the file.
            bsInSet.VersionNo = vi.FileVersion;

            // オブジェクトをシリアライズ→バッファに保存した内容をファイルに出力する
            if (ClsBaseFileIO.WriteXML(filePath, bsInSet) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 個人番号データ追加
        /// </summary>
        /// <param name="AddObj"></param>
        /// <returns></returns>
        public static bool AddPersonalNoDataInfo(PersonalNoDetailInfo AddObj)
        {
            bool ret = true;

            PersonalNoDetailInfo InObj = new PersonalNoDetailInfo();

            // AutoNo is raised before it is assigned, so keys continue from the last one issued:
            // with AutoNo 4 the new record gets key 5 and AutoNo stays 5. Any ControlKeyNo in
            // AddObj is overwritten. The record exists only in memory until OutPersonalNoDataInfo
            // runs, and the method always returns true.
            Program.PersonalDataList.AutoNo++;
            // パラメータを設定から切り離し独立したバッファに移し替える(参照ではなくコピーによる引き渡しが行われる)
            CopyPersonalNoDetailInfo(AddObj, InObj);
            InObj.ControlKeyNo = Program.PersonalDataList.AutoNo;

            Program.PersonalDataList.Detail.Add(InObj);

            return ret;
        }

        /// <summary>
        /// 個人番号データコピー
        /// </summary>
        /// <param name="inObj"></param>
        /// <param name="outObj"></param>
        public static void CopyPersonalNoDetailInfo(PersonalNoDetailInfo inObj, PersonalNoDetailInfo outObj)
        {
            // A null inObj leaves outObj untouched, and outObj itself must not be null.
            // AppendDetail is rebuilt from new items every time, so the two records never share
            // the list or its entries, and a null source list becomes an empty one.
            if (inObj != null)
            {
                outObj.ControlKeyNo = inObj.ControlKeyNo;
                outObj.PrCoKind = inObj.PrCoKind;
                outObj.Name = inObj.Name;
                outObj.MyNumber = inObj.MyNumber;
                outObj.ConfirmationType = inObj.ConfirmationType;
                outObj.PictureFile = inObj.PictureFile;
                outObj.AppendDetail = new List<PersonalNoAppendDetailInfo>();
                if (inObj.AppendDetail != null)
                {
                    foreach (var item in inObj.AppendDetail)
                    {
                        PersonalNoAppendDetailInfo outSubObj = new PersonalNoAppendDetailInfo();
                        outSubObj.AppendType = item.AppendType;
                        outSubObj.AppendControlKeyNo = item.AppendControlKeyNo;
                        outObj.AppendDetail.Add(outSubObj);
                    }
                }
            }
        }

        /// <summary>
        /// 個人番号データ更新
        /// </summary>
        /// <param name="updObj"></param>
        /// <returns></returns>
        public static bool UpdPersonalNoDataInfo(PersonalNoDetailInfo updObj)
        {
            bool ret = false;

            // Matches on ControlKeyNo and copies into the stored object in place, so references
            // obtained earlier from GetPersonalNoDataInfoByKeyNo see the new values; returns false
            // when no record has that key.
            foreach (PersonalNoDetailInfo obj in Program.PersonalDataList.Detail)
            {
                if (obj.ControlKeyNo == updObj.ControlKeyNo)
                {
                    CopyPersonalNoDetailInfo(updObj, obj);
                    ret = true;
                    break;
                }
            }

            return ret;
        }
        /// <summary>
        /// 個人番号データ削除
        /// </summary>
        /// <param name="delObj"></param>
        /// <returns></returns>
        public static bool DelPersonalNoDataInfo(PersonalNoDetailInfo delObj)
        {
            bool ret = false;

            foreach (PersonalNoDetailInfo obj in Program.PersonalDataList.Detail)
            {
                if (obj.ControlKeyNo == delObj.ControlKeyNo)
                {
                    // Removing from the list being enumerated works only because the loop breaks
                    // right after; continuing the foreach would throw InvalidOperationException.
                    // Only the first record with the key is removed.
                    Program.PersonalDataList.Detail.Remove(obj);
                    ret = true;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// 付属データ削除
        /// </summary>
        /// <param name="aAppendControlKeyNo"></param>
        public static void DelPersonalNoAppendDetailDataInfo(uint aAppendControlKeyNo)
        {
            foreach (PersonalNoDetailInfo item in Program.PersonalDataList.Detail)
            {
                // Walks each list backwards so that removing an entry does not move the next one
                // past the index; every matching entry in every record is removed. AppendDetail
                // must not be null, which the loader and CopyPersonalNoDetailInfo ensure for the
                // records they build.
                for (Int32 i = item.AppendDetail.Count - 1; i >= 0; i--)
                {
                    if (item.AppendDetail[i].AppendControlKeyNo == aAppendControlKeyNo)
                    {
                        item.AppendDetail.Remove(item.AppendDetail[i]);
                    }
                }
            }
        }

        /// <summary>
        /// 個人名情報重複チェック用キー取得
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static uint GetPersonalNoDataInfoByName(string name)
        {
            uint ret = 0;

            // Returns the key of the first record whose name matches exactly (ordinal,
            // case-sensitive), or 0 when none does; 0 means "not found" only while no record
            // carries key 0.
            foreach (PersonalNoDetailInfo obj in Program.PersonalDataList.Detail)
            {
                if (obj.Name.Equals(name))
                {
                    ret = obj.ControlKeyNo;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// 個人番号重複チェック用キー取得
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static uint GetPersonalNoDataInfoByNumber(string number)
        {
            uint ret = 0;

            // Same first-match search as the name lookup, on MyNumber; 0 again means no match.
            foreach (PersonalNoDetailInfo obj in Program.PersonalDataList.Detail)
            {
                if (obj.MyNumber.Equals(number))
                {
                    ret = obj.ControlKeyNo;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// 個人番号取得
        /// </summary>
        /// <param name="keyNo"></param>
        /// <returns></returns>
        public static PersonalNoDetailInfo GetPersonalNoDataInfoByKeyNo(uint keyNo)
        {
            PersonalNoDetailInfo PersonalDataList = null;

            // Returns the stored object itself, not a copy, so changing it changes
            // Program.PersonalDataList directly; returns null when the key is absent.
            foreach (PersonalNoDetailInfo obj in Program.PersonalDataList.Detail)
            {
                if (obj.ControlKeyNo == keyNo)
                {
                    PersonalDataList = obj;
                    break;
                }
            }

            return PersonalDataList;
        }

        /// <summary>
        /// 個人番号管理データ出力
        /// </summary>
        /// <returns></returns>
        public static bool OutPersonalNoDataInfo()
        {
            // Each record is copied, and only the copy has Name and MyNumber encrypted, so the
            // in-memory list keeps plain text. AutoNo is written with the records so that key
            // numbering can follow on after reloading. Returns false when WriteXML fails.
            bool ret = true;

            PersonalNoDataInfo InObj = new PersonalNoDataInfo();
            InObj.Detail = new List<PersonalNoDetailInfo>();

            InObj.AutoNo = Program.PersonalDataList.AutoNo;

            foreach (var obj in Program.PersonalDataList.Detail)
            {
                PersonalNoDetailInfo subObj = new PersonalNoDetailInfo();
                CopyPersonalNoDetailInfo(obj, subObj);

                string szOutText = "";
                if (CommonControl.Common.EncryptStr(subObj.Name, ref szOutText, CRIPTKEY))
                {
                    subObj.Name = szOutText;
                }
                if (CommonControl.Common.EncryptStr(subObj.MyNumber, ref szOutText, CRIPTKEY))
                {
                    subObj.MyNumber = szOutText;
                }

                InObj.Detail.Add(subObj);
            }

            // ファイルパスをチェックし無ければ作っておく
            string filePath = GetPersonalNoManagerDataFileName();
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));

            // オブジェクトをシリアライズ→バッファに保存した内容をファイルに出力する
            if (ClsBaseFileIO.WriteXML(filePath, InObj) == false)
            {
                return false;
            }

            return ret;
        }
        #endregion

        #region 外部デバイス制御
        /// <summary>
        /// HD（ver1.3.1 システムが個人番号管理ファイルを保存しているドライブ） シリアルNo取得
        /// </summary>
        /// <returns></returns>
        public static string GetHardSerialNo()
        {
            // Takes the first character of the data file's path root as the drive letter, e.g. "C"
            // from "C:\", so the serial belongs to the volume holding the data file.
            string drive = System.IO.Path.GetPathRoot(GetPersonalNoManagerDataFileName()).Substring(0, 1);
            return GetSerialNo(drive);
        }

        /// <summary>
        /// 指定デバイス シリアルNo取得
        /// </summary>
        /// <param name="drv"></param>
        /// <returns></returns>
        public static string GetSerialNo(string drv)
        {
            //シリアルＮｏのデータ格納場所
            UInt32 serialNumber = 0;

            //残りのパラメータを無視するためのデータ格納場所
            UInt32 dummy1 = 0, dummy2 = 0;
            StringBuilder VolumeNameBuffer = new StringBuilder(256);
            StringBuilder FileSystemNameBuffer = new StringBuilder(256);
            // The return value is not checked: if the call fails, serialNumber stays 0 and "0" is
            // returned. Otherwise the 32-bit volume serial comes back in decimal, e.g. 0x1A2B3C4D
            // gives "439041101".
            GetVolumeInformation(
                          drv + @":\"
                        , VolumeNameBuffer
                        , (UInt32)VolumeNameBuffer.Capacity
                        , ref serialNumber
                        , ref dummy1
                        , ref dummy2
                        , FileSystemNameBuffer
                        , (UInt32)FileSystemNameBuffer.Capacity
                        );

            return serialNumber.ToString();
        }

        public static string[] GetExternalDriveList()
        {
            // Grows the array by one for each removable drive and stores only its letter, e.g. "E"
            // from "E:\"; with no removable drives the empty array is returned.
            string[] drivelist = new string[] { };
            System.IO.DriveInfo[] drives = System.IO.DriveInfo.GetDrives();

            int index = 0;
            foreach (DriveInfo d in drives)
            {
                switch (d.DriveType)
                {
                    case DriveType.Removable:
                        System.Array.Resize(ref drivelist, index + 1);
                        drivelist[index] = d.Name.Substring(0, 1);
                        index++;
                        break;
                    default:
                        // Here continue and break both move on to the next drive.
                        continue; 
                }
            }
            return drivelist;
        }

        /// <summary>
        /// Queries each removable drive in turn and returns the letter of the first one whose
        /// serial, in the decimal form GetSerialNo produces, equals SerialNo; returns null when no
        /// such drive is attached.
        /// </summary>
        public static string GetExternalDriveList(string SerialNo)
        {
            string drive = null;
            string[] list = GetExternalDriveList();

            for (int i = 0; i < list.Count(); i++)
            {
                if (GetSerialNo(list[i]).Equals(SerialNo))
                {
                    drive = list[i];
                    break;
                }
            }
            return drive;
        }

        /// <summary>
        /// 接続先デバイス存在確認
        /// </summary>
        /// <returns></returns>
        public static bool IsExternalDrive()
        {
            // True only when the external key is enabled and a removable drive with the stored
            // ExtSerialNo is attached at the time of the call.
            bool ret = false;
            BasicSettings bas = Program.BscSet;

            if (bas.ExternalKey 
                && GetExternalDriveList(bas.ExtSerialNo) != null)
            {
                ret = true;
            }

            return ret;
        }

        public static bool IsExternalKeyUse()
        {
            return Program.BscSet.ExternalKey;
        }
        #endregion
        
        #region 個人番号操作履歴クラスオブジェクト取得
        /// <summary>
        /// 個人番号管理クラスオブジェクト -> ログ取り込み用個人番号操作履歴データクラスオブジェクト取得
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string ChgPersonalNoManagerToLogData(PersonalNoDetailInfo obj)
        {
            // Builds one comma-separated line of key, kind, encrypted name, encrypted number,
            // confirmation type and picture file, then a type and key pair per attached item. For
            // example, key 3, kind 0, type 1, file p.jpg and one item (2, 9) give
            // "3,0,<name>,<number>,1,p.jpg,2,9". The order must match the positions read by
            // ChgLogDataToPersonalNoManager, and a null record gives an empty string.
            string szInfo = "";
            if (obj != null)
            {
                szInfo += obj.ControlKeyNo.ToString();
                szInfo += LOG_SEPARATOR;
                szInfo += obj.PrCoKind.ToString();
                string szOutText = "";
                string szInText = obj.Name;
                if (CommonControl.Common.EncryptStr(szInText, ref szOutText, CRIPTKEY))
                {
                    szInText = szOutText;
                }
                szInfo += LOG_SEPARATOR;
                szInfo += szInText;
                szOutText = "";
                szInText = obj.MyNumber;
                if (CommonControl.Common.EncryptStr(szInText, ref szOutText, CRIPTKEY))
                {
                    szInText = szOutText;
                }
                szInfo += LOG_SEPARATOR;
                szInfo += szInText;
                szInfo += LOG_SEPARATOR;
                szInfo += obj.ConfirmationType.ToString();
                szInfo += LOG_SEPARATOR;
                szInfo += obj.PictureFile;
                foreach (PersonalNoAppendDetailInfo Appitem in obj.AppendDetail)
                {
                    szInfo += LOG_SEPARATOR;
                    szInfo += Appitem.AppendType.ToString();
                    szInfo += LOG_SEPARATOR;
                    szInfo += Appitem.AppendControlKeyNo.ToString();

                }
            }

            return szInfo;
        }

        /// <summary>
        /// ログ取り込み用文字配列データ -> 個人番号管理クラスオブジェクト取得
        /// </summary>
        /// <param name="objArray"></param>
        /// <returns></returns>
        public static PersonalNoDetailInfo ChgLogDataToPersonalNoManager(string[] objArray)
        {
            // Rebuilds a record from split log fields by position, undoing
            // ChgPersonalNoManagerToLogData. Fields 0 to 5 fill the record; from field 6 on, even
            // offsets start a new attached item and odd offsets set its key and add it. A null
            // array gives an empty record with an empty AppendDetail, and Convert throws
            // FormatException on non-numeric fields.
            PersonalNoDetailInfo p = new PersonalNoDetailInfo();

            p.AppendDetail = new List<PersonalNoAppendDetailInfo>();

            PersonalNoAppendDetailInfo Appp = null;
            int i = 0;
            if (objArray != null)
            {
                foreach (string item in objArray)
                {
                    switch (i)
                    {
                        case 0:
                            p.ControlKeyNo = Convert.ToUInt32(item);
                            break;
                        case 1:
                            p.PrCoKind = Convert.ToInt32(item);
                            break;
                        case 2:
                            {
                                string szOutText = "";
                                string szInText = item;
                                // When decryption fails, the field keeps the text from the log as
                                // it stands.
                                if (CommonControl.Common.DecryptStr(szInText, ref szOutText, CRIPTKEY))
                                {
                                    szInText = szOutText;
                                }
                                p.Name = szInText;
                                break;
                            }
                        case 3:
                            {
                                string szOutText = "";
                                string szInText = item;
                                if (CommonControl.Common.DecryptStr(szInText, ref szOutText, CRIPTKEY))
                                {
                                    szInText = szOutText;
                                }
                                p.MyNumber = szInText;
                                break;
                            }
                        case 4:
                            p.ConfirmationType = Convert.ToInt32(item);
                            break;
                        case 5:
                            p.PictureFile = item;
                            break;
                        default:
                            // 付属データの規則
                            if (((i - 6) % 2) == 0)
                            {
                                Appp = new PersonalNoAppendDetailInfo();
                                Appp.AppendType = Convert.ToInt32(item);
                            }
                            else {
                                Appp.AppendControlKeyNo = Convert.ToUInt32(item);
                                p.AppendDetail.Add(Appp);
                            }
                            break;
                    }
                    i++;
                }
            }
            return p;
        }
        #endregion

        #region クラスコントロール操作
        /// <summary>
        /// ログ出力用初期値設定
        /// </summary>
        public static void SetClsLogCtlInitValue()
        {
            // GetLoginUserName throws unless the login ID is set and known, so this must run after
            // login; both values are set again on every call.
            LogControl.ClsLogCtl.LogPath = GetPersonalNoLogDataFileName();
            LogControl.ClsLogCtl.UserID = GetLoginUserName();
        }

        /// <summary>
        /// ログイン操作ログ
        /// </summary>
        public static void OutLoginOperation()
        {
            // Path and user are set again before each login entry so the entry carries the current
            // user.
            ClassCommon.SetClsLogCtlInitValue(); // ログ出力準備
            LogControl.ClsLogCtl.LogWriteOpe(LogControl.ClsLogCtl.CT_LOGIN, "", "", "", "");
        }
        #endregion

        /// <summary>
        /// 種別ごとの番号の桁数
        /// </summary>
        public static int GetNumberLength(int aPrCoKind)
        {
            // Only the mynumber kind uses 12 digits; every other kind, the combined one included,
            // uses 13.
            return (aPrCoKind == (int)enumActionModeType.mynumber) ? DEF_MYNUMBER_MAXLENGTH : DEF_COMPANYNUMBER_MAXLENGTH;
        }

        /// <summary>
        /// 種別の桁数の数字か
        /// </summary>
        public static bool IsNumberOfKind(string szNumber, int aPrCoKind)
        {
            // Requires exactly the kind's length and ASCII digits only, so full-width digits fail.
            // "123456789012" passes for the mynumber kind but fails for any other kind, and a null
            // szNumber throws.
            return szNumber.Length == GetNumberLength(aPrCoKind) && szNumber.All(c => '0' <= c && c <= '9');
        }

        /// <summary>
        /// 種別ごとのデータ数
        /// </summary>
        /// <returns></returns>
        public static int GetMynumberOperationDataCount(enumActionModeType aeType)
        {
            // Counts records whose PrCoKind equals the enum's integer value; the combined kind
            // matches only records stored with that same value.
            int retCnt = 0;
            foreach (PersonalNoDetailInfo item in Program.PersonalDataList.Detail)
            {
                if ((int)aeType == item.PrCoKind )
                {
                    retCnt++;
                }
            }
            return retCnt;
        }

        /// <summary>
        /// When a password is given, shows it in an information dialog, with an extra note when
        /// called for history display, and then opens the file with its associated program. Returns
        /// true only when Process.Start did not throw. A missing file or a Win32Exception shows an
        /// error dialog and returns false, while other exceptions propagate.
        /// </summary>
        public static bool ShowPDFFile(string aSzFileName, string aSzPassword ="", bool abHistoryFlg = false)
        {
            bool ret = false;

            // パスワードが存在した場合は、利用者へ注意喚起メッセージを表示する
            if (!string.IsNullOrEmpty(aSzPassword))
            {
                string szMsg = "PDFファイル表示には、設定画面で設定されたパスワードが必要となっています。\n\n"
                            + "以下のパスワードを入力してください。\n" + aSzPassword;
                if (abHistoryFlg)
                {
                    szMsg += "\n\n【ご注意】\n"
                            + "※設定画面でパスワードが変更され履歴表示のPDFファイルが上書きされた場合、上記パスワードと異なるケースがございます。";
                }

                MessageBox.Show(szMsg, "PDF情報表示画面",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            if (File.Exists(aSzFileName))
            {

                System.Diagnostics.Process p = new Process();
                p.StartInfo.FileName = aSzFileName;

                // The password is passed as the command-line argument of the shell-opened file.
                p.StartInfo.Arguments = aSzPassword;
                p.StartInfo.UseShellExecute = true;

                try
                {
                    p.Start();
                    ret = true;
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // 関連付けられたプログラムがない場合
                    ShowErrorMessage("以下のファイル表示に失敗しました。\n" + aSzFileName);
                }
                finally
                {
                    // Dispose releases the Process object's resources; it does not close the
                    // viewer that was started.
                    p.Dispose();
                }

            }
            else
            {
                ShowErrorMessage("以下の出力済みPDFファイルがみつかりませんでした。\n"
                            + aSzFileName + "\n\n―原因―\n出力済みPDFファイルが削除(移動)された可能性があります。");
            }
            return ret;
        }

        /// <summary>
        /// アプリケーションのバージョン情報を取得
        /// </summary>
        /// <returns></returns>
        public static FileVersionInfo GetProgramFileVersion()
        {
            return FileVersionInfo.GetVersionInfo(
                System.Reflection.Assembly.GetExecutingAssembly().Location);
        }

        /// <summary>
        /// プログラムタイトル
        /// </summary>
        /// <returns></returns>
        public static string GetProgramTitle()
        {
            FileVersionInfo vi = GetProgramFileVersion();

            string szInfo = vi.FileDescription + " Ver" + vi.FileVersion;
            if (isSerialNo() == false)
            {
                szInfo += " 【体験版】";
            }
            return szInfo;
        }

        /// <summary>
        /// Every error dialog in this class goes through here with the same caption and icon.
        /// </summary>
        public static void ShowErrorMessage(string szErrorMsg)
        {
            MessageBox.Show(szErrorMsg, "エラー情報表示画面",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Checks aSzSerialNo, or the stored serial when that is null or empty, which must consist
        /// of ASCII digits only. Each digit may appear at most twice, and a third occurrence fails.
        /// The digits are then folded pairwise in place, halving the live length each round, and
        /// the serial passes only when CalcData[0] ends equal to SERIALCHK_CODE.
        /// </summary>
        public static bool isSerialNo(string aSzSerialNo=null)
        {
            // 記号は使用しない
            string szSerialNo = aSzSerialNo;
            if (String.IsNullOrEmpty(aSzSerialNo))
            {
                szSerialNo = Program.BscSet.SerialNo;
            }
            if (String.IsNullOrEmpty(szSerialNo))
            {
                return false;
            }

            char[] cSerialNoList = szSerialNo.ToCharArray();

            // 全体エラーし次第終了
            for (int i = 0; i < cSerialNoList.Count(); i++)
            {
                if (cSerialNoList[i] < '0' || '9' < cSerialNoList[i])
                {
                    return false;
                }
                int valCnt = 0;
                // valCnt counts the other positions holding the same digit, so reaching 2 means
                // the digit occurs three times.
                for (int j = 0; j < cSerialNoList.Count(); j++)
                {
                    if (i != j
                        && cSerialNoList[i] == cSerialNoList[j])
                    {
                        valCnt++;
                        if (valCnt > 1)
                        {
                            return false;
                        }
                    }
                }
            }
            int[] CalcData = new int[cSerialNoList.Count()];
            for (int i = 0; i < cSerialNoList.Count(); i++)
            {
                CalcData[i] = Convert.ToInt32(cSerialNoList[i].ToString());
            }

            // Each round writes the fold of pair (i, i+1) into slot i/2, then marks every slot
            // from size onward with -1 so the next round stops at the first pair starting there. A
            // pair is folded only when both digits are above 0 and differ; otherwise slot i/2
            // keeps what it held. Trace "1234": round one gives 3 and 7, so [3,7,-1,-1]; round two
            // gives 10, kept as 0, so the check fails.
            for (int size = cSerialNoList.Count() / 2; size > 0; size = (size / 2))
            {
                // 演算メイン
                for (Int32 i = 0; i < CalcData.Count(); i+=2)
                {
                    Int32 valA = CalcData[i];
                    Int32 valB = CalcData[i + 1];
                    if (valA == -1)
                    {
                        break;
                    }
                    else
                    {
                        if (valA > 0 && valB > 0 && valA != valB)
                        {
                            Int32 total = valA + valB;
                            if (total > 9)
                            {
                                // Sums are at most 17 (9+8), so the modulo just keeps the last
                                // digit, e.g. 13 becomes 3.
                                total = total % 10;
                            }
                            CalcData[(i / 2)] = total;
                        }
                    }
                }
                //初期化処理
                for (int i = size; i < cSerialNoList.Count(); i++)
                {
                    CalcData[i] = -1;
                }
            }
            if (CalcData[0] != SERIALCHK_CODE)
            {
                return false;
            }

            return true;
        }

        #endregion

    }
}
