using System;
using System.IO;
using System.Windows.Forms;

namespace PersonalNoManager
{
    public partial class HelpForm : Form
    {
        private Button button_OK;
        private Button button_SerialReg;
        private Label label_Version;
        private TextBox textBox_SirialBlock01;
        private TextBox textBox_SirialBlock02;
        private TextBox textBox_SirialBlock03;
        private Button button_ShowManual;
        private LinkLabel linkLabel_KokuzeiSite;
        private LinkLabel linkLabel_KouseiSite;
        private TextBox textBox_SirialBlock04;
        private Label label_Copyright;
        private LinkLabel linkLabel_Inquiry;
        private PictureBox pictureBox1;

        public HelpForm()
        {
            InitializeComponent();
            // This replaces the FixedToolWindow border that InitializeComponent sets, so it must
            // run after that call.
            FormBorderStyle = FormBorderStyle.FixedSingle;
            System.Diagnostics.FileVersionInfo fVer = ClassCommon.GetProgramFileVersion();
            // The label reads as the file description, then " Ver", then the file version,
            // replacing the designer's fixed text.
            label_Version.Text = fVer.FileDescription + " Ver" + fVer.FileVersion;
            label_Copyright.Text = fVer.LegalCopyright;
            SetControlSerialNumberItem();
        }
        /// <summary>
        /// セットされている、ライセンスキーの内容で、
        /// コントロール等の制御をおこなう
        /// </summary>
        private void SetControlSerialNumberItem()
        {
            // The array order fixes which part of the key each box holds, and the registration
            // handler joins the boxes in the same order.
            TextBox[] tbs = new TextBox[] { 
                this.textBox_SirialBlock01, this.textBox_SirialBlock02,
                this.textBox_SirialBlock03, this.textBox_SirialBlock04};
            foreach (TextBox tb in tbs)
            {
                // With four boxes of at most 4 characters each, the joined key can never exceed
                // the 16 characters that both the stored-key check and registration expect.
                tb.MaxLength = 4;
            }
            // If any condition fails, the boxes stay editable and the register button stays
            // visible as the designer set them.
            if (!String.IsNullOrEmpty(Program.BscSet.SerialNo)
                && Program.BscSet.SerialNo.Length == 16
                && ClassCommon.isSerialNo(null))
            {
                // n picks the box and m the offset into the key, so the boxes get characters 0–3,
                // 4–7, 8–11 and 12–15.
                for (int n = 0, m = 0; n < tbs.Length; n++, m+=4)
                {
                    tbs[n].Text = Program.BscSet.SerialNo.Substring(m, 4);
                }
                //ライセンスキーの表示項目を不可にして
                //登録ボタンを不可にしする
                button_SerialReg.Visible = false;
                foreach (TextBox tb in tbs)
                {
                    tb.Enabled = false;
                }
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void linkLabel_KokuzeiSite_MouseClick(object sender, MouseEventArgs e)
        {
            linkLabel_KokuzeiSite.LinkVisited = true;
            // Process.Start with a URL string hands it to the shell, which opens it in the default
            // handler.
            System.Diagnostics.Process.Start(ClassCommon.PDF_NATIONALTAXAGENCY_URL);
        }

        private void linkLabel_KouseiSite_MouseClick(object sender, MouseEventArgs e)
        {
            linkLabel_KouseiSite.LinkVisited = true;
            System.Diagnostics.Process.Start(ClassCommon.PDF_MINISTRYOFHEALTH_URL);
        }
        private void linkLabel_Inquiry_MouseClick(object sender, MouseEventArgs e)
        {
            linkLabel_Inquiry.LinkVisited = true;
            System.Diagnostics.Process.Start("https://docs.google.com/forms/d/FORM_ID_PLACEHOLDER/viewform");
        }

        private void button_SerialReg_Click(object sender, EventArgs e)
        {
            bool isError = false;
            string erMsg = "";

            string serialNo = "";
            foreach (TextBox tb in new TextBox[] {
                this.textBox_SirialBlock01, this.textBox_SirialBlock02, 
                this.textBox_SirialBlock03, this.textBox_SirialBlock04 })
            {
                serialNo += tb.Text;
            }
            // Each check runs only while isError is still false, so only the first failing message
            // is shown. An all-blank entry stops here and is not reported as too short.
            if (!isError && serialNo.Length == 0)
            {
                isError = true;
                erMsg = "ライセンスキーが入力されていません。" + "\n"
                    + "各項目に数値4桁で、各々入力してください。";
            }
            // For example, "1234" in the first box and the rest blank joins to length 4, which
            // fails here.
            if (!isError && serialNo.Length < 16)
            {
                isError = true;
                erMsg = "入力されたライセンスキーの桁数が不足しています。" + "\n"
                    + "各項目に数値4桁で、各々入力してください。";
            }
            if (!isError
                && !ClassCommon.isSerialNo(serialNo))
            {
                isError = true;
                erMsg = "入力されたライセンスキーは不正です。";
            }
            if (!isError)
            {
                // The key is set on the shared settings object before saving because
                // OutSettingValue writes the whole BscSet.
                Program.BscSet.SerialNo = serialNo;
                if (!ClassCommon.OutSettingValue(Program.BscSet))
                {
                    isError = true;
                    // After a failed save the key is cleared, so the in-memory settings do not
                    // hold a key that was never stored.
                    Program.BscSet.SerialNo = "";
                    erMsg = CommonControl.Common.GetLastErrorMesssage();
                }
            }
            if (isError)
            {
                // Focus returns to the first box, and the early return skips the success message.
                this.textBox_SirialBlock01.Focus();
                ClassCommon.ShowErrorMessage(erMsg);
                return;
            }
            // Calling this again fills and locks the boxes from the key that was just saved.
            SetControlSerialNumberItem();
            MessageBox.Show("ご購入有難う御座いました。" + "\n"
                            + "今後、正規版として動作いたします。",
                            "情報表示",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
        }

        private void textBox_SirialBlock01_KeyPress(object sender, KeyPressEventArgs e)
        {
            // isNumber returns true for characters that are not allowed, and setting Handled
            // discards them before they reach the box.
            if (isNumber(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void textBox_SirialBlock02_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (isNumber(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void textBox_SirialBlock03_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (isNumber(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void textBox_SirialBlock04_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (isNumber(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// 数値入力かを チェックして、数値入力以外で有れば True を返す
        /// </summary>
        /// <param name="p">入力されたキャラクタ</param>
        /// <returns>数値：False、数値以外：True</returns>
        private bool isNumber(char p)
        {
            // Backspace (0x08) is accepted along with '0' to '9' so the user can still delete
            // characters.
            if ('0' <= p && p <= '9'
                || p == 0x08)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private void button_ShowManual_Click(object sender, EventArgs e)
        {
            bool isError = false;
            string erMsg = "";

            //操作マニュアルのファイル名
            string pdfFilePath = ClassCommon.GetManualFileName();
            // The file's existence is checked first, so a missing manual gets its own message
            // instead of a launch failure.
            if (!File.Exists(pdfFilePath))
            {
                isError = true;
                erMsg = "操作マニュアルファイルがみつかりませんでした。" + "\n"
                    + "\n"
                    + "\n"
                    + "―原因―" + "\n"
                    + "ファイルが削除(移動)されたか壊れた可能性があります。" + "\n";
            }
            else
            {
                System.Diagnostics.Process cp = new System.Diagnostics.Process();
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo();
                psi.FileName = pdfFilePath;
                // UseShellExecute opens the PDF in whatever program the shell associates with it,
                // rather than running it as an executable.
                psi.UseShellExecute = true;
                cp.StartInfo = psi;
                try
                {
                    cp.Start();
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // 関連付けられたプログラムがない場合
                    isError = true;
                    // A Win32Exception from Start is turned into the shared error message that is
                    // shown below.
                    erMsg = "以下のファイル表示に失敗しました。\n" + pdfFilePath;
                }
                finally
                {
                    // The finally block releases this Process object whether Start succeeded or
                    // threw.
                    cp.Dispose();
                }
            }
            if (isError)
            {
                ClassCommon.ShowErrorMessage(erMsg);
            }
        }
    }
}
