/*
 * Edits one personal or corporate number record in a modal dialog whose behaviour depends on the
 * screen mode: add, update, delete or view. The constructor copies the record found by key into
 * pdInfo, fills the combo boxes and the attached-person list, and locks the inputs for delete and
 * view. The add and remove buttons for attached entries change pdInfo.AppendDetail and
 * listView_AppendList together, so their indices stay aligned. On OK, add and update validate and
 * store the inputs, while delete asks for confirmation and may write a disposal certificate PDF.
 * Every mode except view then saves the whole list and writes an operation log before returning
 * OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonControl;
using FileIOControl;
using LogControl;

namespace PersonalNoManager
{
    /// <summary>
    /// 個人・法人番号情報の追加・修正・削除・参照画面
    /// </summary>
    public partial class MynumberMaintenanceForm : Form
    {
        /// <summary>
        /// 画面モード
        /// </summary>
        private enumScreenModeType screenMode;

        /// <summary>
        /// 画面で編集中の個人番号情報
        /// </summary>
        private PersonalNoDetailInfo pdInfo = new PersonalNoDetailInfo();

        /// <summary>
        /// 付帯情報に選択できる他の登録者の管理キー（comboBox_AppendPersonと同じ並び）
        /// </summary>
        private List<uint> appendKeyList = new List<uint>();

        /// <summary>
        /// The main form passes controlKeyNo 0 when it opens this dialog for a new entry.
        /// </summary>
        public MynumberMaintenanceForm(enumScreenModeType mode, uint controlKeyNo)
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.FixedSingle;
            screenMode = mode;
            // The title and the OK button both take the mode's name, so the button reads as the
            // action it performs.
            this.Text = enumActionModeType.both.ToEnumActionModeTypeName() + "情報の" + mode.ToEnumScreenModeName();
            button_OK.Text = mode.ToEnumScreenModeName();
            textBox_Name.MaxLength = ClassCommon.DEF_MYNAME_MAXLENGTH;

            comboBox_PrCoKind.Items.Add(enumActionModeType.mynumber.ToEnumActionModeTypeName());
            comboBox_PrCoKind.Items.Add(enumActionModeType.companyNo.ToEnumActionModeTypeName());
            // Items are added in enum order, so a stored ConfirmationType is used directly as
            // SelectedIndex below and read back the same way on OK.
            foreach (enumConfirmationType type in Enum.GetValues(typeof(enumConfirmationType)))
            {
                comboBox_Confirmation.Items.Add(type.ToEnumConfirmationTypeName());
            }
            // 「指定なし」以外の付帯属性タイプ（SelectedIndex + 1 が値）
            foreach (enumIncidentalAttributeType type in Enum.GetValues(typeof(enumIncidentalAttributeType)))
            {
                if (type != enumIncidentalAttributeType.None)
                {
                    comboBox_AppendType.Items.Add(type.ToEnumIncidentalAttributeTypeName());
                }
            }
            listView_AppendList.Columns.Add("付帯属性タイプ", 200);
            listView_AppendList.Columns.Add(enumActionModeType.both.ToEnumActionModeTypeLabelName(), 170);

            // 追加の場合は空の情報、それ以外は対象者の情報の写しを編集する
            pdInfo.AppendDetail = new List<PersonalNoAppendDetailInfo>();
            // Edits touch only this copy in pdInfo until OK stores it.
            ClassCommon.CopyPersonalNoDetailInfo(ClassCommon.GetPersonalNoDataInfoByKeyNo(controlKeyNo), pdInfo);
            foreach (PersonalNoDetailInfo item in Program.PersonalDataList.Detail)
            {
                // The record being edited is left out, so an entry cannot list itself as an
                // attached person.
                if (item.ControlKeyNo != pdInfo.ControlKeyNo)
                {
                    comboBox_AppendPerson.Items.Add(item.Name);
                    appendKeyList.Add(item.ControlKeyNo);
                }
            }

            // Setting SelectedIndex raises SelectedIndexChanged, which sets the number box's
            // MaxLength for this kind before its text is filled.
            comboBox_PrCoKind.SelectedIndex = pdInfo.PrCoKind;
            textBox_Name.Text = pdInfo.Name;
            textBox_MyNumber.Text = pdInfo.MyNumber;
            comboBox_Confirmation.SelectedIndex = pdInfo.ConfirmationType;
            textBox_PictureFile.Text = pdInfo.PictureFile;
            foreach (PersonalNoAppendDetailInfo item in pdInfo.AppendDetail)
            {
                // Rows are added in AppendDetail order, which keeps list row i matching
                // AppendDetail[i] for the delete button.
                AddAppendListItem(item);
            }

            // 削除・参照は入力不可
            if (mode == enumScreenModeType.delete || mode == enumScreenModeType.refer)
            {
                foreach (Control ctl in this.Controls)
                {
                    // OK and Cancel stay enabled so the user can still confirm the deletion or
                    // close the dialog.
                    if (ctl != button_OK && ctl != button_Cancel && !(ctl is Label))
                    {
                        ctl.Enabled = false;
                    }
                }
            }
            if (mode == enumScreenModeType.refer)
            {
                // Viewing is logged as soon as the dialog opens, with an empty before-value.
                WriteOperationLog(ClsLogCtl.CT_REFER, "");
            }
        }

        private void AddAppendListItem(PersonalNoAppendDetailInfo item)
        {
            // The attached person's name is looked up by key in the stored list each time a row is
            // shown.
            listView_AppendList.Items.Add(new ListViewItem(new string[] {
                ((enumIncidentalAttributeType)item.AppendType).ToEnumIncidentalAttributeTypeName(),
                ClassCommon.GetPersonalNoDataInfoByKeyNo(item.AppendControlKeyNo).Name }));
        }

        /// <summary>
        /// 操作ログ出力（名前は暗号化して記録する）
        /// </summary>
        private void WriteOperationLog(int ct, string szBef)
        {
            string szEncName = "";
            // If encryption fails, the error is shown but the log is still written with whatever
            // szEncName then holds.
            if (!Common.EncryptStr(pdInfo.Name, ref szEncName, ClassCommon.CRIPTKEY))
            {
                ClassCommon.ShowErrorMessage(Common.GetLastErrorMesssage());
            }
            ClsLogCtl.LogWriteOpe(ct, szEncName, ClassCommon.ChgPersonalNoManagerToLogData(pdInfo), szBef);
        }

        private void comboBox_PrCoKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MaxLength follows the chosen kind's number length, so switching the kind changes how
            // many characters can be typed.
            textBox_MyNumber.MaxLength = ClassCommon.GetNumberLength(comboBox_PrCoKind.SelectedIndex);
        }

        private void button_PictureFile_Click(object sender, EventArgs e)
        {
            // No filter is set, so any file can be chosen.
            OpenFileDialog opendlg = new OpenFileDialog();
            opendlg.Title = "本人確認の画像ファイルを選択してください。";
            if (DialogResult.OK == opendlg.ShowDialog())
            {
                textBox_PictureFile.Text = opendlg.FileName;
            }
        }

        private void button_AppendAdd_Click(object sender, EventArgs e)
        {
            // Both a type and a person must be chosen, since an index of -1 would fall outside
            // appendKeyList.
            if (comboBox_AppendType.SelectedIndex == -1 || comboBox_AppendPerson.SelectedIndex == -1)
            {
                ClassCommon.ShowErrorMessage("追加する付帯属性タイプと" + enumActionModeType.both.ToEnumActionModeTypeLabelName() + "を選択してください。");
                return;
            }
            PersonalNoAppendDetailInfo item = new PersonalNoAppendDetailInfo();
            // Combo index 0 stores 1 and index 1 stores 2, because None is skipped.
            item.AppendType = comboBox_AppendType.SelectedIndex + 1;
            // appendKeyList shares the combo's order, so the same index yields the chosen person's
            // key.
            item.AppendControlKeyNo = appendKeyList[comboBox_AppendPerson.SelectedIndex];
            pdInfo.AppendDetail.Add(item);
            AddAppendListItem(item);
        }

        private void button_AppendDel_Click(object sender, EventArgs e)
        {
            if (listView_AppendList.SelectedIndices.Count == 0)
            {
                ClassCommon.ShowErrorMessage("削除する付帯情報をリスト選択してください。");
                return;
            }
            int index = listView_AppendList.SelectedIndices[0];
            // The model and the view are trimmed at the same index, so later deletions still
            // match.
            pdInfo.AppendDetail.RemoveAt(index);
            listView_AppendList.Items.RemoveAt(index);
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            bool isError = false;
            string szMsg = "";
            // The name box gets focus unless a number check fails and switches errCtl.
            Control errCtl = textBox_Name;
            string szBef = "";
            // ct starts as the view log type; the add, update and delete branches overwrite it.
            int ct = ClsLogCtl.CT_REFER;

            switch (screenMode)
            {
                case enumScreenModeType.apend:
                case enumScreenModeType.update:
                    // Both lookups run before validation, and the checks below treat a result of 0
                    // as no match.
                    uint keyByName = ClassCommon.GetPersonalNoDataInfoByName(textBox_Name.Text);
                    uint keyByNumber = ClassCommon.GetPersonalNoDataInfoByNumber(textBox_MyNumber.Text);

                    // 上から順にチェックし、最初のエラーのみを表示する
                    if (!isError && textBox_Name.TextLength == 0)
                    {
                        isError = true;
                        szMsg = "名前が入力されていません。";
                    }
                    // An empty number is allowed and skips both number checks.
                    if (!isError && textBox_MyNumber.TextLength > 0
                        && !ClassCommon.IsNumberOfKind(textBox_MyNumber.Text, comboBox_PrCoKind.SelectedIndex))
                    {
                        isError = true;
                        szMsg = comboBox_PrCoKind.Text + "は、数字" + ClassCommon.GetNumberLength(comboBox_PrCoKind.SelectedIndex) + "桁で入力してください。";
                        errCtl = textBox_MyNumber;
                    }
                    // A match on the record's own key is allowed, so an update may keep its
                    // current name.
                    if (!isError && keyByName != 0 && keyByName != pdInfo.ControlKeyNo)
                    {
                        isError = true;
                        szMsg = "入力された名前は、既に登録されています。";
                    }
                    if (!isError && textBox_MyNumber.TextLength > 0 && keyByNumber != 0 && keyByNumber != pdInfo.ControlKeyNo)
                    {
                        isError = true;
                        szMsg = "入力された" + comboBox_PrCoKind.Text + "は、既に登録されています。";
                        errCtl = textBox_MyNumber;
                    }
                    if (isError)
                    {
                        errCtl.Focus();
                        ClassCommon.ShowErrorMessage(szMsg);
                        return;
                    }

                    // Fields are copied from the controls only after every check passes, so a
                    // rejected OK leaves these fields unchanged.
                    pdInfo.PrCoKind = comboBox_PrCoKind.SelectedIndex;
                    pdInfo.Name = textBox_Name.Text;
                    pdInfo.MyNumber = textBox_MyNumber.Text;
                    pdInfo.ConfirmationType = comboBox_Confirmation.SelectedIndex;
                    pdInfo.PictureFile = textBox_PictureFile.Text;
                    if (screenMode == enumScreenModeType.apend)
                    {
                        ct = ClsLogCtl.CT_ADD;
                        ClassCommon.AddPersonalNoDataInfo(pdInfo);
                        // After adding, the key is taken from the list's AutoNo, so the log
                        // written below records that key.
                        pdInfo.ControlKeyNo = Program.PersonalDataList.AutoNo;
                    }
                    else
                    {
                        ct = ClsLogCtl.CT_UPDATE;
                        // The before-image is read from the stored record before
                        // UpdPersonalNoDataInfo overwrites it; reversing these two lines would log
                        // the new values as the before-image.
                        szBef = ClassCommon.ChgPersonalNoManagerToLogData(ClassCommon.GetPersonalNoDataInfoByKeyNo(pdInfo.ControlKeyNo));
                        ClassCommon.UpdPersonalNoDataInfo(pdInfo);
                    }
                    break;

                case enumScreenModeType.delete:
                    // Button2 makes No the default, so pressing Enter cancels the deletion.
                    if (DialogResult.Yes != MessageBox.Show(pdInfo.Name + "の" + comboBox_PrCoKind.Text + "情報を削除します。\n\n宜しいですか？",
                        "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                    {
                        return;
                    }
                    ct = ClsLogCtl.CT_DELETE;
                    // 個人番号がある場合は、廃棄証明書をマイドキュメントに出力する
                    if (pdInfo.PrCoKind == (int)enumActionModeType.mynumber && !string.IsNullOrEmpty(pdInfo.MyNumber))
                    {
                        // The file name joins the document number, "_C" with the key, and a
                        // 14-digit timestamp, so key 12 gives "_C12_" followed by the time. For a
                        // deletion, szBef holds this path rather than a before-image, and the path
                        // goes into the log.
                        szBef = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + ClassCommon.PDF_DELETECERTIFICATER_DOCNO
                            + "_C" + pdInfo.ControlKeyNo + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf";
                        if (!ClsPDFFile.CreateDisposalCertificate(szBef))
                        {
                            ClassCommon.ShowErrorMessage(Common.GetLastErrorMesssage());
                            // On failure the path is cleared, so the log does not name a file that
                            // was not written.
                            szBef = "";
                        }
                    }
                    // Attached entries keyed by this record are removed before the record itself.
                    ClassCommon.DelPersonalNoAppendDetailDataInfo(pdInfo.ControlKeyNo);
                    ClassCommon.DelPersonalNoDataInfo(pdInfo);
                    break;
            }

            if (screenMode != enumScreenModeType.refer)
            {
                // If saving fails, the dialog stays open with no log written and no OK result, so
                // the main list is not reloaded.
                if (!ClassCommon.OutPersonalNoDataInfo())
                {
                    ClassCommon.ShowErrorMessage(Common.GetLastErrorMesssage());
                    return;
                }
                WriteOperationLog(ct, szBef);
            }
            // Setting DialogResult closes the modal dialog, and OK makes the main form reload its
            // list; view mode reaches this line too.
            this.DialogResult = DialogResult.OK;
        }
    }
}
