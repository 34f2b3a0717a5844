/*
 * Shows the main list of registered personal and corporate numbers and opens the dialogs that add,
 * change, delete, view, print, log and configure them. SetListData rebuilds the rows and counts
 * from Program.PersonalDataList and stores each record's ControlKeyNo in the row's Tag.
 * GetSelectedPerson reads that key back to fetch the record the other dialogs work on. Every
 * dialog goes through ShowDialogAndRefresh, which reloads the list only when the dialog ends with
 * OK. Closing the form writes a logout entry, whether it is closed by the end button or after the
 * external key media is removed.
 */
using System;
using System.Windows.Forms;
using FileIOControl;
using LogControl;

namespace PersonalNoManager
{
    /// <summary>
    /// メイン画面（個人・法人番号情報の一覧）
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Text = ClassCommon.GetProgramTitle();
            // 設定は事務取扱責任者のみ
            button_Setting.Enabled = (ClassCommon.GetLoginUserType() == enumOperatorType.admin);

            // Column 0 holds the name and column 1 the kind, matching the two strings each row
            // gets in SetListData.
            listView_PersonalNo.Columns.Add(enumActionModeType.both.ToEnumActionModeTypeLabelName(), 280);
            listView_PersonalNo.Columns.Add("種別", 120);
            SetListData();
        }

        /// <summary>
        /// ログインユーザ、一覧と種別ごとの件数を表示する（各行に管理キーを保持）
        /// </summary>
        private void SetListData()
        {
            label_LoginUser.Text = "ログインユーザ：" + ClassCommon.GetLoginUserName()
                + "（" + ClassCommon.GetLoginUserType().ToEnumOperatorTypeName() + "）";
            // Clearing first means a reload after each dialog rebuilds the rows instead of adding
            // to them.
            listView_PersonalNo.Items.Clear();
            foreach (PersonalNoDetailInfo item in Program.PersonalDataList.Detail)
            {
                ListViewItem lvi = new ListViewItem(new string[] { item.Name, ((enumActionModeType)item.PrCoKind).ToEnumActionModeTypeName() });
                // The key identifies the record rather than the row index, so lookups keep working
                // whatever order the rows are in.
                lvi.Tag = item.ControlKeyNo;
                listView_PersonalNo.Items.Add(lvi);
            }
            // The counts come from ClassCommon for each kind, not from the rows just added.
            label_Count.Text = enumActionModeType.mynumber.ToEnumActionModeTypeName() + "："
                + ClassCommon.GetMynumberOperationDataCount(enumActionModeType.mynumber) + "件　"
                + enumActionModeType.companyNo.ToEnumActionModeTypeName() + "："
                + ClassCommon.GetMynumberOperationDataCount(enumActionModeType.companyNo) + "件";
        }

        /// <summary>
        /// 選択行の個人番号情報（未選択の場合はメッセージを表示してnull）
        /// </summary>
        private PersonalNoDetailInfo GetSelectedPerson()
        {
            // MultiSelect is off, so at most one row is selected and index 0 is that row.
            if (listView_PersonalNo.SelectedItems.Count == 0)
            {
                ClassCommon.ShowErrorMessage("処理対象の" + enumActionModeType.both.ToEnumActionModeTypeName() + "情報をリスト選択してください。");
                return null;
            }
            // The cast unboxes the key that SetListData stored in Tag; it succeeds only if that
            // value is a uint.
            return ClassCommon.GetPersonalNoDataInfoByKeyNo((uint)listView_PersonalNo.SelectedItems[0].Tag);
        }

        /// <summary>
        /// 画面を表示し、OKで閉じられた場合は一覧を読み直す
        /// </summary>
        private void ShowDialogAndRefresh(Form form)
        {
            // using disposes the dialog once it closes, whatever its result.
            using (form)
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    SetListData();
                }
            }
        }

        private void ShowMaintenanceForm(enumScreenModeType mode)
        {
            PersonalNoDetailInfo person = GetSelectedPerson();
            if (person != null)
            {
                // Only the key is passed, and the dialog looks up and copies the record itself.
                ShowDialogAndRefresh(new MynumberMaintenanceForm(mode, person.ControlKeyNo));
            }
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            // Key 0 is passed for a new entry, since no row needs to be selected.
            ShowDialogAndRefresh(new MynumberMaintenanceForm(enumScreenModeType.apend, 0));
        }

        private void button_Upd_Click(object sender, EventArgs e)
        {
            ShowMaintenanceForm(enumScreenModeType.update);
        }

        private void button_Del_Click(object sender, EventArgs e)
        {
            ShowMaintenanceForm(enumScreenModeType.delete);
        }

        private void button_Ref_Click(object sender, EventArgs e)
        {
            ShowMaintenanceForm(enumScreenModeType.refer);
        }

        private void listView_PersonalNo_DoubleClick(object sender, EventArgs e)
        {
            ShowMaintenanceForm(enumScreenModeType.refer);
        }

        private void button_PDFOut_Click(object sender, EventArgs e)
        {
            PersonalNoDetailInfo person = GetSelectedPerson();
            if (person != null)
            {
                ShowDialogAndRefresh(new MynumberPDFOutForm((enumActionModeType)person.PrCoKind, person.ControlKeyNo));
            }
        }

        private void button_OpeLog_Click(object sender, EventArgs e)
        {
            ShowDialogAndRefresh(new MynumberOperationLogForm(enumActionModeType.both));
        }

        private void button_Setting_Click(object sender, EventArgs e)
        {
            ShowDialogAndRefresh(new SettingForm());
        }

        private void button_Help_Click(object sender, EventArgs e)
        {
            ShowDialogAndRefresh(new HelpForm());
            // ライセンスキーが登録された場合に備え、タイトルを読み直す
            this.Text = ClassCommon.GetProgramTitle();
        }

        private void button_End_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs for every way the form closes, including the device-removal branch in
            // WndProc.
            ClsLogCtl.LogWriteOpe(ClsLogCtl.CT_LOGOUT);
        }

        protected override void WndProc(ref Message m)
        {
            // Base processing runs before the check, so each message is handled normally whatever
            // the outcome.
            base.WndProc(ref m);
            // 外部キーのメディアが取り外された場合は終了する
            if (m.Msg == ClassCommon.WM_DEVICECHANGE
                && m.WParam.ToInt32() == (int)DBT.DBT_DEVICEREMOVECOMPLETE
                && ClassCommon.IsExternalKeyUse()
                && !ClassCommon.IsExternalDrive())
            {
                // The program closes only when an external key is in use and its drive is no
                // longer found; other device removals are ignored.
                MessageBox.Show("外部キーとして設定された外部メディアが取り外されました。\n"
                    + "情報保護のため、" + ClassCommon.GetProgramName() + "を終了します。", "注意",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
        }
    }
}
