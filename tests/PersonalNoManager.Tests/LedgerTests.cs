/*
 * Drives the ledger forms the way a user would: it sets controls by name, then calls their private
 * click handlers through TestEnv, and reads back the saved data file and the operation log. Add
 * and Maintain open the maintenance form in a given mode. LastLogRow reopens the log list and
 * parses its last row into before and after details, so each test checks both what was stored and
 * what was logged. Tests build on data written by earlier steps in the same test.
 * AddRefusesWrongInput expects exactly one entry after a single Add, so each test relies on the
 * reset done in the constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FileIOControl;
using Xunit;

namespace PersonalNoManager.Tests
{
    /// <summary>
    /// 個人番号情報の追加・修正・削除・参照
    /// </summary>
    public class LedgerTests
    {
        public LedgerTests()
        {
            // xUnit creates a new instance for every test, so this reset runs before each one.
            TestEnv.Reset();
        }

        /// <summary>
        /// 画面を開いて入力し、[OK]を押す（メッセージボックスには reply で応える）
        /// </summary>
        public static List<string> Maintain(enumScreenModeType mode, uint key, Action<MynumberMaintenanceForm> fill, Func<string, DialogResult> reply = null)
        {
            // The form is disposed when this returns, so callers check results through ClassCommon
            // and the log rather than through the form.
            using (MynumberMaintenanceForm form = new MynumberMaintenanceForm(mode, key))
            {
                // Delete and refer pass null here and use the form as it opens for key.
                fill?.Invoke(form);
                // OK is pressed inside Answer, which collects the message box texts while reply
                // picks the button to return. With no reply the delete confirmation counts as
                // refused: DeleteWritesTheCertificateAndRemovesTheDependant keeps the entry in
                // that case.
                return TestEnv.Answer(() => TestEnv.Click(form, "button_OK_Click"), reply);
            }
        }

        /// <summary>
        /// kind is the PrCoKind combo index: 0 gives a 個人番号 row and 1 a 法人番号 row in
        /// MainFormListsPeopleWithCountsAndLogsOut. Asserting an empty message list makes any
        /// validation message fail the calling test here.
        /// </summary>
        public static uint Add(string name, string number, int kind = 0, string dependant = null)
        {
            Assert.Empty(Maintain(enumScreenModeType.apend, 0, form =>
            {
                TestEnv.Ctl<ComboBox>(form, "comboBox_PrCoKind").SelectedIndex = kind;
                TestEnv.Ctl<TextBox>(form, "textBox_Name").Text = name;
                TestEnv.Ctl<TextBox>(form, "textBox_MyNumber").Text = number;
                // The dependant is chosen by name from the append combo, so it must already be in
                // the ledger before this call.
                if (dependant != null)
                {
                    TestEnv.Ctl<ComboBox>(form, "comboBox_AppendType").SelectedIndex = 1;
                    TestEnv.Ctl<ComboBox>(form, "comboBox_AppendPerson").SelectedItem = dependant;
                    TestEnv.Click(form, "button_AppendAdd_Click");
                }
            }));
            // Looking the key up by name works because a second entry with the same name is
            // refused (see AddRefusesWrongInput).
            return ClassCommon.GetPersonalNoDataInfoByName(name);
        }

        private static PersonalNoDetailInfo Saved(string name)
        {
            // Returns null once the name is gone, which the delete test relies on; SingleOrDefault
            // would throw if two entries shared the name.
            return ClassCommon.GetPersonalNoManagerDataValue().Detail.SingleOrDefault(p => p.Name == name);
        }

        /// <summary>
        /// 操作ログ一覧の最後の行の概要と、一覧の解析による詳細（操作後、操作前、PDFパスワード、ファイル）
        /// </summary>
        public static object[] LastLogRow(out string summary)
        {
            // The tests take the last list item to be the row just written.
            using (MynumberOperationLogForm form = new MynumberOperationLogForm(enumActionModeType.both))
            {
                ListViewItem item = TestEnv.Ctl<ListView>(form, "listView_MynumberOpeList").Items.Cast<ListViewItem>().Last();
                // Column 4 holds the summary, column 2 the operation mode as a number, and column
                // 5 the raw detail text.
                summary = item.SubItems[4].Text;
                // The array itself is handed to Call, and the tests later read the slots the
                // method fills from it.
                object[] args = { (enumOpeModeType)int.Parse(item.SubItems[2].Text), item.SubItems[5].Text, new PersonalNoDetailInfo(), new PersonalNoDetailInfo(), "", "" };
                Assert.True((bool)TestEnv.Call(form, "GetLogDetailData", args));
                return args;
            }
        }

        /// <summary>
        /// Add must store the name and number readably through ClassCommon yet leave neither in
        /// plain text in the data file.
        /// </summary>
        [Fact]
        public void AddSavesEncryptedAndLogs()
        {
            Add("Taro", "111122223333");

            PersonalNoDetailInfo saved = Saved("Taro");
            Assert.Equal("111122223333", saved.MyNumber);
            string raw = File.ReadAllText(ClassCommon.GetPersonalNoManagerDataFileName());
            Assert.DoesNotContain("Taro", raw);
            Assert.DoesNotContain("111122223333", raw);

            object[] detail = LastLogRow(out string summary);
            Assert.Equal("Taroさんの個人番号情報を追加しました。", summary);
            // For an add, slot 2 (the after state) carries the new number.
            Assert.Equal("111122223333", ((PersonalNoDetailInfo)detail[2]).MyNumber);
        }

        [Fact]
        public void UpdateSavesTheChangeAndLogsBeforeAndAfter()
        {
            Add("Hana", "333344445555");
            // Jiro gets Hana as a dependant so the update can be shown to keep that link.
            uint key = Add("Jiro", "222233334444", dependant: "Hana");

            // Only the number is changed; every other field stays as the form opened it for key.
            Assert.Empty(Maintain(enumScreenModeType.update, key, form =>
                TestEnv.Ctl<TextBox>(form, "textBox_MyNumber").Text = "999988887777"));

            PersonalNoDetailInfo saved = Saved("Jiro");
            Assert.Equal("999988887777", saved.MyNumber);
            // The single dependant record still points at Hana's key after the update.
            Assert.Equal(ClassCommon.GetPersonalNoDataInfoByName("Hana"), Assert.Single(saved.AppendDetail).AppendControlKeyNo);

            object[] detail = LastLogRow(out string summary);
            Assert.Equal("Jiroさんの個人番号情報を修正しました。", summary);
            Assert.Equal("999988887777", ((PersonalNoDetailInfo)detail[2]).MyNumber);
            // Slot 3 is the before state, so the log keeps the old number next to the new one.
            Assert.Equal("222233334444", ((PersonalNoDetailInfo)detail[3]).MyNumber);
        }

        [Fact]
        public void DeleteWritesTheCertificateAndRemovesTheDependant()
        {
            uint key = Add("Hana", "333344445555");
            Add("Jiro", "222233334444", dependant: "Hana");

            // 確認で[いいえ]なら削除しない
            Assert.Single(Maintain(enumScreenModeType.delete, key, null));
            Assert.NotNull(Saved("Hana"));

            // Each delete attempt shows exactly one box; only this one, answered Yes, removes the
            // entry.
            Assert.Single(Maintain(enumScreenModeType.delete, key, null, text => DialogResult.Yes));
            Assert.Null(Saved("Hana"));
            // Deleting Hana also drops her from Jiro's dependants.
            Assert.Empty(Saved("Jiro").AppendDetail);

            object[] detail = LastLogRow(out string summary);
            Assert.Equal("Hanaさんの個人番号情報を削除しました。", summary);
            string certificate = (string)detail[5];
            // The certificate file name holds the document number constant, then _C, the deleted
            // key and an underscore.
            Assert.Contains(ClassCommon.PDF_DELETECERTIFICATER_DOCNO + "_C" + key + "_", certificate);
            Assert.True(File.Exists(certificate));
            // Reading the start as text checks for the PDF signature.
            Assert.StartsWith("%PDF", File.ReadAllText(certificate));

            // 操作ログの詳細から証明書を開く（開くプログラムがなければ、画面は落ちずにメッセージを出す）
            using (MynumberOperationLogDetailForm form = new MynumberOperationLogDetailForm(enumActionModeType.mynumber, enumOpeModeType.delMode, summary,
                       (PersonalNoDetailInfo)detail[2], (PersonalNoDetailInfo)detail[3], "", certificate))
            {
                foreach (string button in new[] { "button_OutCertificate_Click", "button_PDFShow_Click" })
                {
                    // Assert.All also passes when no message appears, so this only requires that
                    // any message shown is the file-open failure text.
                    Assert.All(TestEnv.Answer(() => TestEnv.Click(form, button)), msg => Assert.StartsWith("以下のファイル表示に失敗しました。", msg));
                }
            }
            File.Delete(certificate);
        }

        [Fact]
        public void DeleteOfACompanyWritesNoCertificate()
        {
            // kind 1 makes a company entry, which takes a 13-digit number.
            uint key = Add("Alpha", "1234567890123", kind: 1);
            Assert.Single(Maintain(enumScreenModeType.delete, key, null, text => DialogResult.Yes));
            // Company deletes leave the file slot empty, and the summary uses の instead of さんの.
            Assert.Equal("", (string)LastLogRow(out string summary)[5]);
            Assert.Equal("Alphaの法人番号情報を削除しました。", summary);
        }

        [Fact]
        public void ReferLogsTheView()
        {
            // An empty number is accepted on add, unlike an 11-digit one.
            uint key = Add("Taro", "");
            Assert.Empty(Maintain(enumScreenModeType.refer, key, null));
            LastLogRow(out string summary);
            Assert.Equal("Taroさんの個人番号情報を参照しました。", summary);
        }

        [Fact]
        public void MainFormListsPeopleWithCountsAndLogsOut()
        {
            Add("Taro", "111122223333");
            Add("Alpha", "", kind: 1);
            using (MainForm form = new MainForm())
            {
                ListView list = TestEnv.Ctl<ListView>(form, "listView_PersonalNo");
                // Rows keep insertion order, and column 1 shows the kind name.
                Assert.Equal(new[] { "Taro|個人番号", "Alpha|法人番号" },
                             list.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + "|" + i.SubItems[1].Text));
                Assert.Equal("個人番号：1件　法人番号：1件", TestEnv.Ctl<Label>(form, "label_Count").Text);
                Assert.EndsWith("【体験版】", form.Text);

                // 追加以外は、行を選択していなければメッセージのみ
                Assert.Equal("処理対象の個人・法人番号情報をリスト選択してください。",
                             Assert.Single(TestEnv.Answer(() => TestEnv.Click(form, "button_Del_Click"))));
                // Calling the closed handler directly writes the logout row without showing the
                // form.
                TestEnv.Call(form, "MainForm_FormClosed", null, null);
            }
            // The log is Shift_JIS and tab-separated; the logout row ends with the message
            // followed by an empty last field.
            Assert.EndsWith("\tログアウトしました。\t", File.ReadAllLines(ClassCommon.GetPersonalNoLogDataFileName(), System.Text.Encoding.GetEncoding("shift_jis")).Last());
        }

        [Theory]
        [InlineData("", "111122223333", "名前が入力されていません。")]
        [InlineData("Jiro", "11112222333", "個人番号は、数字12桁で入力してください。")]
        [InlineData("Jiro", "11112222333a", "個人番号は、数字12桁で入力してください。")]
        [InlineData("Taro", "", "入力された名前は、既に登録されています。")]
        [InlineData("Jiro", "111122223333", "入力された個人番号は、既に登録されています。")]
        public void AddRefusesWrongInput(string name, string number, string expected)
        {
            // This entry is the one the duplicate-name and duplicate-number cases collide with.
            Add("Taro", "111122223333");
            List<string> msgs = Maintain(enumScreenModeType.apend, 0, form =>
            {
                TestEnv.Ctl<TextBox>(form, "textBox_Name").Text = name;
                TestEnv.Ctl<TextBox>(form, "textBox_MyNumber").Text = number;
            });
            // Each case produces exactly one message. For example, 11 digits and a trailing letter
            // both give the 12-digit rule.
            Assert.Equal(expected, Assert.Single(msgs));
            // A refused add leaves only the first entry in the ledger.
            Assert.Single(ClassCommon.GetPersonalNoManagerDataValue().Detail);
        }
    }
}
