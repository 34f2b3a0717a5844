/*
 * Shows one operation-log entry in a fixed dialog, filling the labels and list views laid out in
 * the designer part of this class. All the work happens in the constructor. It copies the after
 * and before records and builds the two attribute list views. It then picks the controls to show
 * from the operation mode, and which to mask or hide from the main screen mode. Controls to hide
 * are gathered in a list during both switches and hidden in one pass afterwards, so that order
 * must be kept. The shared tooltip holds the full text of shortened names and masked numbers. The
 * two buttons open the stored file path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using FileIOControl;


namespace PersonalNoManager
{
    public partial class MynumberOperationLogDetailForm : Form
    {

        /// <summary>
        /// メイン画面モード
        /// </summary>
        public enumActionModeType mainModeType { get; set; }
        /// <summary>
        /// 実施操作モード
        /// </summary>
        public enumOpeModeType opeType { get; set; }

        /// <summary>
        /// Password handed on to ClassCommon.ShowPDFFile when the PDF button is clicked; it is not
        /// read anywhere else in this class.
        /// </summary>
        private string pdfPassword = null;

        /// <summary>
        /// Path of the stored certificate or PDF file. Null or empty means no certificate exists:
        /// the constructor then colours the certificate button red with an explanatory tooltip, and
        /// a click shows the same message.
        /// </summary>
        private string outFileName = null;

        /// <summary>
        /// The form's own records, filled from the constructor arguments; the after side of every
        /// display reads aftObj, while the before side reads the aBefObj argument directly.
        /// </summary>
        private PersonalNoDetailInfo aftObj = new PersonalNoDetailInfo();
        private PersonalNoDetailInfo befObj = new PersonalNoDetailInfo();

        /// <summary>
        /// One tooltip shared by the constructor and GetShowNameString; it must be created before
        /// the first GetShowNameString call, which would otherwise fail on a null reference.
        /// </summary>
        private ToolTip clsToolTip = null;

        /// <summary>
        /// 個人番号廃棄証明書が無い場合_「個人番号が設定されていない状態(なし)で削除されたため、廃棄証明書が出力されていません。\nこのためこのボタンは使用できません。」
        /// </summary>
        private const string DEF_OUTCERTIFICATE_NONE = "個人番号が設定されていない状態(なし)で削除されたため、廃棄証明書が出力されていません。\nこのためこのボタンは使用できません。";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="aModeType">メイン画面モード</param>
        /// <param name="aOpeType">操作モード</param>
        /// <param name="aSzOverview">操作概要</param>
        /// <param name="aAftObj">新しい値情報</param>
        /// <param name="aBefObj">古い値情報</param>
        /// <param name="aSzPDFPsw">PDFファイル取得PWD</param>
        /// <param name="aSzOutFilePath">廃棄証明書PDFファイルパス</param>
        public MynumberOperationLogDetailForm(enumActionModeType aModeType, enumOpeModeType aOpeType, String aSzOverview,
                                                 PersonalNoDetailInfo aAftObj, PersonalNoDetailInfo aBefObj, string aSzPDFPsw, string aSzOutFilePath)
        {
            InitializeComponent();

            //引数の設定。
            mainModeType = aModeType;
            opeType = aOpeType;
            ClassCommon.CopyPersonalNoDetailInfo(aAftObj, aftObj);
            ClassCommon.CopyPersonalNoDetailInfo(aBefObj, befObj);

            pdfPassword = aSzPDFPsw;
            outFileName = aSzOutFilePath;

            //ツールチップ設定。
            clsToolTip = new ToolTip();
            // Delays are in milliseconds: 500 ms hover before showing, 100 ms between neighbouring
            // controls, 3000 ms visible; ShowAlways false shows tips only while this form is
            // active.
            clsToolTip.InitialDelay = 500;
            clsToolTip.ReshowDelay = 100;
            clsToolTip.AutoPopDelay = 3000;
            clsToolTip.ShowAlways = false;

            //背景処理
            this.FormBorderStyle = FormBorderStyle.FixedSingle;

            //リストビューの構築
            foreach (ListView aslistView in new ListView[] { listView_AppendList, listView_UpdAft_AppendList })
            {
                // The header is hidden, so the column texts are never seen; only the widths
                // matter. Column order must match the two-element rows built later: the attribute
                // type first, then the name.
                aslistView.HeaderStyle = ColumnHeaderStyle.None;
                aslistView.View = View.Details;
                aslistView.FullRowSelect = true;
                aslistView.HideSelection = false;

                ColumnHeader ch_attType = new ColumnHeader();
                ColumnHeader ch_name = new ColumnHeader();
                ch_attType.Text = "付帯属性タイプ";
                // The widths 200 + 250 = 450 px fit inside the 486 px wide list views from the
                // designer.
                ch_attType.Width = 200;
                ch_name.Text = "個人・法人名";
                ch_name.Width = 250;

                ColumnHeader[] columns = new ColumnHeader[] { ch_attType, ch_name };
                aslistView.Columns.AddRange(columns);
            }

            // Length limits for displayed names: 12 for the name inside the overview text, 7 for
            // the name labels in the detail boxes.
            int iMax = 12;
            int iMaxDetail = 7;

            string showOvervew = aSzOverview;
            // The length is taken from the aAftObj argument, and every occurrence of that name in
            // the overview is shortened. Example: a 15-character name becomes its first 11
            // characters plus "…", 12 in all, and the full name goes to the overview label's
            // tooltip. If the name does not appear in the overview, the text stays unchanged but
            // the tooltip is still set.
            if (aAftObj.Name.Length > iMax)
            {
                showOvervew = aSzOverview.Replace(aAftObj.Name, aAftObj.Name.Substring(0, (iMax - 1)) + "…");
                clsToolTip.SetToolTip(label_OpeType, aAftObj.Name);
            }

            //ラベル設定
            label_OpeType.Text = showOvervew;
            label_NameTitle.Text = mainModeType.ToEnumActionModeTypeLabelName();
            label_MyNumberTitle.Text = mainModeType.ToEnumActionModeTypeName();
            label_UpdAft_NameTitle.Text = mainModeType.ToEnumActionModeTypeLabelName();
            label_UpdAft_MyNumberTitle.Text = mainModeType.ToEnumActionModeTypeName();

            // Turning AutoSize off at a fixed 387 × 26 makes long image paths wrap inside the
            // label instead of widening it past the group box.
            label_ImageFilePath.AutoSize = false;
            label_ImageFilePath.Width = 387;
            label_ImageFilePath.Height = 26;

            label_UpdAft_ImageFilePath.AutoSize = false;
            label_UpdAft_ImageFilePath.Width = 387;
            label_UpdAft_ImageFilePath.Height = 26;


            // Controls collected here are hidden only after both switches below have run, so the
            // main-mode switch can still add to the list.
            List<Control> hideControlsCustomize = new List<Control>();
            List<Control> hideControlsDefault = new List<Control>();



            // Single-record operations show one detail box, while updMode shows before and after
            // side by side. Any other operation value matches no case, so nothing is hidden and
            // the designer placeholder texts remain.
            switch (opeType)
            {
                case enumOpeModeType.addMode:
                case enumOpeModeType.delMode:
                case enumOpeModeType.refMode:
                case enumOpeModeType.pdfoutMode:
                    hideControlsCustomize.Add(pictureBox_Arrow);
                    hideControlsCustomize.Add(groupBox_After);
                    hideControlsCustomize.Add(label_UpdateInfo);
                    // Of these four modes, only delMode keeps the certificate button, and only
                    // pdfoutMode keeps the PDF button.
                    if (opeType != enumOpeModeType.delMode)
                    {
                        hideControlsCustomize.Add(button_OutCertificate);
                    }
                    if (opeType != enumOpeModeType.pdfoutMode)
                    {
                        hideControlsCustomize.Add(button_PDFShow);
                    }
                    else
                    {
                        //pdf出力時にマイナンバー文言が長くなるため、基点をずらす処理。
                        label_OpeType.AutoSize = false;
                        // The fixed 410 × 39 size lets the longer overview text wrap instead of
                        // running off the form.
                        label_OpeType.Width = 410;
                        label_OpeType.Height = 39;
                    }
                    groupBox_Detail.Text = "操作詳細内容";

                    label_Name.Text = GetShowNameString(iMaxDetail, aftObj.Name, label_Name);
                    label_MyNumber.Text = aftObj.MyNumber;
                    label_Confirm.Text = ((enumConfirmationType)aftObj.ConfirmationType).ToEnumConfirmationTypeName();
                    label_ImageFilePath.Text = aftObj.PictureFile;



                    // Each attribute row looks up the linked record by its key; when the lookup
                    // returns null, the row shows the "deleted" marker instead of a name.
                    foreach (PersonalNoAppendDetailInfo setAppendDetail in aftObj.AppendDetail)
                    {
                        string depName = "※削除されました";
                        PersonalNoDetailInfo setPerson = ClassCommon.GetPersonalNoDataInfoByKeyNo(setAppendDetail.AppendControlKeyNo);
                        if (setPerson != null)
                        {
                            depName = setPerson.Name;
                        }
                        string[] add = new string[]
                        {(((enumIncidentalAttributeType)setAppendDetail.AppendType).ToEnumIncidentalAttributeTypeName()),
                         depName };

                        var lvi = new ListViewItem(add);
                        this.listView_AppendList.Items.Add(lvi);
                    }

                    break;
                case enumOpeModeType.updMode:
                    hideControlsCustomize.Add(button_OutCertificate);
                    hideControlsCustomize.Add(button_PDFShow);
                    groupBox_Detail.Text = "操作詳細内容[修正前]";
                    // In update mode the upper box shows the before state, taken from the aBefObj
                    // argument, and the lower box shows aftObj.
                    label_Name.Text = GetShowNameString(iMaxDetail, aBefObj.Name, label_Name);
                    label_MyNumber.Text = aBefObj.MyNumber;
                    label_Confirm.Text = ((enumConfirmationType)aBefObj.ConfirmationType).ToEnumConfirmationTypeName();
                    label_ImageFilePath.Text = aBefObj.PictureFile;

                    groupBox_After.Text = "操作詳細内容[修正後]";
                    foreach (PersonalNoAppendDetailInfo setAppendDetail in aBefObj.AppendDetail)
                    {
                        string depName = "※削除されました";
                        PersonalNoDetailInfo setPerson = ClassCommon.GetPersonalNoDataInfoByKeyNo(setAppendDetail.AppendControlKeyNo);
                        if (setPerson != null)
                        {
                            depName = setPerson.Name;
                        }
                        string[] add = new string[]
                        {  (((enumIncidentalAttributeType)setAppendDetail.AppendType).ToEnumIncidentalAttributeTypeName()),
                            depName };

                        var lvi = new ListViewItem(add);


                        //修正フォームに対象値がない場合は赤字で表示する。
                        Color fontColor = Color.Red;
                        // A before row stays black only if some after row has both the same
                        // AppendType and the same AppendControlKeyNo. Example: before (type A, key
                        // 5) and after (type A, key 6) do not match, so both rows turn red.
                        foreach (PersonalNoAppendDetailInfo setAppendDetailAft in aftObj.AppendDetail)
                        {
                            if (setAppendDetail.AppendType == setAppendDetailAft.AppendType
                                && setAppendDetail.AppendControlKeyNo == setAppendDetailAft.AppendControlKeyNo)
                            {
                                fontColor = Color.Black;
                                break;
                            }
                        }
                        lvi.ForeColor = fontColor;


                        this.listView_AppendList.Items.Add(lvi);
                    }

                    label_UpdAft_Name.Text = GetShowNameString(iMaxDetail, aftObj.Name, label_UpdAft_Name);
                    label_UpdAft_MyNumber.Text = aftObj.MyNumber;
                    label_UpdAft_Confirm.Text = ((enumConfirmationType)aftObj.ConfirmationType).ToEnumConfirmationTypeName();
                    label_UpdAft_ImageFilePath.Text = aftObj.PictureFile;

                    // Mirror of the loop above: after rows with no identical type-and-key pair in
                    // the before list are shown in red.
                    foreach (PersonalNoAppendDetailInfo setAppendDetail in aftObj.AppendDetail)
                    {
                        string depName = "※削除されました";
                        PersonalNoDetailInfo setPerson = ClassCommon.GetPersonalNoDataInfoByKeyNo(setAppendDetail.AppendControlKeyNo);
                        if (setPerson != null)
                        {
                            depName = setPerson.Name;
                        }
                        string[] add = new string[]
                        {  (((enumIncidentalAttributeType)setAppendDetail.AppendType).ToEnumIncidentalAttributeTypeName()),
                            depName };

                        var lvi = new ListViewItem(add);


                        //修正前フォームに対象値がない場合は赤字で表示する。
                        Color fontColor = Color.Red;
                        foreach (PersonalNoAppendDetailInfo setAppendDetailAft in aBefObj.AppendDetail)
                        {
                            if (setAppendDetail.AppendType == setAppendDetailAft.AppendType
                                && setAppendDetail.AppendControlKeyNo == setAppendDetailAft.AppendControlKeyNo)
                            {
                                fontColor = Color.Black;
                                break;
                            }
                        }
                        lvi.ForeColor = fontColor;

                        this.listView_UpdAft_AppendList.Items.Add(lvi);
                    }


                    break;
            }


            //値を入れて、コントロール制御が終わった後の処理。(文字列を、マイナンバーか否かで、表示を変える。
            String labelforColorChange = "";


            // Runs after the labels are filled, because the masking reads the text already set in
            // label_MyNumber.
            switch (mainModeType)
            {
                case enumActionModeType.mynumber:

                    labelforColorChange = label_MyNumber.Text;
                    // An empty number becomes "なし" in the tooltip, so hovering never shows a blank
                    // tip for the upper label.
                    if (String.IsNullOrEmpty(labelforColorChange))
                    {
                        labelforColorChange = "なし";

                    }
                    clsToolTip.SetToolTip(label_MyNumber, labelforColorChange);
                    // The real value is replaced by twelve asterisks whatever its length, so only
                    // the tooltip reveals it.
                    label_MyNumber.Text = "************";


                    // The after label's tooltip takes its text as is, with no "なし" substitution
                    // for an empty value.
                    clsToolTip.SetToolTip(label_UpdAft_MyNumber, label_UpdAft_MyNumber.Text);
                    label_UpdAft_MyNumber.Text = "************";


                    break;
                // companyNo hides the confirmation and image-path labels of the upper box only;
                // the matching labels in the after box stay visible.
                case enumActionModeType.companyNo:

                    hideControlsCustomize.Add(button_OutCertificate);

                    hideControlsCustomize.Add(label_ConfirmTitle);
                    hideControlsCustomize.Add(label_Confirm);
                    hideControlsCustomize.Add(label_ImageFilePath);

                    break;
                default:
                    break;
            }


            // Must follow both switches; moving it earlier would miss the controls the main-mode
            // switch adds.
            foreach (Control control in hideControlsCustomize)
            {
                control.Visible = false;
            }
            // Controls in this list stay visible but are disabled.
            foreach (Control control in hideControlsDefault)
            {
                control.Enabled = false;
            }

            //修正箇所の視覚化
            if (opeType == enumOpeModeType.updMode)
            {
                // These comparisons read the record objects rather than the labels, so the
                // asterisk masking above does not affect them. Each difference turns the matching
                // label in both boxes red.
                if (!(aBefObj.Name.Equals(aftObj.Name)))
                {
                    label_Name.ForeColor = Color.Red;
                    label_UpdAft_Name.ForeColor = Color.Red;
                }

                if (!(aBefObj.MyNumber.Equals(aftObj.MyNumber)))
                {
                    label_MyNumber.ForeColor = Color.Red;
                    label_UpdAft_MyNumber.ForeColor = Color.Red;
                }

                if (aBefObj.ConfirmationType != aftObj.ConfirmationType)
                {
                    label_Confirm.ForeColor = Color.Red;
                    label_UpdAft_Confirm.ForeColor = Color.Red;
                }

                if (!(aBefObj.PictureFile.Equals(aftObj.PictureFile)))
                {
                    label_ImageFilePath.ForeColor = Color.Red;
                    label_UpdAft_ImageFilePath.ForeColor = Color.Red;
                }

            }

            // The button stays enabled, but turns red and carries the explanation as a tooltip; a
            // click reports the same text.
            if (String.IsNullOrEmpty(outFileName))
            {
                this.button_OutCertificate.ForeColor = Color.Red;
                clsToolTip.SetToolTip(button_OutCertificate, DEF_OUTCERTIFICATE_NONE);
            }


            //排他制御
            switch (mainModeType)
            {
                // Every main mode except mynumber hides the certificate button here. This runs after
                // all earlier visibility decisions, so it has the last word.
                case enumActionModeType.mynumber:
                    break;
                default:
                    button_OutCertificate.Visible = false;
                    break;
            }



        }


        /// <summary>
        /// Shortens a name longer than iMax to its first iMax − 1 characters plus "…", and puts the
        /// full name in the control's tooltip. Example: iMax 7 and a 9-character name gives 6
        /// characters + "…". Names of iMax characters or fewer come back unchanged, with no tooltip
        /// set.
        /// </summary>
        private String GetShowNameString(int iMax, String aSzName, Control aCtrol)
        {

            String returnStr = aSzName;
            if (aSzName.Length > iMax)
            {
                returnStr = aSzName.Replace(aSzName, aSzName.Substring(0, (iMax - 1)) + "…");
                clsToolTip.SetToolTip(aCtrol, aSzName);
            }
            return returnStr;
        }

        /// <summary>
        /// キャンセルボタン押下。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_end_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 個人番号廃棄証明書表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_OutCertificate_Click(object sender, EventArgs e)
        {
            // Each check runs only while the earlier ones passed, so the first failure's message
            // is the one shown.
            bool isNG = false;
            string errMsg = "";

            //ファイル存在チェック。
            if (!isNG)
            {
                if (String.IsNullOrEmpty(outFileName))
                {
                    isNG = true;
                    errMsg = DEF_OUTCERTIFICATE_NONE;
                }
            }

            if (!isNG)
            {
                // File.Exists also returns false when the path cannot be accessed, which leads to
                // the same "not found" message.
                if (!File.Exists(outFileName))
                {
                    isNG = true;
                    errMsg = "対象の個人番号廃棄証明書ファイルがみつかりませんでした。\n"
                             + outFileName + "\n\n―原因―\nファイルが削除(移動)された可能性があります。";
                }
            }

            if (!isNG)
            {
                // Shell execute opens the file with the program associated with its type. Start
                // gives no new process when a running viewer takes the file, so only a file type
                // with no program associated is reported as a display failure.
                try
                {
                    // The returned process handle, if any, is disposed at once; the form does not
                    // track the viewer.
                    Process.Start(new ProcessStartInfo(outFileName) { UseShellExecute = true })?.Dispose();
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    isNG = true;
                    errMsg = "以下のファイル表示に失敗しました。\n" + outFileName;
                }
            }

            // All three failure kinds end in one error dialog; success shows nothing.
            if (isNG)
            {
                ClassCommon.ShowErrorMessage(errMsg);
            }
        }

        /// <summary>
        /// PDFファイル表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_PDFShow_Click(object sender, EventArgs e)
        {
            // Opens the same outFileName as the certificate button, passing the stored password
            // along with it.
            ClassCommon.ShowPDFFile(outFileName, pdfPassword, true);

        }
    }
}
