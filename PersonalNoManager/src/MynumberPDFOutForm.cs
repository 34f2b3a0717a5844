/*
 * Lets the user output one person's record, chosen by key, onto a business-form PDF. The
 * constructor loads that record and every form definition, then fills the choice lists. The type
 * filter and search text rebuild the selectable form names through SetFormNameComboBox. Picking a
 * form writes the person's values straight into that definition's Ostr items inside bfModelObj, so
 * a form must be picked before the OK handler, which reads those items. The OK handler checks the
 * inputs, builds the input and output paths, pads number items and calls ClsPDFFile.AppendPDFFile.
 * It then writes one operation log entry per distinct person found in the output and closes with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using FileIOControl;
using CommonControl;
using LogControl;

namespace PersonalNoManager
{
    /// <summary>
    /// 個人番号管理PDF出力フォーム
    /// </summary>
    public partial class MynumberPDFOutForm : Form
    {
        /// <summary>
        /// 本画面の処理モード
        /// </summary>
        public enumActionModeType mainModeType { get; set; }
        /// <summary>
        /// 操作対象の個人番号情報管理キー
        /// </summary>
        public uint screenKeyNo { get; set; }

        /// <summary>
        /// 個人番号情報
        /// </summary>
        public PersonalNoDetailInfo pdInfo = new PersonalNoDetailInfo();

        /// <summary>
        /// 帳票出力定義情報
        /// </summary>
        BusinessformsModel bfModelObj = new BusinessformsModel();
        /// <summary>
        /// URL
        /// </summary>
        private string szDocRegRefUrl = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MynumberPDFOutForm(
            enumActionModeType emType,
            uint controlKeyNo)
        {
            // Must run first, because every statement below sets properties on controls that
            // InitializeComponent creates and wires to their event handlers.
            InitializeComponent();

            // フォームの枠変更不可
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // 処理モードを退避
            this.mainModeType = emType;
            // 処理対象の個人番号情報管理キーを退避
            this.screenKeyNo = controlKeyNo;

            // 個人番号情報オブジェクトを取得
            this.pdInfo = ClassCommon.GetPersonalNoDataInfoByKeyNo(this.screenKeyNo);
            // PDF出力定義情報オブジェクトを取得
            bfModelObj = ClassCommon.GetPDFOutDefineDataValue();

            // フォームの初期表示位置を設定
            this.StartPosition = FormStartPosition.CenterScreen;

            // 処理モードに合わせて画面タイトルを設定
            this.Text = ClassCommonExtend.ToEnumActionModeTypeName(emType) + "の利用(PDF出力)";
            // 詳細情報の補完部分
            string szSubInfoText = "";
            // The honorific さん is added only in mynumber mode.
            if (emType == enumActionModeType.mynumber)
                szSubInfoText = "さんの" + ClassCommonExtend.ToEnumActionModeTypeName(emType) + "を、";
            else
                szSubInfoText = "の" + ClassCommonExtend.ToEnumActionModeTypeName(emType) + "を、";

            // 個人番号情報の詳細情報エリアを設定
            this.label_Info.Text = pdInfo.Name + szSubInfoText;

            // 処理の種類に応じた以下の項目の色替
            // PDF出力コンボボックスのテキスト文言を変更
            this.button_CoincidentOutputItem.Text = ClassCommonExtend.ToEnumActionModeTypeName(emType) + "以外に同時に出力する項目を設定する";

            // PDFパスワード使用有無メッセージの有無を設定
            this.label_PDFPasswordUseInfo.ForeColor = System.Drawing.Color.Red;
            // The warning text is always set here, and the next check decides whether it is shown.
            this.label_PDFPasswordUseInfo.Text = "※現在の設定では、この画面で出力されるPDFファイルにパスワードの設定がされません。"+Environment.NewLine+"情報漏洩対策の為にも、[設定]画面のセキュリティ設定項目でパスワードを設定するようにしてください。";
            // When PDFPasswordKind is true, a password is configured and passed to the PDF writer
            // in button_OK_Click, so the warning is hidden.
            if (Program.BscSet.PDFPasswordKind)
            {
                // Hidden rather than cleared, so the text stays available if Visible is turned
                // back on.
                this.label_PDFPasswordUseInfo.Visible = false;
            }


            // 以下、各コンボボックスの初期化
            // PDF種類を設定
            this.comboBox_OuPDFType.Items.Add(ClassCommonExtend.ToEnumOuPDFTypeName(enumOuPDFType.none));
            // Items must be added in the numeric order of enumOuPDFType, because SelectedIndex is
            // compared with enum values (none is index 0) and SetFormNameComboBox treats any index
            // at or below none as "no type filter".
            this.comboBox_OuPDFType.Items.Add(ClassCommonExtend.ToEnumOuPDFTypeName(enumOuPDFType.SelfIncomeTax));
            this.comboBox_OuPDFType.Items.Add(ClassCommonExtend.ToEnumOuPDFTypeName(enumOuPDFType.WithholdingIncomeTax));
            this.comboBox_OuPDFType.Items.Add(ClassCommonExtend.ToEnumOuPDFTypeName(enumOuPDFType.InheritanceTaxAndGiftTax));
            this.comboBox_OuPDFType.Items.Add(ClassCommonExtend.ToEnumOuPDFTypeName(enumOuPDFType.CorporateTax));
            this.comboBox_OuPDFType.Items.Add(ClassCommonExtend.ToEnumOuPDFTypeName(enumOuPDFType.ConsumptionTax));
            this.comboBox_OuPDFType.Items.Add(ClassCommonExtend.ToEnumOuPDFTypeName(enumOuPDFType.IndirectTaxes));
            this.comboBox_OuPDFType.Items.Add(ClassCommonExtend.ToEnumOuPDFTypeName(enumOuPDFType.LiquorTax));
            this.comboBox_OuPDFType.Items.Add(ClassCommonExtend.ToEnumOuPDFTypeName(enumOuPDFType.LegalWorkingPapers));
            this.comboBox_OuPDFType.Items.Add(ClassCommonExtend.ToEnumOuPDFTypeName(enumOuPDFType.TaxCertificate));
            this.comboBox_OuPDFType.Items.Add(ClassCommonExtend.ToEnumOuPDFTypeName(enumOuPDFType.RequestForExamination));
            this.comboBox_OuPDFType.Items.Add(ClassCommonExtend.ToEnumOuPDFTypeName(enumOuPDFType.Pension));
            this.comboBox_OuPDFType.Items.Add(ClassCommonExtend.ToEnumOuPDFTypeName(enumOuPDFType.EmploymentInsurance));
            // Setting the index from -1 to 0 raises SelectedIndexChanged, already wired by
            // InitializeComponent, so the form-name list is built here once before the explicit
            // SetFormNameComboBox call below.
            this.comboBox_OuPDFType.SelectedIndex = (int)enumOuPDFType.none;    // 最初はnoneを選択

            // 入力PDFタイプを設定
            this.comboBox_PDFInputType.Items.Add(ClassCommonExtend.ToEnumOuPDFSourceTypeName(enumOuPDFSourceType.Auto));
            // Added in enumOuPDFSourceType order, because button_OK_Click and
            // setPDFInputTypeDispItems compare SelectedIndex directly with the Auto and Manual
            // values.
            this.comboBox_PDFInputType.Items.Add(ClassCommonExtend.ToEnumOuPDFSourceTypeName(enumOuPDFSourceType.Manual));
            // SelectionChangeCommitted fires only on a user change, not when SelectedIndex is set
            // in code, so the enable state is applied by the explicit call that follows.
            this.comboBox_PDFInputType.SelectedIndex = (int)enumOuPDFSourceType.Auto;    // 最初は自動として初期化

            // 入力PDF指定テキストボックスを非活性へ
            this.setPDFInputTypeDispItems();

            // 出力PDFファイル名ルールタイプを設定
            this.comboBox_OutPDFFilenameRuleType.Items.Add(ClassCommonExtend.ToEnumOuPDFNameRulesTypeName(enumOuPDFNameRulesType.Auto));
            // Added in enumOuPDFNameRulesType order, because the file-name switch in
            // button_OK_Click maps SelectedIndex straight to Auto, Addname and FreeName.
            this.comboBox_OutPDFFilenameRuleType.Items.Add(ClassCommonExtend.ToEnumOuPDFNameRulesTypeName(enumOuPDFNameRulesType.Addname));
            this.comboBox_OutPDFFilenameRuleType.Items.Add(ClassCommonExtend.ToEnumOuPDFNameRulesTypeName(enumOuPDFNameRulesType.FreeName));
            // As with the other commit-only combos, the free-name box is hidden by the
            // Set_OutPDFFilenameRuleTypeComboBox call at the end of the constructor, not by this
            // assignment.
            this.comboBox_OutPDFFilenameRuleType.SelectedIndex = (int)enumOuPDFNameRulesType.Auto;    // 最初は自動として初期化

            // 出力PDFファイルのフォルダ出力先を設定
            this.comboBox_OutPDFFileFolderType.Items.Add(ClassCommonExtend.ToEnumOuPDFFolderRulesTypeName(enumOuPDFFolderRulesType.same));
            // Added in enumOuPDFFolderRulesType order; index 0 (same) disables the folder textbox
            // and its browse button.
            this.comboBox_OutPDFFileFolderType.Items.Add(ClassCommonExtend.ToEnumOuPDFFolderRulesTypeName(enumOuPDFFolderRulesType.userSetting));
            // The call that follows disables the folder inputs to match this initial choice, since
            // setting the index in code raises no commit event.
            this.comboBox_OutPDFFileFolderType.SelectedIndex = (int)enumOuPDFFolderRulesType.same;    // 最初は同じフォルダとして初期化

            // 出力PDFファイルのフォルダ出力先が指定不可か指定可能かの切り分け
            this.setOutPDFFileFolderTypeDispItems();

            // 出力帳票名として設定可能なコンボボックス値の初期化
            this.SetFormNameComboBox();

            // 出力PDFファイルの名称入力テキストボックスを非活性へ
            this.Set_OutPDFFilenameRuleTypeComboBox();
        }

        /// <summary>
        /// 出力帳票名として設定可能なコンボボックス値の初期化
        /// </summary>
        private void SetFormNameComboBox()
        {
            // PDF帳票定義情報にて、PDF種類に連動して、名称が部分一致するもののみにフィルタをかける。
            this.comboBox_FormName.Items.Clear();
            // Rebuilds the list from scratch on every filter change, checking each definition in
            // order against the type filter, the search text and the FormnameNo exclusion.
            foreach (FileIOControl.BformModel wBfModelObj in this.bfModelObj.Businessforms)
            {
                // An index of none (0) or -1 disables the type filter. Otherwise the definition's
                // FormnameClassified must equal the displayed type name exactly.
                if (
                    ((int)enumOuPDFType.none >= this.comboBox_OuPDFType.SelectedIndex
                    || wBfModelObj.FormnameClassified.Equals(this.comboBox_OuPDFType.SelectedItem.ToString()))
                    )
                {
                    // An empty search text keeps everything. Otherwise the text must occur in
                    // Formname, for example "BC" in "ABC form" gives IndexOf 1. IndexOf(string)
                    // uses culture-sensitive comparison, and IndexOf("") returns 0, so the inner
                    // check also passes for empty text.
                    if( string.IsNullOrEmpty(this.textBox_SchListString.Text)
                    || wBfModelObj.Formname.IndexOf(this.textBox_SchListString.Text) != -1)
                    {
                        // 部分一致数のカウント
                        if (wBfModelObj.Formname.IndexOf(this.textBox_SchListString.Text) != -1)
                        {
                            // 事業者番号から呼ばれたものは、PDF出力しない。
                            if (string.IsNullOrEmpty(wBfModelObj.FormnameNo)
                                || !wBfModelObj.FormnameNo.Equals("000"))
                                {
                                    // Definitions whose FormnameNo is exactly "000" are left out.
                                    // A null or empty FormnameNo is kept. Duplicate Formname
                                    // values are added as often as they occur.
                                    this.comboBox_FormName.Items.Add(wBfModelObj.Formname);
                                }
                        }
                    }
                }
            }

            // The count reflects the filtered list just built, so it can be 0, and in that case no
            // form can be chosen.
            this.label_PDFOutDocResult.Text = "※上記絞込み指定による選択可能な以下の出力帳票名の数は、" + this.comboBox_FormName.Items.Count + "件です。";
            // URL情報
            this.szDocRegRefUrl = "";
            // Rebuilding the list means no form is selected yet, so the reference link stays
            // hidden until comboBox_FormName_SelectedIndexChanged finds a RefUrl.
            this.linkLabel_DocRegRefUrl.Visible = false;
            this.linkLabel_DocRegRefUrl.Text = "選択された出力帳票名の定義元ウェブサイトを参照";
        }

        /// <summary>
        /// OKボタン押下処理
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            // Every later step is guarded by !errorFlag, so only the first failed check sets
            // errMsg and errCtl, and that control receives focus at the end.
            bool errorFlag = false;
            // エラーフォーカス保持
            Control errCtl = this.button_OK;
            // エラーメッセージ保持
            string errMsg = "";

            // 帳票基本情報を空で初期化
            BformModel BfomObj = new BformModel();
            // Starts with an empty item list, so the loops further down have something to
            // enumerate even before a definition is assigned.
            BfomObj.Ostr = new List<FileIOControl.OstrModel>();

            // 入力PDFファイル
            string szInputPDFFileName = "";
            // 出力先名称
            string szDispOutFileName = "";

            // セキュリティ PWD
            string szSecPWD = "";
            // 暗号化セキュリティpwdファイル
            string szSecPWDenc = "";

            // Assigned before each of its two uses, once for the overwrite warning and once for
            // the final confirmation.
            string szConfirmMessageBoxText;

            // 各コンボボックス、テキストボックスのエラーチェック
            // 出力PDF帳票チェック
            if (!errorFlag
                && this.comboBox_FormName.SelectedIndex == -1)
            {
                // PDF出力帳票項目が選択されていない場合
                errorFlag = true;
                // Without a selected form there is no definition to look up, so this check runs
                // first.
                errMsg = "出力帳票名が選択されていません。";
                errCtl = this.comboBox_FormName;
            }

            // 入力PDF指定タイプチェック
            if (!errorFlag
                && this.comboBox_PDFInputType.SelectedIndex == (int)enumOuPDFSourceType.Manual)
            {
                // 手動入力設定の場合
                if (this.textBox_ResPDFFile.TextLength == 0)
                {
                    // 入力PDFファイルが入力されていない場合
                    errorFlag = true;
                    // Manual input needs a non-empty path that names an existing file. In Auto
                    // mode the textbox is ignored and checked later through the template path.
                    errMsg = "個人番号情報を追加する為の元となるPDF入力ファイル名が指定されていません。";
                    errCtl = this.textBox_ResPDFFile;
                }
                else if (!File.Exists(this.textBox_ResPDFFile.Text))
                {
                    // 入力ファイルが存在しない場合
                    errorFlag = true;
                    errMsg = "指定されたPDF入力ファイル名がみつかりませんでした。";
                    errCtl = this.textBox_ResPDFFile;
                }
            }

            // 出力ファイルのフォルダ出力先チェック
            if (!errorFlag
                && this.comboBox_OutPDFFileFolderType.SelectedIndex == (int)enumOuPDFFolderRulesType.userSetting)
            {
                // ユーザー指定の場合
                if (this.textBox_OutPDFFileOutFolder.TextLength == 0)
                {
                    // 出力PDFファイルのフォルダ出力先が入力されていない場合
                    errorFlag = true;
                    // The user-chosen folder must be non-empty. Directory.CreateDirectory in the
                    // else branch does nothing if the folder already exists.
                    errMsg = "PDF出力先フォルダ名が指定されていません。";
                    errCtl = this.textBox_OutPDFFileOutFolder;
                }
                else if (!File.Exists(this.textBox_OutPDFFileOutFolder.Text))
                {
                    // 出力先フォルダ存在しない場合、新規作成
                    Directory.CreateDirectory(this.textBox_OutPDFFileOutFolder.Text);
                }
            }

            // 出力PDFファイルの名称ルールチェック
            if (!errorFlag
                && this.comboBox_OutPDFFilenameRuleType.SelectedIndex == (int)enumOuPDFNameRulesType.FreeName
                && this.textBox_OutPDFOutFileName.TextLength == 0)
            {
                // フリー名称入力の場合
                if (this.textBox_OutPDFOutFileName.TextLength == 0)
                {
                    // 出力PDFファイル名称が入力されていない場合
                    errorFlag = true;
                    // Only the FreeName rule needs typed text. Auto and Addname build the name
                    // from the definition and the person's record.
                    errMsg = "PDF出力ファイル名が指定されていません。";
                    errCtl = this.textBox_OutPDFOutFileName;
                }
            }

            // 出力PDF帳票情報を取得
            if (!errorFlag)
            {
                // 選択された出力帳票定義から出力帳票名を取得
                foreach (BformModel wBfModelObj in this.bfModelObj.Businessforms)
                {
                    // 同一の場合
                    if (wBfModelObj.Formname.Equals(this.comboBox_FormName.SelectedItem.ToString()))
                    {
                        // 出力帳票名を保持
                        BfomObj = wBfModelObj;
                        // The first definition whose Formname matches wins, so when several
                        // definitions share a name, the later ones are never used here.
                        break;
                    }
                }
            }

            // 入力PDF情報を取得
            if (!errorFlag)
            {
                // 入力PDF種類が「Auto」の場合
                switch (this.comboBox_PDFInputType.SelectedIndex)
                {
                    // 自動
                    case (int)enumOuPDFSourceType.Auto:
                        // Auto input reads <program folder>\PDF\<FormnameNo>.pdf. For example,
                        // FormnameNo 123 reads PDF\123.pdf. A missing file means that form's
                        // template is not installed.
                        szInputPDFFileName = ClassCommon.GetProgramFolderPath() + @"\PDF\" + BfomObj.FormnameNo + ".pdf";
                        // パッケージの不足
                        if (!File.Exists(szInputPDFFileName) && !errorFlag)
                        {
                            // The Auto template path depends on FormnameNo, so a form whose
                            // template file is not installed stops here, and focus moves to the
                            // input-type combo.
                            errorFlag = true;
                            errMsg = "選択された以下の帳票の自動入力用ファイルがありません。" + @"

" + BfomObj.Formname + @"

【原因】
" + " パッケージが不足している可能性があります。" + @"

【対処】
" + @" 手動で入力元となるファイルを指定するか若しくは
 該当帳票を「ヘルプ」画面からお問合せ頂ければ、別途有償にて個別の対応も可能です。";
                            // Focus goes to the input-type combo so the user can switch to Manual
                            // and supply a file.
                            errCtl = this.comboBox_PDFInputType;
                        }
                        // For Auto, szInputPDFFileName holds the template path whether or not it
                        // exists, but on failure the error path returns before it is used.
                        break;
                    // 手動
                    case (int)enumOuPDFSourceType.Manual:
                        // 入力PDF指定が「Manual」の場合
                        szInputPDFFileName = this.textBox_ResPDFFile.Text;
                        // Manual input uses the path already checked for existence above.
                        break;
                }
            }

            // 出力PDFファイルのフォルダ出力情報を取得
            if (!errorFlag)
            {
                // Chooses the output folder first, and the naming rule below appends "\<name>" to
                // it.
                switch (this.comboBox_OutPDFFileFolderType.SelectedIndex)
                {
                    
                    // The "same" choice resolves to Environment.SpecialFolder.Personal, the user's
                    // documents folder.
                    case (int)enumOuPDFFolderRulesType.same:
                        // 「同じフォルダ」の場合
                        szDispOutFileName = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                        break;
                    // The folder text is used as typed, and the earlier check has already created
                    // it if it was missing.
                    case (int)enumOuPDFFolderRulesType.userSetting:
                        // 「指定したフォルダ」の場合
                        szDispOutFileName = this.textBox_OutPDFFileOutFolder.Text;
                        break;
                }

                // 出力PDF種類が「Auto」の場合
                switch (this.comboBox_OutPDFFilenameRuleType.SelectedIndex)
                {
                    // 自動(帳票定義情報に基づいた出力帳票番号と個人番号管理番号を使用)
                    case (int)enumOuPDFNameRulesType.Auto:
                        // Auto name example: FormnameNo "123" and ControlKeyNo 45 give
                        // "<folder>\123_C45_" plus a 14-digit yyyyMMddHHmmss timestamp, then
                        // ".pdf". The timestamp makes repeated outputs distinct down to the
                        // second.
                        szDispOutFileName += "\\" + BfomObj.FormnameNo;
                        szDispOutFileName += "_C" + pdInfo.ControlKeyNo +"_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                        break;
                    // 追加名称(帳票定義情報に基づいた出力帳票番号と本人氏名を使用)
                    case (int)enumOuPDFNameRulesType.Addname:
                        // Addname gives "<folder>\123_<person name>.pdf". It has no timestamp, so
                        // repeating the same form for the same person hits the overwrite prompt
                        // below.
                        szDispOutFileName += "\\" + BfomObj.FormnameNo;
                        szDispOutFileName += "_";
                        szDispOutFileName += pdInfo.Name;
                        break;
                    // フリー名称入力
                    case (int)enumOuPDFNameRulesType.FreeName:
                        // The typed name is used as is, and ".pdf" is appended even if the user
                        // already typed it, so "a.pdf" becomes "a.pdf.pdf".
                        szDispOutFileName += "\\" + this.textBox_OutPDFOutFileName.Text;
                        break;
                }
                // Every naming rule ends up here, so the output path always ends in ".pdf".
                szDispOutFileName += ".pdf";
            }

            //
            // 出力ファイル名を出力先で既存ファイルを同名で上書きしようとしていないか最終チェック
            //
            if (!errorFlag
                && File.Exists(szDispOutFileName))
            {
                // Reached only when an output file with the same full path already exists.
                szConfirmMessageBoxText = "指定された以下の出力ファイルは既に存在します。" + @"

" + szDispOutFileName + @"

このまま上書きすることも可能ですが
上記ファイルを作成した時点での過去の操作ログから表示
されるPDFファイルに、以下の様な影響を及ぼします。

【影響範囲】
　(1) PDFファイルのパスワード設定状態の相違
　　(設定画面でPDF出力パスワードを変更した場合)
　(2) 付帯情報出力内容の相違
　　(例.3人の扶養から2人の扶養に変更した場合など)
　(3) 帳票出力情報内容の相違
　　(例.帳票出力内容を変更した場合など)

できれば、他の出力ファイル名に変更されることを推奨します。

上書き出力を強行されますか？";


                // The default button is No (Button2). Any answer other than Yes returns at once,
                // leaving the dialog open with nothing written.
                if (DialogResult.Yes != MessageBox.Show(
                            szConfirmMessageBoxText,
                            "注意",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button2))
                {
                    // Returns without setting DialogResult, so the user can change the file name
                    // and press OK again.
                    return;
                }
            }

            //
            // 出力処理実施最終チェック
            //
            if (!errorFlag)
            {
                // Shown only when every check passed. It lists the form, the input file and the
                // output file so the user can confirm them before anything is written.
                szConfirmMessageBoxText = "以下の内容でPDF出力します。" + @"

【出力帳票】" + BfomObj.Formname + @"

上記出力帳票の様式にて

" + szInputPDFFileName + @"

に、個人番号等の情報を追加したものを

" + szDispOutFileName + @"

に出力します。



実行しても宜しいですか？";

            // As with the overwrite prompt, No is the default and anything but Yes aborts without
            // writing a file.
            if (DialogResult.Yes != 
                    MessageBox.Show(
                            szConfirmMessageBoxText,
                            "案内",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button2))
                {
                    // Aborting here leaves the form open and all entries unchanged.
                    return;
                }
            }

            if(!errorFlag)
            {

                // The configured password is used only when PDFPasswordKind is true. The same
                // value is passed for both password arguments of AppendPDFFile, and it is also
                // encrypted for the log.
                if (Program.BscSet.PDFPasswordKind == true) { szSecPWD = Program.BscSet.PDFPassword; } else { szSecPWD = ""; }
    
                // 出力先フォルダを作成
                Directory.CreateDirectory(Path.GetDirectoryName(szDispOutFileName));
                // PDFファイルの出力
                // 汎用コントロールのクラスを呼び出し

                if (!ClassCommon.isSerialNo(null))
                {
                    // Added only when ClassCommon.isSerialNo(null) returns false: a red, size-14
                    // text item at position 10,10 on page 0, carrying a notice built from the
                    // program title.
                    FileIOControl.OstrModel OstrObj = new OstrModel();
                    OstrObj.DataType = 1;           //出力データタイプ  :String
                    OstrObj.HorizonPosition = 10;   //横軸出力位置      :10
                    OstrObj.VerticalPosition = 10;  //縦軸出力位置      :10
                    OstrObj.FSize = 14;             //フォントサイズ    :14
                    OstrObj.Space = 0;              //スペース          :0
                    OstrObj.Width = 0;              //出力枠横軸サイズ  :0
                    OstrObj.Height = 0;             //出力枠縦軸サイズ  :0
                    OstrObj.OutPage = 0;            //出力ページ        :0
                    OstrObj.Separate = "";          //分割文字          :(なし)
                    OstrObj.AttribType = 99;        //出力項目属性      :99
                    OstrObj.OutAttribPSNumber = 0;  //対象を属性で絞込  :0
                    OstrObj.Color = "RED";       //出力色            :RED
                    OstrObj.AlignType = 0;          //表示配置          :0
                    OstrObj.EditType = 0;           //編集タイプ        :0
                    OstrObj.FieldTitle = "体験版";  //項目名           :体験版
                    OstrObj.FieldMax = 50;                      //項目最大長       :50
                    OstrObj.FieldCopyNo = 10;                   //項目コピー
                    OstrObj.Data = "※この帳票は、" + ClassCommon.GetProgramTitle() + "で出力されたものです。";   //表示データ        :値(データタイプが1の時のみ)

                    // Appended after the form's own items, so the padding and logging loops below
                    // also enumerate it.
                    BfomObj.Ostr.Add(OstrObj);
                }

                // 出力帳票用データ（OutputDt）のうちマイナンバーを含む項目については、常時ゼロパディングする
                // （一部の帳票については、ゼロパディングなしだと別の帳票用になって、
                //   帳票によっては不正に弾かれて出力されない。）
                foreach (OstrModel wOstObj in BfomObj.Ostr)
                {
                    // Only number attributes with EditType zeroRemove are padded. Other items,
                    // including the attribute-99 item, pass through unchanged.
                    switch ((enumAttribType)wOstObj.AttribType)
                    {
                        case enumAttribType.myNumber:
                        case enumAttribType.myNumberAppend:
                        case enumAttribType.supportNumber:
                        case enumAttribType.adminMyNumber:
                            if (wOstObj.EditType == (int)enumOutEditType.zeroRemove)
                            {
                                // Empty or null Data is skipped, so an unfilled number field is
                                // written empty rather than as a row of zeros.
                                if (!string.IsNullOrEmpty(wOstObj.Data))
                                {
                                    // Left-pads with zeros up to FieldMax. For example, FieldMax
                                    // 12 and the 11-character Data "12345678901" give pad_num 1
                                    // and "012345678901". Data already FieldMax long or longer is
                                    // left as it is, without truncation.
                                    int pad_num = wOstObj.FieldMax - wOstObj.Data.Length;

                                    // Only a positive gap pads. A zero or negative pad_num leaves
                                    // Data unchanged.
                                    if (0 < pad_num)
                                    {
                                        wOstObj.Data = new string('0', pad_num) + wOstObj.Data;
                                    }
                                }
                            }
                            // Padding changes Data in place on the definition's item objects.
                            break;
                    }
                }


                //
                // PDFを出力基準コントロールを使用して出力
                //
                if (!ClsPDFFile.AppendPDFFile(
                    szInputPDFFileName, szDispOutFileName
                    , BfomObj.Ostr, szSecPWD, szSecPWD))
                {
                    // On a false return, the message comes from the common library's last-error
                    // text, and errCtl is still the OK button.
                    errorFlag = true;
                    errMsg = CommonControl.Common.GetLastErrorMesssage();
                }

            }

            // 業務にフィードバックしないセキュリティCTLエラー箇所
            // 以下は通常考えられないエラーなので、案内メッセージは、開発者への修正依頼メッセージのままにしている。
            if (!errorFlag)
            {
                // The password is encrypted only so it can go into the log. With no password,
                // szSecPWDenc stays empty and encryption is skipped.
                if ((!string.IsNullOrEmpty(szSecPWD))
                    && (!Common.EncryptStr(szSecPWD, ref szSecPWDenc, ClassCommon.CRIPTKEY)))
                {
                    // The PDF has already been written at this point, but the error return below
                    // skips logging and the success path.
                    errorFlag = true;
                    errMsg = Common.GetLastErrorMesssage();
                }
            }

            //
            // エラーの場合
            if (errorFlag)
            {
                // エラーコントロールにフォーカス設定
                errCtl.Focus();
                // 汎用コントロールを参照。エラーメッセージ出力
                ClassCommon.ShowErrorMessage(errMsg);
                // Returning keeps the form open, and focus moves to the control recorded with the
                // first error.
                return;
            }

            // 個人番号情報のリストを初期化
            List<PersonalNoDetailInfo> PnfObjAry = new List<PersonalNoDetailInfo>();
            // Collects the distinct people whose numbers appear in the number-type items, so each
            // person gets one log entry even if their number appears several times.
            foreach (OstrModel wOstObj in BfomObj.Ostr)
            {
                switch ((enumAttribType)wOstObj.AttribType)
                {
                    // 個人番号
                    case enumAttribType.myNumber:
                    // myNumberAppend and supportNumber items are resolved to people the same way
                    // as myNumber items.
                    case enumAttribType.myNumberAppend:
                    case enumAttribType.supportNumber:
                        // 出力データが入力されている場合
                        if (!string.IsNullOrEmpty(wOstObj.Data))
                        {
                            // 個人番号から情報管理番号キーを取得
                            uint key = ClassCommon.GetPersonalNoDataInfoByNumber(wOstObj.Data);
                            // キーが0(=存在しない)以外の場合
                            if (key != 0)
                            {
                                // 一致する個人番号管理情報を取得
                                PersonalNoDetailInfo wPnfObj = ClassCommon.GetPersonalNoDataInfoByKeyNo(key);
                                // 空以外の場合
                                if (null != wPnfObj)
                                {
                                    // 不一致判定フラグ
                                    bool flg = true;
                                    // リスト内の管理情報キーと、属性で取得した情報キーを比較し、等しい場合は、フラグをfalseへ
                                    foreach (PersonalNoDetailInfo wPnfObj2 in PnfObjAry)
                                    {
                                        // Duplicates are detected by ControlKeyNo, so the same
                                        // person found through two items is added once.
                                        if (key == wPnfObj2.ControlKeyNo)
                                        {
                                            flg = false;
                                        }
                                    }
                                    // Items with OutPage 99 still go into the PDF but are not
                                    // logged, even when they resolve to a person.
                                    if (flg && wOstObj.OutPage != 99)
                                    {
                                        // リストに個人番号管理情報を追加
                                        PnfObjAry.Add(wPnfObj);
                                    }
                                }
                            }
                        }
                        // A number with no matching record (key 0) or a null record is skipped
                        // without any message.
                        break;
                    
                    // The business number is not a person's record, so it produces no log entry.
                    case enumAttribType.adminMyNumber:
                        // すでに、「09」が先頭につく前のものが入っているので、ここでは何もしない。
                        break;
                }
            }
            // 出力された個人番号情報のリストより出力データを設定
            foreach (PersonalNoDetailInfo wPnfObj in PnfObjAry)
            {
                // 個人番号管理情報をログ書式に変換(暗号化前)
                string szLogPersonalDetail = ClassCommon.ChgPersonalNoManagerToLogData(wPnfObj);

                // If encryption fails, szPersonalName4Log stays empty, and the log entry below is
                // still written after the error message.
                string szEncName = "";
                string szPersonalName4Log = "";
                // The log name field is "<encrypted name>,<form name>".
                if (Common.EncryptStr(wPnfObj.Name, ref szEncName, ClassCommon.CRIPTKEY))
                {
                    // 名前と出力帳票名を追加
                    szPersonalName4Log = szEncName + "," + BfomObj.Formname;
                }
                else
                {
                    // エラーメッセージ表示
                    ClassCommon.ShowErrorMessage(Common.GetLastErrorMesssage());
                }

                // ログの出力
                ClsLogCtl.LogWriteOpe(
                        (Int32)enumOpeModeType.pdfoutMode
                        , szPersonalName4Log
                        , szLogPersonalDetail
                        , szSecPWDenc
                        , szDispOutFileName);
            }

            // 出力完了メッセージを表示
            if (System.Windows.Forms.DialogResult.Yes
                == MessageBox.Show(
                "作成したPDFファイルを開きますか？"
                , "案内"
                , MessageBoxButtons.YesNo
                , MessageBoxIcon.Information
                , MessageBoxDefaultButton.Button2))
                {
                    // The output file is opened with the same password that was used to write it.
                    ClassCommon.ShowPDFFile(szDispOutFileName, szSecPWD, false);
                }

            // 正常終了
            this.DialogResult = DialogResult.OK;
            // DialogResult.OK tells the caller that a PDF was written and logged.
            this.Close();
        }

        /// <summary>
        /// キャンセルボタン押下処理
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // フォームを閉じる
            this.Close();
        }

        /// <summary>
        /// ロード処理
        /// </summary>
        private void MynumberPDFOutForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 個人番号以外に同時に出力する項目ボタン押下処理
        /// </summary>
        private void button_CoincidentOutputItem_Click(object sender, EventArgs e)
        {
            // PDF出力帳票項目を取得
            if (this.comboBox_FormName.SelectedIndex == -1)
            {
                // PDF出力帳票項目が選択されていない場合
                ClassCommon.ShowErrorMessage("出力帳票名を選択してください。");
                // The child screen needs a definition, so it is not opened until a form name is
                // chosen.
                return;
            }

            // 出力帳票基本情報を空で初期化
            BformModel BfomObj = new BformModel();

            // 出力帳票基本情報のリストを走査
            foreach (BformModel bmdlobj in this.bfModelObj.Businessforms)
            {
                // 出力帳票基本情報から帳票項目が等しいものを検索
                if (bmdlobj.Formname.Equals(this.comboBox_FormName.SelectedItem.ToString()))
                {
                    // 等しい場合に、PDF出力帳票定義情報オブジェクトを保持
                    BfomObj = bmdlobj;
                    // BfomObj now refers to the same definition object stored in bfModelObj, so
                    // changes the child makes to that object's members are seen later by
                    // button_OK_Click.
                    break;
                }
            }

            // 帳票付帯情報を列挙する設定画面の作成
            MynumberPDFOutAppendDataForm posf = new MynumberPDFOutAppendDataForm(ref BfomObj, pdInfo);

            // 今の画面を親フォームに設定し操作不可にした上で、
            // 子フォームを表示し、閉じられるまで処理を停止する
            posf.ShowDialog(this);
            // フォームのリソースを解放
            posf.Dispose();
        }

        /// <summary>
        /// 入力PDF種類選択変更時処理
        /// </summary>
        private void comboBox_PDFInputType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Re-applies the textbox and browse-button enable state after a user choice.
            this.setPDFInputTypeDispItems();
        }

        /// <summary>
        /// 入力PDF指定テキストボックスの活性・非活性切替
        /// </summary>
        private void setPDFInputTypeDispItems()
        {
            // Defaults to enabled, so any index other than Auto, including -1, enables the manual
            // file inputs.
            bool enabledFlag = true;

            // PDF入力指定タイプの選択により入力PDF指定テキストボックスのDisabled/Enabledを切替える
            switch (this.comboBox_PDFInputType.SelectedIndex)
            {
                //自動
                case (int)enumOuPDFSourceType.Auto:
                    // Auto reads the bundled template, so the manual path and its browse button
                    // are disabled.
                    enabledFlag = false;
                    break;
            }
            // テキストボックスの表示状態を切替え
            this.textBox_ResPDFFile.Enabled = enabledFlag;
            // The browse button follows the textbox so a path cannot be picked while it would be
            // ignored.
            this.button_RefInputPDF.Enabled = enabledFlag;
        }

        /// <summary>
        /// (PDF出力)参考とするPDFボタン押下処理
        /// </summary>
        private void button_ResInputPDFRef_Click(object sender, EventArgs e)
        {
            // Only fills the textbox; the path is checked again in button_OK_Click.
            OpenFileDialog opendlg = new OpenFileDialog();

            //ファイルの種類
            opendlg.Filter = "PDFファイル(*.pdf)|*.pdf";

            //ダイアログタイトル
            opendlg.Title = "個人番号情報等を追加出力する為の、元となるPDFファイルを選択してください。";

            // Cancelling the dialog leaves the existing path text unchanged.
            if (DialogResult.OK == opendlg.ShowDialog())
            {
                // PDF入力ファイル名をテキストボックスに反映
                this.textBox_ResPDFFile.Text = opendlg.FileName;
            }
        }

        /// <summary>
        ///(PDF出力)出力ファイル名を保存する参照ボタン押下処理
        /// </summary>
        private void button_RefOutputPDFOutDir_Click(object sender, EventArgs e)
        {
            // The chosen folder only fills the textbox; button_OK_Click creates it if it is
            // missing.
            FolderBrowserDialog folderdlg = new FolderBrowserDialog();

            //ダイアログのタイトルを指定する
            folderdlg.Description = "PDF出力先のフォルダを指定してください。";

            //ダイアログを表示するフォルダを指定する
            //デフォルトでカレントディレクトリを表示するようにする
            folderdlg.SelectedPath = Directory.GetCurrentDirectory() + @"\pdf";

            // Shown modally over this form. Cancel leaves the textbox unchanged.
            if (folderdlg.ShowDialog(this) == DialogResult.OK)
            {
                // 選択フォルダをテキストボックスに反映
                this.textBox_OutPDFFileOutFolder.Text = folderdlg.SelectedPath;
            }
        }

        /// <summary>
        /// (PDF出力)出力ファイルのフォルダ出力先タイプ選択変更時処理
        /// </summary>
        private void comboBox_OutPDFFileFolderType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Re-applies the enable state after a user choice, because that choice decides whether
            // the folder textbox is read in button_OK_Click.
            this.setOutPDFFileFolderTypeDispItems();
        }

        /// <summary>
        /// (PDF出力)出力ファイルのフォルダ出力先指定が指定不可か指定可能かの切り分け
        /// </summary>
        private void setOutPDFFileFolderTypeDispItems()
        {
            // Defaults to enabled, so only the "same" choice disables the folder inputs.
            bool enabledFlag = true;

            // 出力ファイルのフォルダ出力先タイプ指定タイプの選択によりテキストボックスのDisabled/Enabledを切替える
            switch (this.comboBox_OutPDFFileFolderType.SelectedIndex)
            {
                case (int)enumOuPDFFolderRulesType.same:
                    // With "same", the output goes to the documents folder, so the typed folder is
                    // ignored.
                    enabledFlag = false;
                    break;
            }
            // テキストボックスの表示状態を切替え
            this.textBox_OutPDFFileOutFolder.Enabled = enabledFlag;
            // The browse button is enabled or disabled together with the textbox.
            this.button_RefOutputPDFOutDir.Enabled = enabledFlag;
        }

        /// <summary>
        /// PDF種類選択変更時処理
        /// </summary>
        private void comboBox_OuPDFType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 部分一致も含めて、出力帳票名として設定可能なコンボボックス値の初期化
            this.SetFormNameComboBox();
        }

        /// <summary>
        /// キーダウン時処理
        /// </summary>
        private void textBox_SchListString_KeyDown(object sender, KeyEventArgs e)
        {
            // 処理なし
        }

        /// <summary>
        /// 名称部分一致文字列検索変更時処理
        /// </summary>
        private void textBox_SchListString_TextChanged(object sender, EventArgs e)
        {
            // 部分一致も含めて、出力帳票名として設定可能なコンボボックス値の初期化
            this.SetFormNameComboBox();
        }

        /// <summary>
        /// 出力PDF帳票選択変更時
        /// </summary>
        private void comboBox_FormName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Kept across all items of one selection. objAryNum and objAryName each record numbers
            // already used, so the first supportNumber item takes the first fitting dependent, the
            // next takes the next one, and name items follow the same order.
            string retSupNum = "";
            string retSupName = "";
            List<string> objAryNum = new List<string>();
            List<string> objAryName = new List<string>();
            // URL情報
            this.szDocRegRefUrl = "";
            // Cleared before the null check, so a cleared selection also hides the link.
            this.linkLabel_DocRegRefUrl.Visible = false;

            // 選択が解除された場合は何もしない
            if (this.comboBox_FormName.SelectedItem == null)
            {
                // SelectedItem is null when the list was rebuilt or the selection was cleared, and
                // the lookup below would otherwise fail on ToString.
                return;
            }

            // 出力帳票定義が指定されたものから、帳票付帯情報を、
            // 出力帳票に紐付く帳票項目名に対して帳票に出力する個人番号情報等を差し込む。
            // すでに、同一のものは、BfomObjへ取得されているが、次回の出力ごとに出力したいものが再設置されている可能性もあるため。
            // すでに持っているものを使い回すという機能にしています。
            foreach (BformModel bmdlobj in this.bfModelObj.Businessforms)
            {
                // 出力帳票基本情報から帳票項目が等しいものを検索
                if (bmdlobj.Formname.Equals(this.comboBox_FormName.SelectedItem.ToString()))
                {
                    // Writes values into the stored definition's items in place, so they stay
                    // there for button_OK_Click and the child screen until another selection
                    // overwrites them.
                    foreach (OstrModel ostrObj in bmdlobj.Ostr)
                    {
                        // 帳票項目の名称を回転させ出力データが出力対象の属性（＝帳票への差し込みを行いたいものか）
                        switch ((enumAttribType)ostrObj.AttribType)
                        {
                            case enumAttribType.none:
                                // 何もしない
                                break;
                            // 個人番号（総称）
                            case enumAttribType.myNumber:
                                // The record's number is stored without padding; padding happens
                                // in button_OK_Click when EditType is zeroRemove.
                                ostrObj.Data = this.pdInfo.MyNumber;
                                break;
                            // 氏名
                            case enumAttribType.myName:
                                // The name comes from the record loaded in the constructor for
                                // screenKeyNo.
                                ostrObj.Data = this.pdInfo.Name;
                                break;

                            // OutAttribPSNumber decides which kind of dependent fits, as in
                            // getSupportNumberInfo.
                            case enumAttribType.supportNumber:
                                // 対象となる個人番号を取得する。
                                if (getSupportNumberInfo(
                                    ostrObj.OutAttribPSNumber
                                    , ref retSupNum, ref retSupName
                                    , ref objAryNum))
                                {
                                    // When no unused dependent fits, Data keeps whatever value it
                                    // held before.
                                    ostrObj.Data = retSupNum;
                                }
                                break;
                            // Uses objAryName, a separate list, so name items are matched
                            // independently of number items, although the list stores numbers.
                            case enumAttribType.supportname:
                                // 対象氏名を取得する。
                                if (getSupportNumberInfo(
                                    ostrObj.OutAttribPSNumber
                                    , ref retSupNum, ref retSupName
                                    , ref objAryName))
                                {
                                    // Set only on a match; otherwise the item's earlier Data
                                    // stays.
                                    ostrObj.Data = retSupName;
                                }
                                break;
                            // The business number comes from settings, not from the person's
                            // record.
                            case enumAttribType.adminMyNumber:
                                // 事業者管理（法人で伝達済み番号） // 先頭が「0」、「0」が開始されているかどうか
                                string tmpMyNum = Program.BscSet.PrCoNum;
                                // For the private kind, the stored number gets a leading "0", and
                                // EditType is forced to zeroRemove so that the zero padding in
                                // button_OK_Click applies to it.
                                if (Program.BscSet.PrCoKind == (int)enumActionModeType.mynumber)
                                {
                                    // For example, a stored "1234" becomes "01234" before padding.
                                    tmpMyNum = "0" + Program.BscSet.PrCoNum;
                                    // Only the none edit type is changed; any other EditType set
                                    // in the definition is kept.
                                    if (ostrObj.EditType == (int)enumOutEditType.none)
                                    {
                                        // 0埋めがされなくなるので、無理矢理強制
                                        ostrObj.EditType = (int)enumOutEditType.zeroRemove;
                                    }
                                }
                                // For kinds other than mynumber, the stored number is used
                                // unchanged.
                                ostrObj.Data = tmpMyNum;
                                break;
                            // The business name from settings is written directly.
                            case enumAttribType.adminName:
                                // 事業者管理（事業者名称を直接記入）
                                ostrObj.Data = Program.BscSet.CoName;
                                break;

                            // Items of this type keep whatever Data they already have.
                            case enumAttribType.other:
                                // 手動記入が基本ならここは本来はなにもしない。
                                break;


                            // Attribute values not listed above are left unchanged.
                            default:
                                // 何もしない
                                break;

                        }
                    }

                    // 帳票項目のコピー元データを反映
                    for (int miLoop = 0; miLoop < bmdlobj.Ostr.Count; miLoop ++)
                    {
                        // FieldCopyNo is a 1-based index of the source item, and 0 means no copy.
                        // For example, FieldCopyNo 2 copies Ostr[1].Data.
                        int wCopyKey = bmdlobj.Ostr[miLoop].FieldCopyNo;
                        // This runs after the fill loop, so sources hold the values just filled.
                        // Copies run in index order, so a source that is itself a later copy
                        // target gives its value from before the copy.
                        if (0 != wCopyKey)
                        {
                            // The copy replaces any value the fill loop wrote into this item.
                            bmdlobj.Ostr[miLoop].Data = bmdlobj.Ostr[wCopyKey - 1].Data;
                        }
                    }

                    // 実情に合せて参照先URLを補足する。
                    if (!bmdlobj.FormFixedStatus.Equals("確定"))
                    {
                        // Definitions whose FormFixedStatus is not the literal compared here
                        // trigger a warning with FormDefineReleaseDate and one of two fixed site
                        // URLs.
                        string retUrl = ClassCommon.PDF_NATIONALTAXAGENCY_URL;
                        // A FormSiteName other than the compared literal selects the second URL
                        // constant.
                        if (!bmdlobj.FormSiteName.Equals("国税庁"))
                        {
                            retUrl = ClassCommon.PDF_MINISTRYOFHEALTH_URL;
                        }
                        // The message names the form, its definition release date and the site
                        // section from FormSiteName and FormnameClassified.
                        string szDocRegRefMsg = "選択された"
                            + @"

" + bmdlobj.Formname
                            + @"

" + @"は、以下の時点での帳票定義を元に作成しております。
" + "  " + bmdlobj.FormDefineReleaseDate
                            + @"
※上記日付以降に様式が変更された場合、期待された位置に出力されない場合がございますのでご了承ください。
該当帳票を「ヘルプ」画面からお問合せ頂ければ、別途有償にて個別の対応も可能です。

最新の様式の確認は、以下のウェブサイトよりご確認ください。

" + "  " + bmdlobj.FormSiteName + "の" + bmdlobj.FormnameClassified
        + @"
" + "  " + retUrl
        +  @"

上記ウェブサイトを参照しますか？";
                        // Shown on every selection of such a form, including the same form chosen
                        // again after the list is rebuilt.
                        if (DialogResult.Yes
                            == MessageBox.Show(
                                    szDocRegRefMsg
                                    , "PDF出力帳票定義情報注意"
                                    , MessageBoxButtons.YesNo
                                    , MessageBoxIcon.Warning
                                    )
                            )
                            {
                                // Process.Start with a URL string opens it with the shell's
                                // default handler.
                                Process.Start(retUrl);
                            }
                    }

                    // 参照先URLがある場合はリンクを表示
                    if (!string.IsNullOrEmpty(bmdlobj.RefUrl))
                    {
                        // The link is shown only when the definition has a RefUrl, and the URL is
                        // stored for the link click handler.
                        this.linkLabel_DocRegRefUrl.Visible = true;
                        this.szDocRegRefUrl = bmdlobj.RefUrl;
                    }

                    // Stops at the first definition with the chosen name, just as the other name
                    // lookups in this form do.
                    break;
                }
            }
        }

        // 対象となる属性の個人番号を取得する。個人番号、氏名共通
        private bool getSupportNumberInfo(
            int aiAttribPSNumber,
            ref string aSzMyNumber,
            ref string aiSzName,
            ref List<string> szSetCodeArray
            )
        {
            // Walks the person's AppendDetail entries in order and takes the first dependent whose
            // type fits aiAttribPSNumber and whose number is not yet in szSetCodeArray. Partner
            // fits 0 or 70-89, under-16 fits 1-9 or 70-89, 16-to-70 fits 10-19 or 50-89, and
            // 70-and-over fits 20-29 or 50-89. For example, 75 fits any type, while 5 fits only
            // under-16.
            bool resBoo = false;

            // 世帯員を回転させて保持している被扶養者が、対象属性であるかを判定
            for (int wIntCnt = 0; wIntCnt < this.pdInfo.AppendDetail.Count; wIntCnt++)
            {
                // 列挙式に被扶養者キーを変換
                enumIncidentalAttributeType tmpEumAttribKey
                    = (enumIncidentalAttributeType)this.pdInfo.AppendDetail[wIntCnt].AppendType;

                // 被扶養者情報オブジェクトを取得
                PersonalNoDetailInfo PnfObj = ClassCommon.GetPersonalNoDataInfoByKeyNo(
                    this.pdInfo.AppendDetail[wIntCnt].AppendControlKeyNo);

                // Once a match is held, later dependents are not examined, unless the used-number
                // check below clears resBoo.
                if ((PnfObj != null) && (!resBoo))
                {
                    switch (tmpEumAttribKey)
                    {
                        // 配偶者の場合
                        case enumIncidentalAttributeType.Partner:
                            // 配偶者としてPDFに出力される固定項目「0」も対象とする
                            if (aiAttribPSNumber == 0
                                || (aiAttribPSNumber > 69 && aiAttribPSNumber < 90))
                            {
                                aSzMyNumber = PnfObj.MyNumber;
                                aiSzName = PnfObj.Name;
                                resBoo = true;
                            }
                            break;
                        // 16歳未満
                        case enumIncidentalAttributeType.Support16Under:
                            if (
                                (aiAttribPSNumber > 0 && aiAttribPSNumber < 10)
                                || (aiAttribPSNumber > 69 && aiAttribPSNumber < 90))
                            {
                                aSzMyNumber = PnfObj.MyNumber;
                                aiSzName = PnfObj.Name;
                                resBoo = true;
                            }
                            break;
                        // 16歳以上70歳未満
                        case enumIncidentalAttributeType.Support16To70:
                            if (
                                (aiAttribPSNumber > 9 && aiAttribPSNumber < 20)
                                || (aiAttribPSNumber > 49 && aiAttribPSNumber < 70)
                                || (aiAttribPSNumber > 69 && aiAttribPSNumber < 90))
                            {
                                aSzMyNumber = PnfObj.MyNumber;
                                aiSzName = PnfObj.Name;
                                resBoo = true;
                            }
                            break;
                        // 70歳以上
                        case enumIncidentalAttributeType.Support70Over:
                            if (
                                (aiAttribPSNumber > 19 && aiAttribPSNumber < 30)
                                || (aiAttribPSNumber > 49 && aiAttribPSNumber < 70)
                                || (aiAttribPSNumber > 69 && aiAttribPSNumber < 90))
                            {
                                aSzMyNumber = PnfObj.MyNumber;
                                aiSzName = PnfObj.Name;
                                resBoo = true;
                            }
                            break;
                        default:
                            break;
                    }
                }

                // Clearing resBoo for an already used number lets the next dependent in the loop
                // match instead. The ref outputs keep the rejected values until then.
                foreach(string wMynum in szSetCodeArray)
                {
                    if (aSzMyNumber.Equals(wMynum))
                    {
                        // 同じ場合は、別な番号を次に探す
                        resBoo = false;
                    }
                }
            }

            // Recording the number makes the next call with the same list move on to another
            // dependent.
            if (resBoo)
            {
                // 取得した番号を使用済みとして記録する
                szSetCodeArray.Add(aSzMyNumber);
            }

            // On false, the ref outputs may still hold values from a rejected match, so callers
            // use them only on true.
            return resBoo;
        }


        /// <summary>
        /// 出力PDFファイル名ルールを指定するコンボボックスの選択変更時処理
        /// </summary>
        private void comboBox_OutPDFFilenameRuleType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Re-applies the visibility after a user choice, because setting the index in code
            // does not raise this event.
            this.Set_OutPDFFilenameRuleTypeComboBox();
        }
        /// <summary>
        /// 出力PDFファイル名ルールを指定するコンボボックスの選択変更時に出力ファイル名指定入力欄の表示・非表示を設定
        /// </summary>
        private void Set_OutPDFFilenameRuleTypeComboBox()
        {
            // Defaults to hidden, so only FreeName shows the file-name label and textbox.
            bool dispFlag = false;
            // 出力先タイプ指定タイプの選択によりテキストボックスのDisabled/Enabledを切替える
            switch (this.comboBox_OutPDFFilenameRuleType.SelectedIndex)
            {
                // フリー指定
                case (int)enumOuPDFNameRulesType.FreeName:
                    // FreeName is the only rule that reads textBox_OutPDFOutFileName in
                    // button_OK_Click.
                    dispFlag = true;
                    break;
            }
            // テキストボックスの表示状態を切替え
            this.label_OutFileNameTitle.Visible = dispFlag;
            // Hidden rather than disabled, so text typed earlier stays while another rule is
            // active.
            this.textBox_OutPDFOutFileName.Visible = dispFlag;
        }

        /// <summary>
        /// The link is visible only after comboBox_FormName_SelectedIndexChanged has stored a
        /// non-empty RefUrl in szDocRegRefUrl.
        /// </summary>
        private void linkLabel_DocRegRefUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Marks the link visited before opening the stored URL with the shell's default
            // handler.
            this.linkLabel_DocRegRefUrl.LinkVisited = true;
            Process.Start(szDocRegRefUrl);
        }

    }
}
