/*
 * Runs PDF output from end to end. Entries are made through LedgerTests.Add, the output form is
 * sent to a new folder, and OK is pressed with the confirmation answered Yes. The file produced is
 * then read back with iTextSharp to check stamped text, colour and encryption, and the log row is
 * checked too. The last test drives the extra-input form for a form definition built in code. It
 * checks that entries are validated against the ledger, written back into the model, and offered
 * again by the reuse button.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FileIOControl;
using iTextSharp.text.pdf;
using Xunit;

namespace PersonalNoManager.Tests
{
    /// <summary>
    /// 利用(PDF出力)：同梱の帳票定義と元PDFへの出力、同時に出力する項目の設定
    /// </summary>
    public class PdfOutTests
    {
        public PdfOutTests()
        {
            TestEnv.Reset();
            // The current directory is set to the output folder, where the bundled PDF files sit,
            // so relative paths resolve there.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        /// <summary>
        /// 給与所得者の扶養控除等申告書を指定フォルダに出力し、出力ファイルを返す
        /// </summary>
        private static string OutputPdf(uint key)
        {
            // A new folder per call makes the single-file match at the end find only this run's
            // output.
            string outDir = Path.Combine(TestEnv.Dir, "pdf" + Guid.NewGuid().ToString("N"));
            using (MynumberPDFOutForm form = new MynumberPDFOutForm(enumActionModeType.mynumber, key))
            {
                ComboBox names = TestEnv.Ctl<ComboBox>(form, "comboBox_FormName");
                // Exactly two form definitions are expected in the combo.
                Assert.Equal(2, names.Items.Count);
                names.SelectedItem = "給与所得者の扶養控除等申告書";
                // Folder type 1 uses the folder typed into the text box below.
                TestEnv.Ctl<ComboBox>(form, "comboBox_OutPDFFileFolderType").SelectedIndex = 1;
                TestEnv.Ctl<TextBox>(form, "textBox_OutPDFFileOutFolder").Text = outDir;
                // Only the box that starts with the output confirmation is answered Yes; any other
                // is answered No. Exactly two boxes must appear.
                List<string> msgs = TestEnv.Answer(() => TestEnv.Click(form, "button_OK_Click"),
                    text => text.StartsWith("以下の内容でPDF出力します。") ? DialogResult.Yes : DialogResult.No);
                Assert.Equal(2, msgs.Count);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Output files are named 101_C, then the key, an underscore and more characters;
            // Single fails on zero files or on more than one.
            return Directory.GetFiles(outDir, "101_C" + key + "_*.pdf").Single();
        }

        [Fact]
        public void PdfOutputStampsThePersonTheDependantAndTheTrialLineAndLogs()
        {
            LedgerTests.Add("Hana", "333344445555");
            uint key = LedgerTests.Add("Jiro", "222233334444", dependant: "Hana");
            // The company name set here must appear on the stamped page.
            Program.BscSet.CoName = "Acme";

            string pdf = OutputPdf(key);
            PdfReader reader = new PdfReader(pdf);
            string content = Encoding.GetEncoding(1252).GetString(reader.GetPageContent(1));
            // Both people and their numbers appear as string literals, along with the red fill 1 0
            // 0 rg, the trial line named in the test.
            foreach (string text in new[] { "(Jiro)", "(222233334444)", "(Hana)", "(333344445555)", "(Acme)", "1 0 0 rg" })
            {
                Assert.Contains(text, content);
            }

            object[] detail = LedgerTests.LastLogRow(out string summary);
            // The last log row concerns the dependant Hana, not Jiro.
            Assert.Equal("Hanaさんの個人番号情報を給与所得者の扶養控除等申告書に利用(PDF出力)しました。", summary);
            // Backslashes in the logged path are turned into slashes before comparing.
            Assert.Equal(pdf, ((string)detail[5]).Replace('\\', '/'));
        }

        [Fact]
        public void PdfOutputWithThePasswordSettingAsksForIt()
        {
            uint key = LedgerTests.Add("Jiro", "222233334444");
            // With the password option on, the output can only be opened with this password, and
            // the log row keeps it in slot 4.
            Program.BscSet.PDFPasswordKind = true;
            Program.BscSet.PDFPassword = "Pdf#2016";

            string pdf = OutputPdf(key);
            Assert.ThrowsAny<Exception>(() => new PdfReader(pdf));
            Assert.Equal(1, new PdfReader(pdf, Encoding.UTF8.GetBytes("Pdf#2016")).NumberOfPages);
            Assert.Equal("Pdf#2016", (string)LedgerTests.LastLogRow(out string summary)[4]);
        }

        [Fact]
        public void AppendDataFormChecksEntriesAndSavesThemForReuse()
        {
            LedgerTests.Add("Hana", "333344445555");
            LedgerTests.Add("Taro", "111122223333");
            // Jiro's only dependant is Hana; Taro is in the ledger but is not his dependant.
            PersonalNoDetailInfo person = ClassCommon.GetPersonalNoDataInfoByKeyNo(LedgerTests.Add("Jiro", "222233334444", dependant: "Hana"));
            // The model holds one number field and one dependant-name field.
            BformModel model = new BformModel
            {
                FormnameNo = "999",
                Formname = "test",
                Ostr = new List<OstrModel> {
                    new OstrModel { AttribType = (int)enumAttribType.myNumberAppend, FieldMax = 12, FieldTitle = "添付", Data = "" },
                    new OstrModel { AttribType = (int)enumAttribType.supportname, FieldMax = 30, FieldTitle = "扶養親族", Data = "" } }
            };
            using (MynumberPDFOutAppendDataForm form = new MynumberPDFOutAppendDataForm(ref model, person))
            {
                // A number that is not in the ledger is refused first.
                form.CtlTextBoxArray[0].Text = "000011112222";
                Assert.Equal("入力された個人番号は、管理対象外です。", Assert.Single(TestEnv.Answer(() => TestEnv.Click(form, "button_OK_Click"))));
                form.CtlTextBoxArray[0].Text = "111122223333";
                // Taro's number is a managed one, but Taro is not one of Jiro's dependants, so the
                // name is refused.
                form.CtlTextBoxArray[1].Text = "Taro";
                Assert.Equal("入力された個人名は、付帯情報で設定されていません。", Assert.Single(TestEnv.Answer(() => TestEnv.Click(form, "button_OK_Click"))));
                form.CtlTextBoxArray[1].Text = "Hana";
                Assert.Empty(TestEnv.Answer(() => TestEnv.Click(form, "button_OK_Click")));
            }
            // OK writes the entered value back into the model passed by ref.
            Assert.Equal("Hana", model.Ostr[1].Data);

            // The field is cleared so that only the reuse button can fill it again.
            model.Ostr[1].Data = "";
            using (MynumberPDFOutAppendDataForm form = new MynumberPDFOutAppendDataForm(ref model, person))
            {
                Assert.True(TestEnv.Ctl<Button>(form, "button_ReUse").Enabled);
                TestEnv.Click(form, "button_ReUse_Click");
                Assert.Equal("Hana", form.CtlTextBoxArray[1].Text);
            }
        }
    }
}
