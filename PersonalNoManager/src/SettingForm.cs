/*
 * Edits the basic settings: the constructor fills the controls from Program.BscSet, and the OK
 * handler checks them in a fixed order, showing only the first error and focusing its control.
 * Valid input is written into a new BasicSettings and saved through ClassCommon.OutSettingValue.
 * Only if that save succeeds is it applied with ClassCommon.SetSettingValue. The main user's ID
 * then becomes Program.loginUserID, the log settings are initialized and a settings-change entry
 * is logged before the dialog closes with OK.
 */
using System;
using System.Windows.Forms;
using FileIOControl;
using LogControl;

namespace PersonalNoManager
{
    /// <summary>
    /// 設定画面（初回利用時、設定ファイル破損時の再設定、メイン画面の[設定]）
    /// </summary>
    public partial class SettingForm : Form
    {
        public SettingForm()
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.FixedSingle;
            BasicSettings bs = Program.BscSet;

            textBox_MainUser.MaxLength = ClassCommon.DEF_USERNAME_MAXLENGTH;
            textBox_SubUser.MaxLength = ClassCommon.DEF_USERNAME_MAXLENGTH;
            textBox_MainID.MaxLength = ClassCommon.DEF_USERCODE_MAXLENGTH;
            textBox_SubID.MaxLength = ClassCommon.DEF_USERCODE_MAXLENGTH;
            textBox_MainPwd.MaxLength = ClassCommon.DEF_PASSWORD_MAXLENGTH;
            textBox_SubPwd.MaxLength = ClassCommon.DEF_PASSWORD_MAXLENGTH;
            textBox_PrCoNum.MaxLength = ClassCommon.DEF_COMPANYNUMBER_MAXLENGTH;

            // The item order must match the stored PrCoKind index, because SelectedIndex is saved
            // and restored directly: mynumber is index 0 and companyNo is index 1.
            comboBox_PrCoKind.Items.Add(enumActionModeType.mynumber.ToEnumActionModeTypeName());
            comboBox_PrCoKind.Items.Add(enumActionModeType.companyNo.ToEnumActionModeTypeName());
            // The drive list is loaded before SelectedItem is set below; if the stored drive is
            // not in the list, nothing is selected, and OK with the external key on then reports
            // that no drive is chosen.
            comboBox_ExternalDrive.Items.AddRange(ClassCommon.GetExternalDriveList());

            textBox_MainUser.Text = bs.MainUser;
            textBox_MainID.Text = bs.MainID;
            textBox_MainPwd.Text = bs.MainPwd;
            textBox_SubUser.Text = bs.SubUser;
            textBox_SubID.Text = bs.SubID;
            textBox_SubPwd.Text = bs.SubPwd;
            // A stored PrCoKind outside -1 to 1 makes this assignment throw
            // ArgumentOutOfRangeException.
            comboBox_PrCoKind.SelectedIndex = bs.PrCoKind;
            textBox_PrCoNum.Text = bs.PrCoNum;
            textBox_CoName.Text = bs.CoName;
            checkBox_PDFPasswordKind.Checked = bs.PDFPasswordKind;
            textBox_PDFPassword.Text = bs.PDFPassword;
            checkBox_ExternalKey.Checked = bs.ExternalKey;
            comboBox_ExternalDrive.SelectedItem = bs.ExternalDrive;
        }

