/*
 * Covers start-up paths: the encrypted settings file, the settings form, login for both roles and
 * the external-key check. It also covers the operation log list with its filters and sorting, and
 * refusal of wrong licence keys. The forms read Program.BscSet and Program.loginUserID, so tests
 * set those statics directly, and the constructor's reset runs before each test. WriteAddRow logs
 * the name encrypted with ClassCommon.CRIPTKEY and the item text from
 * ChgPersonalNoManagerToLogData, and the log form turns such rows back into summaries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FileIOControl;
using LogControl;
using Xunit;

namespace PersonalNoManager.Tests
{
    /// <summary>
    /// 設定・ログイン・操作ログ一覧・ライセンスキー
    /// </summary>
    public class StartTests
    {
        public StartTests()
        {
            TestEnv.Reset();
        }

        [Fact]
        public void SettingsAreSavedEncryptedAndReadBack()
        {
            // Passwords and the company number are set so the file can be checked for their plain
            // text.
            BasicSettings bs = ClassCommon.GetSettingInitValue();
            bs.MainPwd = "Main#Pwd";
            bs.SubUser = "Sub";
            bs.SubID = "sub01";
            bs.SubPwd = "Sub#Pwd";
            bs.PrCoNum = "1234567890123";
            bs.PDFPassword = "Pdf#Pwd";
            Assert.True(ClassCommon.OutSettingValue(bs));

            string text = File.ReadAllText(ClassCommon.GetSettingFileName());
            Assert.DoesNotContain("Main#Pwd", text);
            Assert.DoesNotContain("1234567890123", text);

            BasicSettings read = new BasicSettings();
            Assert.True(ClassCommon.GetSettingValue(ref read));
            // All four secret values read back unchanged.
            Assert.Equal(new[] { "Main#Pwd", "Sub#Pwd", "1234567890123", "Pdf#Pwd" },
                         new[] { read.MainPwd, read.SubPwd, read.PrCoNum, read.PDFPassword });

            // 壊れた設定ファイルは読込み失敗とし、初期値（パスワードなし）を返す
            File.WriteAllText(ClassCommon.GetSettingFileName(), text.Substring(0, text.Length / 2));
            // Half a file fails to read, and MainPwd then comes back empty.
            Assert.False(ClassCommon.GetSettingValue(ref read));
            Assert.Equal("", read.MainPwd);
            // Putting # in front of the stored MainPwd value spoils it, which also fails the read.
            File.WriteAllText(ClassCommon.GetSettingFileName(), text.Replace("<MainPwd>", "<MainPwd>#"));
            Assert.False(ClassCommon.GetSettingValue(ref read));
        }

        private static List<string> PressSettingOK(SettingForm form)
        {
            // Collects the message texts shown while OK runs.
            return TestEnv.Answer(() => TestEnv.Click(form, "button_OK_Click"));
        }

        [Fact]
        public void SettingFormSavesAndLogsInTheAdministrator()
        {
            // 初回利用時（設定ファイルなし）は初期値の設定で開く
            Program.BscSet = ClassCommon.GetSettingInitValue();
            // The first OK is refused only for the missing main password; the second saves the
            // settings and closes with OK.
            using (SettingForm form = new SettingForm())
            {
                TestEnv.Ctl<TextBox>(form, "textBox_MainUser").Text = "Yamada";
                TestEnv.Ctl<TextBox>(form, "textBox_MainID").Text = "boss";
                TestEnv.Ctl<TextBox>(form, "textBox_PrCoNum").Text = "1234567890123";
                // 初回はパスワードの初期値がなく、事務取扱責任者が決める
                Assert.Contains("事務取扱責任者のパスワード", Assert.Single(PressSettingOK(form)));
                TestEnv.Ctl<TextBox>(form, "textBox_MainPwd").Text = "Boss#1";
                Assert.Empty(PressSettingOK(form));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Saving also logs in the new administrator under the new ID and name.
            Assert.Equal("boss", Program.loginUserID);
            Assert.Equal("Yamada", ClassCommon.GetLoginUserName());
            BasicSettings read = new BasicSettings();
            Assert.True(ClassCommon.GetSettingValue(ref read));
            Assert.Equal("boss", read.MainID);
            string log = File.ReadAllLines(ClassCommon.GetPersonalNoLogDataFileName(), System.Text.Encoding.GetEncoding("shift_jis")).Last();
            // The settings change is logged as a row starting with 10 and 4.
            Assert.StartsWith("10\t4\t", log);
            Assert.Contains("Yamada\tシステム設定値を変更しました。", log);
        }

        /// <summary>
        /// Each row has one wrong field. A name is missing; "ad" fails the main ID check; a sub
        /// user has no ID; the sub ID repeats the main one; or kind 0 is paired with a 13-digit
        /// number.
        /// </summary>
        [Theory]
        [InlineData("", "admin", "", "", "", "1", "事務取扱責任者の名前")]
        [InlineData("Yamada", "ad", "", "", "", "1", "事務取扱責任者のユーザID")]
        [InlineData("Yamada", "admin", "Sato", "", "", "1", "事務取扱担当者のユーザID")]
        [InlineData("Yamada", "admin", "Sato", "admin", "abc", "1", "事務取扱責任者と異なる")]
        [InlineData("Yamada", "admin", "", "", "", "0", "数字12桁")]
        public void SettingFormRefusesWrongInput(string mainUser, string mainID, string subUser, string subID, string subPwd, string kind, string expected)
        {
            using (SettingForm form = new SettingForm())
            {
                TestEnv.Ctl<TextBox>(form, "textBox_MainUser").Text = mainUser;
                TestEnv.Ctl<TextBox>(form, "textBox_MainID").Text = mainID;
                TestEnv.Ctl<TextBox>(form, "textBox_MainPwd").Text = "Main#1";
                TestEnv.Ctl<TextBox>(form, "textBox_SubUser").Text = subUser;
                TestEnv.Ctl<TextBox>(form, "textBox_SubID").Text = subID;
                TestEnv.Ctl<TextBox>(form, "textBox_SubPwd").Text = subPwd;
                TestEnv.Ctl<ComboBox>(form, "comboBox_PrCoKind").SelectedIndex = int.Parse(kind);
                TestEnv.Ctl<TextBox>(form, "textBox_PrCoNum").Text = "1234567890123";
                List<string> msgs = PressSettingOK(form);
                Assert.Contains(expected, Assert.Single(msgs));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }

        private static List<string> Login(string id, string pwd, out DialogResult result)
        {
            using (PasswordForm form = new PasswordForm())
            {
                TestEnv.Ctl<TextBox>(form, "textBox_UserID").Text = id;
                TestEnv.Ctl<TextBox>(form, "textBox_Password").Text = pwd;
                List<string> msgs = TestEnv.Answer(() => TestEnv.Click(form, "button_OK_Click"));
                // DialogResult is read before the form is disposed.
                result = form.DialogResult;
                return msgs;
            }
        }

        [Fact]
        public void LoginAcceptsTheAdministratorAndTheOperator()
        {
            // The operator account is set directly in the shared settings.
            Program.BscSet.SubUser = "Sato";
            Program.BscSet.SubID = "sato";
            Program.BscSet.SubPwd = "Sato#1";
            Program.loginUserID = null;

            Assert.Empty(Login("sato", "Sato#1", out DialogResult result));
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(enumOperatorType.OpeUser, ClassCommon.GetLoginUserType());
            // After the reset, admin with #Admin logs in as the administrator.
            Assert.Empty(Login("admin", "#Admin", out result));
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(enumOperatorType.admin, ClassCommon.GetLoginUserType());
            string log = File.ReadAllText(ClassCommon.GetPersonalNoLogDataFileName(), System.Text.Encoding.GetEncoding("shift_jis"));
            // Each login is logged with the user's name, not the ID.
            Assert.Contains("\tSato\tログインしました。", log);
            Assert.Contains("\tAdmin\tログインしました。", log);
        }

        [Theory]
        [InlineData("", "#Admin", "ユーザIDが入力されていません。")]
        [InlineData("admin", "", "パスワードが入力されていません。")]
        [InlineData("admin", "#admin", "ユーザID又はパスワードが正しくありません。")]
        public void LoginRefusesWrongInput(string id, string pwd, string expected)
        {
            Program.loginUserID = null;
            Assert.Equal(expected, Assert.Single(Login(id, pwd, out DialogResult result)));
            Assert.NotEqual(DialogResult.OK, result);
            // A refused login leaves loginUserID null.
            Assert.Null(Program.loginUserID);
        }

        [Fact]
        public void LoginRefusesWithoutTheExternalKey()
        {
            // With the external key on, login fails at once when no media with this serial is
            // attached.
            Program.BscSet.ExternalKey = true;
            Program.BscSet.ExtSerialNo = "12345678";
            Assert.StartsWith("外部キーとして設定された外部メディアが接続されていません。", Assert.Single(Login("admin", "#Admin", out DialogResult result)));
            Assert.NotEqual(DialogResult.OK, result);
        }

        private static void WriteAddRow(uint key, int kind, string name)
        {
            // Only the fields the log form needs are filled; the rest are empty.
            PersonalNoDetailInfo p = new PersonalNoDetailInfo { ControlKeyNo = key, PrCoKind = kind, Name = name, MyNumber = "", PictureFile = "", AppendDetail = new List<PersonalNoAppendDetailInfo>() };
            string szEncName = "";
            // The name is encrypted with ClassCommon.CRIPTKEY before logging, so the form can
            // decrypt it into the summary.
            CommonControl.Common.EncryptStr(name, ref szEncName, ClassCommon.CRIPTKEY);
            Assert.True(ClsLogCtl.LogWriteOpe(ClsLogCtl.CT_ADD, szEncName, ClassCommon.ChgPersonalNoManagerToLogData(p)));
        }

        private static string[] Summaries(MynumberOperationLogForm form)
        {
            return TestEnv.Ctl<ListView>(form, "listView_MynumberOpeList").Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text).ToArray();
        }

        [Fact]
        public void OperationLogListsFiltersAndSortsRows()
        {
            WriteAddRow(1, 0, "Bravo");
            WriteAddRow(2, 1, "Alpha");
            // The logout row does not show in the list below.
            ClsLogCtl.LogWriteOpe(ClsLogCtl.CT_LOGOUT);

            using (MynumberOperationLogForm form = new MynumberOperationLogForm(enumActionModeType.both))
            {
                // The order is sorted first, so only which rows appear is checked here.
                Assert.Equal(new[] { "Alphaの法人番号情報を追加しました。", "Bravoさんの個人番号情報を追加しました。" }, Summaries(form).OrderBy(s => s).ToArray());

                // 操作概要の列をクリックすると昇順、もう一度で降順（並び替えは表示されたリストで行われる）
                Assert.NotEqual(IntPtr.Zero, TestEnv.Ctl<ListView>(form, "listView_MynumberOpeList").Handle);
                ColumnClickEventArgs col = new ColumnClickEventArgs(4);
                // Reading Handle beforehand creates the native list that the sort works on. The
                // first click on column 4 sorts ascending and the second descending.
                TestEnv.Call(form, "listView_MynumberOpeList_ColumnClick", null, col);
                Assert.StartsWith("Alpha", Summaries(form)[0]);
                TestEnv.Call(form, "listView_MynumberOpeList_ColumnClick", null, col);
                Assert.StartsWith("Bravo", Summaries(form)[0]);

                // 追加を外して検索すると表示されない
                TestEnv.Ctl<CheckBox>(form, "checkBox_AddOpe").Checked = false;
                // With the add box unticked, searching shows no rows at all.
                TestEnv.Click(form, "button_Search_Click");
                Assert.Empty(Summaries(form));
            }
            // Company mode lists only the company row.
            using (MynumberOperationLogForm form = new MynumberOperationLogForm(enumActionModeType.companyNo))
            {
                Assert.Equal(new[] { "Alphaの法人番号情報を追加しました。" }, Summaries(form));
            }
        }

        [Theory]
        [InlineData("")]
        [InlineData("123456789012345a")]
        [InlineData("1111222233334444")]
        [InlineData("1234567890123456")]
        public void LicenceKeyCheckRefusesWrongKeys(string key)
        {
            // An empty input is passed as null. Null, a key with a letter, a repeated pattern and
            // a plain digit run are all refused.
            Assert.False(ClassCommon.isSerialNo(key == "" ? null : key));
        }

        [Fact]
        public void HelpFormRefusesAWrongLicenceKeyAndStaysTrial()
        {
            using (HelpForm form = new HelpForm())
            {
                // Four blocks of 1234 make a 16-digit key, which is refused.
                foreach (string name in new[] { "textBox_SirialBlock01", "textBox_SirialBlock02", "textBox_SirialBlock03", "textBox_SirialBlock04" })
                {
                    TestEnv.Ctl<TextBox>(form, name).Text = "1234";
                }
                Assert.Equal("入力されたライセンスキーは不正です。", Assert.Single(TestEnv.Answer(() => TestEnv.Click(form, "button_SerialReg_Click"))));
            }
            // A refused key leaves SerialNo empty and the title still marked as the trial version.
            Assert.True(string.IsNullOrEmpty(Program.BscSet.SerialNo));
            Assert.EndsWith("【体験版】", ClassCommon.GetProgramTitle());
        }
    }
}
