/*
 * Checks the user ID and password typed into the login dialog against the main and optional sub
 * credentials in Program.BscSet, and closes the dialog with OK only when one pair matches. The
 * checks run in a fixed order, and only the first failure is shown, with focus moved to the box
 * concerned. On success the ID is stored in Program.loginUserID before
 * ClassCommon.OutLoginOperation is called.
 */
using System;
using System.Windows.Forms;
using FileIOControl;

namespace PersonalNoManager
{
    /// <summary>
    /// ログイン画面
    /// </summary>
    public partial class PasswordForm : Form
    {
        public PasswordForm()
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Text = ClassCommon.GetProgramTitle() + " ログイン";
            textBox_UserID.MaxLength = ClassCommon.DEF_USERCODE_MAXLENGTH;
            textBox_Password.MaxLength = ClassCommon.DEF_PASSWORD_MAXLENGTH;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            bool isError = false;
            string szMsg = "";
            // Focus defaults to the user ID box; a later check replaces it only when that check is
            // the one that fails.
            Control errCtl = textBox_UserID;
            string szUserID = textBox_UserID.Text;
            string szPassword = textBox_Password.Text;
            BasicSettings bs = Program.BscSet;

            // 上から順にチェックし、最初のエラーのみを表示する
            if (!isError && szUserID.Length == 0)
            {
                isError = true;
                szMsg = "ユーザIDが入力されていません。";
            }
            if (!isError && szPassword.Length == 0)
            {
                isError = true;
                szMsg = "パスワードが入力されていません。";
                errCtl = textBox_Password;
            }
            // The drive check applies only when the external key setting is on, and it runs before
            // the credentials are compared, so a missing drive is reported even when the password
            // is also wrong.
            if (!isError && ClassCommon.IsExternalKeyUse() && !ClassCommon.IsExternalDrive())
            {
                isError = true;
                szMsg = "外部キーとして設定された外部メディアが接続されていません。\n"
                    + "外部メディアを接続してから、再度ログインしてください。";
            }
            // 管理者、又は利用者（設定されている場合のみ）のIDとパスワードが一致すること
            if (!isError
                && !(szUserID.Equals(bs.MainID) && szPassword.Equals(bs.MainPwd))
                && !(!String.IsNullOrEmpty(bs.SubID) && szUserID.Equals(bs.SubID) && szPassword.Equals(bs.SubPwd)))
            {
                // Reached when neither pair matches; the sub pair counts only when SubID is
                // non-empty.
                isError = true;
                szMsg = "ユーザID又はパスワードが正しくありません。";
                errCtl = textBox_Password;
            }
            if (isError)
            {
                errCtl.Focus();
                ClassCommon.ShowErrorMessage(szMsg);
                return;
            }

            Program.loginUserID = szUserID;
            ClassCommon.OutLoginOperation();
            // Setting DialogResult closes the modal dialog with OK, while the Cancel button closes
            // it through its own DialogResult.
            this.DialogResult = DialogResult.OK;
        }
    }
}