        /// <summary>
        /// 文字数が範囲内か
        /// </summary>
        private static bool IsLengthIn(string szText, int iMin, int iMax)
        {
            // Both bounds are inclusive; for example, with iMin 1 and iMax 20, lengths 1 and 20
            // pass, while 0 and 21 fail.
            return iMin <= szText.Length && szText.Length <= iMax;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            bool isError = false;
            string szMsg = "";
            Control errCtl = textBox_MainUser;
            // The message tails are built once and shared by the main and sub checks.
            string szIDLen = ClassCommon.DEF_USERCODE_MINLENGTH + "～" + ClassCommon.DEF_USERCODE_MAXLENGTH + "文字で入力してください。";
            string szPwdLen = ClassCommon.DEF_PASSWORD_MINLENGTH + "～" + ClassCommon.DEF_PASSWORD_MAXLENGTH + "文字で入力してください。";
            // This is true when any of the three sub fields has text, and the sub checks below run
            // only then.
            bool isSubUse = textBox_SubUser.TextLength > 0 || textBox_SubID.TextLength > 0 || textBox_SubPwd.TextLength > 0;

            // 上から順にチェックし、最初のエラーのみを表示する
            if (!isError && !IsLengthIn(textBox_MainUser.Text, 1, ClassCommon.DEF_USERNAME_MAXLENGTH))
            {
                isError = true;
                szMsg = "事務取扱責任者の名前を" + ClassCommon.DEF_USERNAME_MAXLENGTH + "文字以内で入力してください。";
            }
            if (!isError && !IsLengthIn(textBox_MainID.Text, ClassCommon.DEF_USERCODE_MINLENGTH, ClassCommon.DEF_USERCODE_MAXLENGTH))
            {
                isError = true;
                szMsg = "事務取扱責任者のユーザIDは、" + szIDLen;
                errCtl = textBox_MainID;
            }
            if (!isError && !IsLengthIn(textBox_MainPwd.Text, ClassCommon.DEF_PASSWORD_MINLENGTH, ClassCommon.DEF_PASSWORD_MAXLENGTH))
            {
                isError = true;
                szMsg = "事務取扱責任者のパスワードは、" + szPwdLen;
                errCtl = textBox_MainPwd;
            }
            // 事務取扱担当者は、全て未入力か全て正しく入力されていること
            if (!isError && isSubUse && !IsLengthIn(textBox_SubUser.Text, 1, ClassCommon.DEF_USERNAME_MAXLENGTH))
            {
                isError = true;
                szMsg = "事務取扱担当者の名前を" + ClassCommon.DEF_USERNAME_MAXLENGTH + "文字以内で入力してください。";
                errCtl = textBox_SubUser;
            }
            if (!isError && isSubUse && !IsLengthIn(textBox_SubID.Text, ClassCommon.DEF_USERCODE_MINLENGTH, ClassCommon.DEF_USERCODE_MAXLENGTH))
            {
                isError = true;
                szMsg = "事務取扱担当者のユーザIDは、" + szIDLen;
                errCtl = textBox_SubID;
            }
            if (!isError && isSubUse && !IsLengthIn(textBox_SubPwd.Text, ClassCommon.DEF_PASSWORD_MINLENGTH, ClassCommon.DEF_PASSWORD_MAXLENGTH))
            {
                isError = true;
                szMsg = "事務取扱担当者のパスワードは、" + szPwdLen;
                errCtl = textBox_SubPwd;
            }
            // Equals is ordinal and case-sensitive, so IDs that differ only in letter case are
            // treated as different.
            if (!isError && isSubUse && textBox_SubID.Text.Equals(textBox_MainID.Text))
            {
                isError = true;
                szMsg = "事務取扱担当者のユーザIDは、事務取扱責任者と異なるものを入力してください。";
                errCtl = textBox_SubID;
            }
            // The company number is optional; when given, it is checked against the kind chosen in
            // the combo box, and the message uses that kind's displayed text and GetNumberLength
            // for the same index.
            if (!isError && textBox_PrCoNum.TextLength > 0
                && !ClassCommon.IsNumberOfKind(textBox_PrCoNum.Text, comboBox_PrCoKind.SelectedIndex))
            {
                isError = true;
                szMsg = "事業者の" + comboBox_PrCoKind.Text + "は、数字" + ClassCommon.GetNumberLength(comboBox_PrCoKind.SelectedIndex) + "桁で入力してください。";
                errCtl = textBox_PrCoNum;
            }
            if (!isError && checkBox_PDFPasswordKind.Checked && textBox_PDFPassword.TextLength == 0)
            {
                isError = true;
                szMsg = "PDF出力ファイルのパスワードが入力されていません。";
                errCtl = textBox_PDFPassword;
            }
            // Only a selected drive satisfies this check; with the key off, no drive is required.
            if (!isError && checkBox_ExternalKey.Checked && comboBox_ExternalDrive.SelectedIndex == -1)
            {
                isError = true;
                szMsg = "外部キーのドライブが選択されていません。";
                errCtl = comboBox_ExternalDrive;
            }

            // The object is created even on error, but it is filled and saved only when every
            // check has passed.
            BasicSettings bs = new BasicSettings();
            if (!isError)
            {
                // Fields not assigned below keep whatever ClsCopy put into bs from Program.BscSet.
                CommonControl.Common.ClsCopy(Program.BscSet, ref bs);
                bs.MainUser = textBox_MainUser.Text;
                bs.MainID = textBox_MainID.Text;
                bs.MainPwd = textBox_MainPwd.Text;
                bs.SubUser = textBox_SubUser.Text;
                bs.SubID = textBox_SubID.Text;
                bs.SubPwd = textBox_SubPwd.Text;
                bs.PrCoKind = comboBox_PrCoKind.SelectedIndex;
                bs.PrCoNum = textBox_PrCoNum.Text;
                bs.CoName = textBox_CoName.Text;
                bs.PDFPasswordKind = checkBox_PDFPasswordKind.Checked;
                bs.PDFPassword = textBox_PDFPassword.Text;
                bs.ExternalKey = checkBox_ExternalKey.Checked;
                // With the external key off, ExternalDrive and ExtSerialNo are left as ClsCopy set
                // them.
                if (bs.ExternalKey)
                {
                    bs.ExternalDrive = comboBox_ExternalDrive.Text;
                    // The serial number is looked up from the drive text chosen now and stored
                    // with it.
                    bs.ExtSerialNo = ClassCommon.GetSerialNo(bs.ExternalDrive);
                }
                // A failed save shows the last error text and keeps the dialog open, and
                // SetSettingValue is not reached.
                if (!ClassCommon.OutSettingValue(bs))
                {
                    isError = true;
                    szMsg = CommonControl.Common.GetLastErrorMesssage();
                    errCtl = button_OK;
                }
            }
            if (isError)
            {
                errCtl.Focus();
                ClassCommon.ShowErrorMessage(szMsg);
                return;
            }

            // 設定は事務取扱責任者のもの（初回利用時は、事務取扱責任者としてログインする）
            ClassCommon.SetSettingValue(bs);
            // The login ID is set after the new settings are applied and before the log settings
            // are initialized and the change is logged.
            Program.loginUserID = bs.MainID;
            ClassCommon.SetClsLogCtlInitValue();
            ClsLogCtl.LogWriteOpe(ClsLogCtl.CT_STCHG);
            this.DialogResult = DialogResult.OK;
        }
    }
}
