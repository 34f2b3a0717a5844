/*
 * Shows operation-log records in a list view and lets the user open the details of one record or
 * export the list to CSV. SetListData asks ClsLogCtl.LogSearch for records filtered by the five
 * operation-type checkboxes and the show-mode combo box. It parses each record's detail text with
 * GetLogDetailData and builds a readable summary row. Each row keeps the numeric operation code
 * and the raw detail text in two zero-width columns. When a row is picked,
 * ShowMynumberOperationLogDetailForm reads those hidden columns back, parses the detail again and
 * opens MynumberOperationLogDetailForm. Clicking a column header re-sorts the list through the
 * shared ListViewSort instance.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using CommonControl;
using FileIOControl;
using LogControl;

namespace PersonalNoManager
{
    public partial class MynumberOperationLogForm : Form
    {
        #region 定数定義

       /// <summary>
       /// Section markers inside a log record's detail text. GetTargetStringValue treats the text
       /// after a marker's closing ']' and before the next '[' as that section's value:
       /// after-operation data, before-operation data, the encrypted PDF key and the output file
       /// path.
       /// </summary>
       private const string DEF_DETAIL_ITEM_AFT = "[ITEM]";
       private const string DEF_DETAIL_ITEM_BEF = "[BEF]";
       private const string DEF_DETAIL_ITEM_KEY = "[KEY]";
       private const string DEF_DETAIL_ITEM_OFILE = "[OFILE]";

        #endregion

        /// <summary>
        /// Action mode chosen by the caller. Unless it is both, the constructor hides the combo box
        /// and pins its index to this mode, which limits which records SetListData searches.
        /// </summary>
        public enumActionModeType mainModeType { get; set; }

        //リスト操作変数
        private ListViewSort LVSort = new ListViewSort();

        #region コンストラクタ

        /// <summary>
        /// Order matters here. The controls are created first, then all checkboxes are ticked and
        /// the combo box is filled and set, then the columns are added. Only after that does
        /// SetListData run, so the first list already reflects every operation type and the chosen
        /// mode.
        /// </summary>
        public MynumberOperationLogForm(enumActionModeType emType)
        {
            InitializeComponent();

            // Replaces the FixedDialog border style assigned in InitializeComponent.
            FormBorderStyle = FormBorderStyle.FixedSingle;

            CheckBox[] ckOpecdType = {checkBox_AddOpe
                                     ,checkBox_UpdOpe
                                     ,checkBox_DelOpe
                                     ,checkBox_RefOpe
                                     ,checkBox_PDFOutOpe};

            // Ticks every operation type, so the search at construction includes all five kinds of
            // record.
            for(int i = 0; i < ckOpecdType.Count(); i ++)
            {
                ckOpecdType[i].Checked = true;
            }

            mainModeType = emType;

            //Title設定
            this.Text = ClassCommonExtend.ToEnumActionModeTypeName(enumActionModeType.mynumber) + "情報の操作ログ一覧";

            //表示設定
            comboBox_ShowMode.Items.Add(ClassCommonExtend.ToEnumActionModeTypeName(enumActionModeType.mynumber) + "情報のみ");
            // Items are added in the order mynumber, companyNo, both, so each item index equals
            // the integer value of enumActionModeType. The SelectedIndex casts below and the index
            // passed to LogSearch depend on this alignment.
            comboBox_ShowMode.Items.Add(ClassCommonExtend.ToEnumActionModeTypeName(enumActionModeType.companyNo) + "情報のみ");
            comboBox_ShowMode.Items.Add(ClassCommonExtend.ToEnumActionModeTypeName(enumActionModeType.both) + "情報");
            // Defaults to the both item, index 2, so every record is searched.
            comboBox_ShowMode.SelectedIndex = (int)enumActionModeType.both;

            // When the caller limits the form to one mode, the user cannot change the filter.
            if (mainModeType != enumActionModeType.both)
            {
                comboBox_ShowMode.Visible = false;
                // Pins the filter to the caller's mode, for example index 0 when mainModeType is
                // mynumber.
                comboBox_ShowMode.SelectedIndex = (int)mainModeType;
            }

            // Sets the same checked state again over the same five boxes, before SetListData reads
            // them.
            CheckBox[] ckOpecdTypes = { checkBox_AddOpe
                                       ,checkBox_UpdOpe
                                       ,checkBox_DelOpe
                                       ,checkBox_RefOpe
                                       ,checkBox_PDFOutOpe };

            foreach (CheckBox ck in ckOpecdTypes)
            {
                ck.Checked = true;
            }

            //リストビュー初期化
            LVSort.ColumnModes = new ListViewSort.ComparerMode[4]; 
            // ColumnClick stores the clicked column in LVSort and calls Sort, which compares items
            // through this sorter.
            listView_MynumberOpeList.ListViewItemSorter = LVSort;

            //罫線の表示
            listView_MynumberOpeList.GridLines = true;

            //ソート順（昇順表示に初期化）
            listView_MynumberOpeList.Sorting = SortOrder.Ascending;

            //表示形式の設定(詳細表示に変更)
            listView_MynumberOpeList.View = View.Details;

            //行単位で全選択の設定
            listView_MynumberOpeList.FullRowSelect = true;

            //フォーカスが外れても、選択された項目をハイライト表示する設定
            listView_MynumberOpeList.HideSelection = false;

            //複数選択不可
            listView_MynumberOpeList.MultiSelect = false;

            // The sub-item order fixed here is read back by index elsewhere: 0 date, 1 user, 2
            // numeric operation code, 3 operation name, 4 summary, 5 raw detail text. Reordering
            // these columns breaks the detail view and the CSV export.
            ColumnHeader chOpecd = new ColumnHeader();
            ColumnHeader chOpeOp = new ColumnHeader();
            ColumnHeader chOpeType = new ColumnHeader();
            ColumnHeader chOpemode = new ColumnHeader();
            ColumnHeader chOpeSummary = new ColumnHeader();
            ColumnHeader chOpeDetail = new ColumnHeader();
            
            // Holds the record date reformatted by SetListData as yyyy/MM/dd HH:mm:ss.
            chOpecd.Text = "操作日";
            chOpecd.Width = 180;       //22バイト

            chOpeOp.Text = "操作者";
            chOpeOp.Width = 60;        //8バイト

            chOpeType.Text = "操作タイプ";
            // Zero width hides the column. It holds log.Ctyp as text, which
            // ShowMynumberOperationLogDetailForm parses back into enumOpeModeType.
            chOpeType.Width = 0;       //明細部分のため、リスト非表示

            // Visible operation name taken from ToEnumOpeModeTypeName.
            chOpemode.Text = "操作タイプ";
            chOpemode.Width = 80;     //12バイト　※全角6文字

            // Holds the summary sentence that SetListData builds from the decrypted message and
            // the mode wording.
            chOpeSummary.Text = "操作概要";
            chOpeSummary.Width = 300;  //下限4MB以上×2バイトのため　※全角150文字以上

            chOpeDetail.Text = "操作詳細内容";
            // Hidden column that carries the raw, marker-tagged detail text, so details can be
            // parsed again on demand.
            chOpeDetail.Width = 0;     //明細部分のため、リスト非表示

            ColumnHeader[] chOpeList = { chOpecd
                                        ,chOpeOp
                                        ,chOpeType
                                        ,chOpemode
                                        ,chOpeSummary
                                        ,chOpeDetail};

            // Adds the columns in the array order, which fixes the sub-item indexes used below.
            listView_MynumberOpeList.Columns.AddRange(chOpeList);

            // First population of the list, using the checkbox and combo box state set above.
            SetListData();

            //初期表示設定
            comboBox_ShowMode.Visible = (mainModeType == enumActionModeType.both);
        }

        #endregion

        /*----------------------------------------------------------------------------*/
        /* イベント処理                                                               */
        /*----------------------------------------------------------------------------*/
        #region btn_end_Click

        /* ===========================================================================
        ' 関　　数： btn_end_Click()
        ' 
        ' 　　　　　終了ボタンクリック時処理
        '
        ' 引き渡し：sender - 対象オブジェクト
        '         　e - イベント引数
        ' 戻り値　：なし
        '=========================================================================== */
        private void button_end_Click(object sender, EventArgs e)
        {
            // Closes the form and returns control to its owner.
            this.Close();
        }

        #endregion

        #region listView_MynumberOpeList_SelectedIndexChanged

        /* ===========================================================================
        ' 関　　数：listView_MynumberOpeList_SelectedIndexChanged()
        ' 
        ' 　　　　　選択されたインデックスが変わった時発生するイベント
        '
        ' 引き渡し：sender - 対象オブジェクト
        '         　e - イベント引数
        ' 戻り値　：なし
        '=========================================================================== */
        private void listView_MynumberOpeList_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region button_Detail_Click

        /* ===========================================================================
        ' 関　　数：button_Detail_Click()
        ' 
        ' 　　　　　詳細表示ボタンクリック時
        '
        ' 引き渡し：sender - 対象オブジェクト
        '         　e - イベント引数
        ' 戻り値　：なし
        '=========================================================================== */
        private void button_Detail_Click(object sender, EventArgs e)
        {
            // Shares the detail view with a double click on a row.
            ShowMynumberOperationLogDetailForm();
        }

        #endregion

        #region listView_PersonalNo_DoubleClick

        /* ===========================================================================
        ' 関　　数：listView_MynumberOpeList_DoubleClick()
        ' 
        ' 　　　　　ダブルクリック時に、対象行の個人番号情報を表示する
        '
        ' 引き渡し：sender - 対象オブジェクト
        '         　e - イベント引数
        ' 戻り値　：なし
        '=========================================================================== */
        private void listView_MynumberOpeList_DoubleClick(object sender, EventArgs e)
        {
            // Uses the same path as the Detail button, so both check the selection in the same
            // way.
            ShowMynumberOperationLogDetailForm();
        }

        #endregion

        #region ShowMynumberOperationLogDetailForm

        /* ===========================================================================
        ' 関　　数：ShowMynumberOperationLogDetailForm()
        ' 
        ' 　　　　　選択された内容の詳細を表示する
        '
        ' 引き渡し：
        ' 戻り値　：なし
        '=========================================================================== */
        private void ShowMynumberOperationLogDetailForm()
        {
            // MultiSelect is off, so SelectedItems[0] is the only selected row when the count is
            // not zero.
            if (listView_MynumberOpeList.SelectedItems.Count != 0)
            {
                // 出力時、確認画面時の変数
                PersonalNoDetailInfo pndAftObj = new PersonalNoDetailInfo();
                PersonalNoDetailInfo pndBefObj = new PersonalNoDetailInfo();

                // Int32.Parse reads hidden column 2, which SetListData filled from
                // log.Ctyp.ToString().
                enumOpeModeType emType = (enumOpeModeType)Int32.Parse(listView_MynumberOpeList.SelectedItems[0].SubItems[2].Text);
                // The visible summary text is passed to the detail form unchanged.
                string sz = listView_MynumberOpeList.SelectedItems[0].SubItems[4].Text;
                // Raw detail text from hidden column 5, parsed again here rather than cached from
                // the list build.
                string szDetail = listView_MynumberOpeList.SelectedItems[0].SubItems[5].Text;
                string szPDFPsw = "";
                string szOutFilePath = "";


                //操作モードにより、ログからデータを抽出する
                if (!GetLogDetailData(emType, szDetail,
                                    ref pndAftObj,
                                    ref pndBefObj,
                                    ref szPDFPsw,
                                    ref szOutFilePath))
                {
                    // GetLogDetailData returns false when a marker required for this operation
                    // mode is missing, so no detail form is opened.
                    ClassCommon.ShowErrorMessage("選択された操作履歴データで情報不足エラーが発生しました。" +
                                      "\n詳細情報を表示できません。");

                    return;
                }
                // The detail form's action mode comes from the parsed after-data's PrCoKind, not
                // from this form's mainModeType. The using block disposes the dialog once
                // ShowDialog returns.
                using (MynumberOperationLogDetailForm dispForm = new MynumberOperationLogDetailForm((enumActionModeType)pndAftObj.PrCoKind
                                                                                           , emType
                                                                                           , sz
                                                                                           , pndAftObj
                                                                                           , pndBefObj
                                                                                           , szPDFPsw
                                                                                           , szOutFilePath))
                {
                    dispForm.ShowDialog(this);
                }
            }
            else
            {
                // Shown when the button or double click fires with no row selected.
                ClassCommon.ShowErrorMessage("詳細表示したい処理対象の操作ログ情報をリスト選択してください。");
            }
        }

        #endregion

        #region GetLogDetailData

        /* ===========================================================================
        ' 関　　数：GetLogDetailData()
        ' 
        ' 　　　　　ログ内容から、詳細情報を取得する
        '
        ' 引き渡し：aOpeMode       - モード
        '           aSzDetail      - 詳細情報
        '           aAftObj        - 操作後データ
        '           aBefObj        - 操作前データ
        '           aSzPDFPsw      - 暗号化されたPDFパスワード
        '           aSzOutFilePath - ＰＤＦファイルパス
        ' 戻り値　：true-異常なし  false-異常あり
        '=========================================================================== */
        private bool GetLogDetailData(enumOpeModeType aOpeMode
                                     , string aSzDetail
                                     , ref PersonalNoDetailInfo aAftObj
                                     , ref PersonalNoDetailInfo aBefObj
                                     , ref string aSzPDFPsw
                                     , ref string aSzOutFilePath)
        {
            // IndexOf gives -1 for a marker that is absent. These positions drive both the
            // presence check and the later extraction.
            int iAftIndex = aSzDetail.IndexOf(DEF_DETAIL_ITEM_AFT);                  // 操作後の情報のインデックス
            int iBefIndex = aSzDetail.IndexOf(DEF_DETAIL_ITEM_BEF);                  // 操作前の情報のインデックス
            int iKeyIndex = aSzDetail.IndexOf(DEF_DETAIL_ITEM_KEY);                  // PDFパスワードのインデックス
            int iOFileIndex = aSzDetail.IndexOf(DEF_DETAIL_ITEM_OFILE);              // ＰＤＦファイル名のインデックス

            // Set to true when a marker the current mode needs is missing. The method then returns
            // false before any output parameter is changed.
            bool bErrExist = false;     // 対象のキーワードがある場合、falseに設定

            //モードごとに、存在チェックを実施
            switch (aOpeMode)
            {
                // Add, reference and delete need only [ITEM]. A mode value not listed in this
                // switch passes the check with no marker required.
                case enumOpeModeType.addMode:
                    if (iAftIndex == -1)
                    {
                        bErrExist = true;
                    }
                    break;
                case enumOpeModeType.refMode:
                    if (iAftIndex == -1)
                    {
                        bErrExist = true;
                    }
                    break;
                case enumOpeModeType.delMode:
                    if (iAftIndex == -1)
                    {
                        bErrExist = true;
                    }
                    break;
                // A PDF output record needs the after-data, the key and the output file sections.
                case enumOpeModeType.pdfoutMode:
                    if (iAftIndex == -1 || iKeyIndex == -1 || iOFileIndex == -1)
                    {
                        bErrExist = true;
                    }
                    break;
                // An update record needs both the after-data and the before-data sections.
                case enumOpeModeType.updMode:
                    if (iAftIndex == -1 || iBefIndex == -1)
                    {
                        bErrExist = true;
                    }
                    break;
            }

            // On failure the ref parameters keep the values the caller passed in.
            if (bErrExist) { return false; }

            string szBbuf;
            string[] arrAndStr;
            string[] arrBftStr;

            /* 操作後データの設定 */
            szBbuf = GetTargetStringValue(iAftIndex, aSzDetail);
            // The after-data section is split on commas into fields for
            // ChgLogDataToPersonalNoManager. For detail text "[ITEM]a,b[BEF]c", the section is
            // "a,b" and the fields are {"a","b"}.
            arrAndStr = szBbuf.Split(',');
            aAftObj = ClassCommon.ChgLogDataToPersonalNoManager(arrAndStr);
           
            /* 操作前データの設定 */
            if (aOpeMode == enumOpeModeType.updMode)
            {
                // Only update records carry before-data. In every other mode aBefObj stays the
                // instance the caller created.
                szBbuf = GetTargetStringValue(iBefIndex, aSzDetail);
                arrBftStr = szBbuf.Split(',');
                aBefObj = ClassCommon.ChgLogDataToPersonalNoManager(arrBftStr);
            }

            //削除ファイルパスを取得
            if (aOpeMode == enumOpeModeType.delMode
                && iOFileIndex != -1)
            {
                // For a delete record the output file path is optional and is read only when
                // [OFILE] is present.
                aSzOutFilePath = GetTargetStringValue(iOFileIndex, aSzDetail);
            }

            //PDF暗号パス、出力ファイル名を取得
            if (aOpeMode == enumOpeModeType.pdfoutMode)
            {
                string szDec = "";

                // Reads the encrypted PDF key from the [KEY] section.
                aSzPDFPsw = GetTargetStringValue(iKeyIndex, aSzDetail);
                // Commas are removed from the key text before decryption.
                aSzPDFPsw = aSzPDFPsw.Replace(",", "") ;        //区切文字で分割された場合の考慮
                // Decryption uses ClassCommon.CRIPTKEY. If the key is empty or DecryptStr returns
                // false, aSzPDFPsw keeps the undecrypted text.
                if (!string.IsNullOrEmpty(aSzPDFPsw)
                     && Common.DecryptStr(aSzPDFPsw, ref szDec, ClassCommon.CRIPTKEY))
                {
                    aSzPDFPsw = szDec;
                }
                // The output file path for a PDF output record, presence already checked above.
                aSzOutFilePath = GetTargetStringValue(iOFileIndex, aSzDetail);
            }
    
            return true;
        }
        #endregion

        #region GetTargetStringValue

        /* ===========================================================================
        ' 関　　数：GetTargetStringValue()
        ' 
        ' 　　　　　文字列から、指定された条件の値を取得する
        '
        ' 引き渡し：aiIndex      - 対象インデックス
        '           aszParmString- 文字列
        ' 戻り値　：条件を満たす文字列の値（パラメータ文字列が空の場合は空）
        '=========================================================================== */
        private string GetTargetStringValue(int aiIndex, string aszParmString)
        {
            // Returned unchanged when the input is empty or the marker has nothing after it.
            string szValue = "";

            int iSearchFrom;
            int iSearchPos;
            int iOutLen;
            int iCloseIndex;

            if (string.IsNullOrEmpty(aszParmString))
            {
                return szValue;
            }

            // Finds the first ']' at or after the marker start, which closes the marker. For
            // "[ITEM]a,b[KEY]xyz" with aiIndex 0, the ']' is at 5 and the value starts at 6.
            iCloseIndex = aszParmString.IndexOf("]", aiIndex); 
            iSearchFrom = iCloseIndex + 1;

            //開業括弧の終了位置は、削除するので、空白スペース分１を加算する
            iSearchPos = iSearchFrom;

            iOutLen = 0;

            // The first test holds only when a ']' was found at or after aiIndex. The second gives
            // an empty result when the marker ends the string.
            if (iSearchFrom > aiIndex &&
                iSearchFrom < aszParmString.Length)
            {
                // With no following marker the value runs to the end. For [KEY] at index 9 in the
                // example above, the value starts at 14 and takes 17 - 14 = 3 characters, "xyz".
                iOutLen = aszParmString.Length - iSearchFrom;   // 検索しても無い場合、文字列末尾を出力範囲終端に設定する
                // The search starts at the ']' itself, so it finds the next marker's '['. Values
                // therefore end at the first '[' that follows them.
                int iEnd = aszParmString.IndexOf("[", iCloseIndex);
                if (iEnd != -1)         //（開始括弧が見つかった場合は、最大文字数を再設定する）
                {
                    // In the example, '[' sits at 9, so the [ITEM] value is 9 - 6 = 3 characters,
                    // "a,b".
                    iOutLen = iEnd - iSearchFrom;
                }

                szValue = aszParmString.Substring(iSearchPos, iOutLen);
            }
            return szValue;
        }

        #endregion

        #region btn_CSVOut_Click

        /* ===========================================================================
        ' 関　　数：btn_CSVOut_Click()
        ' 
        ' 　　　　　CSVファイルに出力する
        '
        ' 引き渡し：sender - 対象オブジェクト
        '         　e - イベント引数
        ' 戻り値　：なし
        '=========================================================================== */
        private void button_CSVOut_Click(object sender, EventArgs e)
        {
            //「名前を付けて保存」ダイアログボックスのタイトル
            string szTitle = ClassCommonExtend.ToEnumActionModeTypeName(enumActionModeType.mynumber)
                            + "情報操作履歴ファイル";

            //SaveFileDialogクラスのインスタンスを作成
            SaveFileDialog saveFileWork1 = new SaveFileDialog();

            //はじめのファイル名を指定する
            saveFileWork1.FileName = szTitle + ".csv";

            //はじめに表示されるフォルダを指定する
            saveFileWork1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            //[ファイルの種類] に表示される選択肢を指定する
            saveFileWork1.Filter =
                "CSVファイル(*.csv)|*.csv;";
   
            //タイトルを設定する
            saveFileWork1.Title = "保存する" + szTitle + "を指定してください";

            //ダイアログを表示する
            if (saveFileWork1.ShowDialog() != DialogResult.OK)
            {
                // Cancelling the dialog stops the export without writing a file.
                MessageBox.Show("処理を中止しました。");
                return;
            }
    
            // With append set to false, an existing file is overwritten. Text is written in
            // Shift_JIS.
            bool isAppend = false; //上書き
            using (StreamWriter sw = new StreamWriter(saveFileWork1.FileName,
                                                        isAppend,System.Text.Encoding.GetEncoding("shift_jis")))
            {
                //自動的に改行コードは追加される
                sw.WriteLine("{0},{1},{2},{3}", "操作日時", "操作者", "操作タイプ", "操作概要");

                // Rows are written in their current display order, after any sorting. Only
                // sub-items 0, 1, 3 and 4 are written, so the hidden code and raw detail columns
                // are left out.
                for (int i = 0; i < listView_MynumberOpeList.Items.Count; i++) {
                    sw.WriteLine("{0},{1},{2},{3}"
                                    , listView_MynumberOpeList.Items[i].SubItems[0].Text
                                    , listView_MynumberOpeList.Items[i].SubItems[1].Text
                                    , listView_MynumberOpeList.Items[i].SubItems[3].Text
                                    , listView_MynumberOpeList.Items[i].SubItems[4].Text);
                }
            }

            // The completion message names this form's mainModeType and the full saved path.
            MessageBox.Show("以下のファイルに" + ClassCommonExtend.ToEnumActionModeTypeName(this.mainModeType)
                                      + "情報操作履歴内容をCSV保存しました。\n\n" + saveFileWork1.FileName);
        }

        #endregion

        #region チェックボックス変更時処理

        /// <summary>
        /// These handlers do nothing. Checkbox state is read only when SetListData runs, so a
        /// change takes effect when Search is pressed.
        /// </summary>
        private void checkBox_AddOpe_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_UpdOpe_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_DelOpe_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_RefOpe_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void checkBox_PDFOutOpe_CheckedChanged(object sender, EventArgs e)
        {
        }


        #endregion

        /*----------------------------------------------------------------------------*/
        /* 共通関数処理                                                               */
        /*----------------------------------------------------------------------------*/
        #region SetListData

        /* ===========================================================================
        ' 関　　数：SetListData()
        ' 
        ' 　　　　　リストビューに値をセットする
        '
        ' 引き渡し：なし
        ' 戻り値　：なし
        '=========================================================================== */
        private void SetListData()
        {
            // Saves the current cursor and shows the wait cursor while the log is read. The old
            // cursor is restored at the end of the method.
            Cursor oldCursor = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            bool bErrExist = false;
            // Flags in the order add, update, delete, reference, PDF output, matching the checkbox
            // arrays in the constructor. They are passed to LogSearch as the type filter.
            bool[] blOpecdType = { checkBox_AddOpe.Checked
                                    ,checkBox_UpdOpe.Checked
                                    ,checkBox_DelOpe.Checked
                                    ,checkBox_RefOpe.Checked
                                    ,checkBox_PDFOutOpe.Checked };

            // LogSearch fills this set. HashSet enumeration order is not specified, so the order
            // of rows comes from the list view's sorting.
            HashSet<ClsLogCtl.LogData> hsLogData = new HashSet<ClsLogCtl.LogData>();
            // Clears the list so that each search replaces the rows instead of adding to them.
            listView_MynumberOpeList.Items.Clear();

            //表示モードの取得　SelectedIndex 0:個人番号のみ 1:会社法人番号のみ 2:両方
            int iSelectedIndex = comboBox_ShowMode.SelectedIndex;

            // 操作ログからデータを取得する
            if (ClsLogCtl.LogSearch(hsLogData, blOpecdType, iSelectedIndex))
            {
                // リストビューに表示する
                foreach (ClsLogCtl.LogData log in hsLogData)
                {
                    // The same Ctyp integer is stored as text in hidden column 2.
                    enumOpeModeType emType = (enumOpeModeType)log.Ctyp;
                    string szPDFPsw = "";
                    string szOutFile = "";

                    PersonalNoDetailInfo pndAftObj = new PersonalNoDetailInfo();
                    PersonalNoDetailInfo pndBefObj = new PersonalNoDetailInfo();

                    //操作モードにより、ログからデータを抽出する
                    if (!GetLogDetailData(emType, log.Detl,
                                             ref pndAftObj,
                                             ref pndBefObj,
                                             ref szPDFPsw,
                                             ref szOutFile))
                    {
                        // A record that fails parsing is skipped. A single message after the loop
                        // reports that skips happened.
                        bErrExist = true;
                        continue;
                    }

                    // PrCoKind from the after-data decides the mode name used in the summary.
                    enumActionModeType emActionMode = (enumActionModeType)pndAftObj.PrCoKind;
                    // The honorific is kept only for mynumber records and is dropped for other
                    // kinds.
                    string szSan = "さん";
                    if (emActionMode != enumActionModeType.mynumber)
                    {
                        szSan = "";
                    }

                    // 操作モード概要
                    string szMesg = log.Mesg;
                    string szSummary = "";
                    string szErrMsg = "";

                    // The summary is built as decrypted text, honorific, "の", the mode name and
                    // "情報を", then a verb chosen by operation mode. A mode not in the switch gets
                    // no verb.
                    string szOpeMode = szSan + "の" + ClassCommonExtend.ToEnumActionModeTypeName(emActionMode) + "情報を";
                    switch (emType)
                    {
                        case enumOpeModeType.addMode:
                            szOpeMode += "追加しました。";
                            break;
                        case enumOpeModeType.updMode:
                            szOpeMode += "修正しました。";
                            break;
                        case enumOpeModeType.delMode:
                            szOpeMode += "削除しました。";
                            break;
                        case enumOpeModeType.refMode:
                            szOpeMode += "参照しました。";
                            break;
                        case enumOpeModeType.pdfoutMode:

                            string szOfile = "";
                            // A PDF output message holds comma-separated fields: field 0 is the
                            // encrypted text, field 1 is the output file name, and further fields
                            // are ignored. For "X,out.pdf", szMesg becomes "X" and szOfile becomes
                            // "out.pdf".
                            string[] arrBbuf = log.Mesg.Split(',');
                            for (int i = 0; i < arrBbuf.Count(); i ++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        szMesg = arrBbuf[i];
                                        continue;
                                    case 1:
                                        szOfile = arrBbuf[i];
                                        continue;
                                    default:
                                        continue;
                                }
                            }
                            szOpeMode += szOfile;

                            szOpeMode += "に利用(PDF出力)しました。";
                            break;
                    }

                    //暗号解除
                    if (!Common.DecryptStr(szMesg, ref szErrMsg, ClassCommon.CRIPTKEY))
                    {
                        ClassCommon.ShowErrorMessage(Common.GetLastErrorMesssage());
                    }

                    szSummary = szErrMsg + szOpeMode;
					
                    // The date's text is reformatted when it is 14 digits. For example,
                    // "12345678901234" becomes "1234/56/78 90:12:34". Text in any other form
                    // passes through unchanged.
                    string[] arrDstr = {  Regex.Replace(log.Date.ToString(), @"(\d{4})(\d{2})(\d{2})(\d{2})(\d{2})(\d{2})", "$1/$2/$3 $4:$5:$6")
                                         ,log.User
                                         ,log.Ctyp.ToString()
                                         ,ClassCommonExtend.ToEnumOpeModeTypeName(emType)
                                         ,szSummary
                                         ,log.Detl};
                    // The array order matches the column order fixed in the constructor.
                    listView_MynumberOpeList.Items.Add(new ListViewItem(arrDstr));
                }
            }

            // Only one message is shown, however many records were skipped.
            if(bErrExist)
            {
                ClassCommon.ShowErrorMessage("操作履歴データの中で情報不足のエラーが発生しました。" +
                                             "\nエラーとなったデータについては、一覧には表示されません。" );
            }

            // Restores the cursor saved at the start of the method.
            System.Windows.Forms.Cursor.Current = oldCursor;
        }

        #endregion

        #region リストビューイベント処理
        private void listView_MynumberOpeList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Records the clicked column in the shared sorter before Sort applies it.
            LVSort.Column = e.Column;
            listView_MynumberOpeList.Sort();
        }

        #endregion

        #region comboBox_ShowMode_SelectedIndexChanged

        /* ===========================================================================
        ' 関　　数：comboBox_ShowMode_SelectedIndexChanged()
        ' 
        ' 　　　　　表示モード変更時に発生するイベント
        '
        ' 引き渡し：sender  - オブジェクト
        '           e       - イベント引数
        ' 戻り値　：なし
        '=========================================================================== */
        private void comboBox_ShowMode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region ボタン押下処理

        /// <summary>
        /// Rebuilds the list from the log using the current checkboxes and combo box selection.
        /// </summary>
        private void button_Search_Click(object sender, EventArgs e)
        {
            SetListData();
        }

        #endregion
    }
}
