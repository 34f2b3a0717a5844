namespace PersonalNoManager
{
    partial class SettingForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.label_MainUser = new System.Windows.Forms.Label();
            this.textBox_MainUser = new System.Windows.Forms.TextBox();
            this.label_MainID = new System.Windows.Forms.Label();
            this.textBox_MainID = new System.Windows.Forms.TextBox();
            this.label_MainPwd = new System.Windows.Forms.Label();
            this.textBox_MainPwd = new System.Windows.Forms.TextBox();
            this.label_SubUser = new System.Windows.Forms.Label();
            this.textBox_SubUser = new System.Windows.Forms.TextBox();
            this.label_SubID = new System.Windows.Forms.Label();
            this.textBox_SubID = new System.Windows.Forms.TextBox();
            this.label_SubPwd = new System.Windows.Forms.Label();
            this.textBox_SubPwd = new System.Windows.Forms.TextBox();
            this.label_PrCoKind = new System.Windows.Forms.Label();
            this.comboBox_PrCoKind = new System.Windows.Forms.ComboBox();
            this.label_PrCoNum = new System.Windows.Forms.Label();
            this.textBox_PrCoNum = new System.Windows.Forms.TextBox();
            this.label_CoName = new System.Windows.Forms.Label();
            this.textBox_CoName = new System.Windows.Forms.TextBox();
            this.checkBox_PDFPasswordKind = new System.Windows.Forms.CheckBox();
            this.textBox_PDFPassword = new System.Windows.Forms.TextBox();
            this.checkBox_ExternalKey = new System.Windows.Forms.CheckBox();
            this.label_ExternalDrive = new System.Windows.Forms.Label();
            this.comboBox_ExternalDrive = new System.Windows.Forms.ComboBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // label_MainUser
            this.label_MainUser.AutoSize = true;
            this.label_MainUser.Location = new System.Drawing.Point(15, 18);
            this.label_MainUser.Name = "label_MainUser";
            this.label_MainUser.Text = "事務取扱責任者の名前";
            // textBox_MainUser
            this.textBox_MainUser.Location = new System.Drawing.Point(220, 15);
            this.textBox_MainUser.Name = "textBox_MainUser";
            this.textBox_MainUser.Size = new System.Drawing.Size(200, 20);
            this.textBox_MainUser.TabIndex = 0;
            // label_MainID
            this.label_MainID.AutoSize = true;
            this.label_MainID.Location = new System.Drawing.Point(15, 46);
            this.label_MainID.Name = "label_MainID";
            this.label_MainID.Text = "事務取扱責任者のユーザID";
            // textBox_MainID
            this.textBox_MainID.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_MainID.Location = new System.Drawing.Point(220, 43);
            this.textBox_MainID.Name = "textBox_MainID";
            this.textBox_MainID.Size = new System.Drawing.Size(200, 20);
            this.textBox_MainID.TabIndex = 1;
            // label_MainPwd
            this.label_MainPwd.AutoSize = true;
            this.label_MainPwd.Location = new System.Drawing.Point(15, 74);
            this.label_MainPwd.Name = "label_MainPwd";
            this.label_MainPwd.Text = "事務取扱責任者のパスワード";
            // textBox_MainPwd
            this.textBox_MainPwd.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_MainPwd.PasswordChar = '*';
            this.textBox_MainPwd.Location = new System.Drawing.Point(220, 71);
            this.textBox_MainPwd.Name = "textBox_MainPwd";
            this.textBox_MainPwd.Size = new System.Drawing.Size(200, 20);
            this.textBox_MainPwd.TabIndex = 2;
            // label_SubUser
            this.label_SubUser.AutoSize = true;
            this.label_SubUser.Location = new System.Drawing.Point(15, 102);
            this.label_SubUser.Name = "label_SubUser";
            this.label_SubUser.Text = "事務取扱担当者の名前";
            // textBox_SubUser
            this.textBox_SubUser.Location = new System.Drawing.Point(220, 99);
            this.textBox_SubUser.Name = "textBox_SubUser";
            this.textBox_SubUser.Size = new System.Drawing.Size(200, 20);
            this.textBox_SubUser.TabIndex = 3;
            // label_SubID
            this.label_SubID.AutoSize = true;
            this.label_SubID.Location = new System.Drawing.Point(15, 130);
            this.label_SubID.Name = "label_SubID";
            this.label_SubID.Text = "事務取扱担当者のユーザID";
            // textBox_SubID
            this.textBox_SubID.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_SubID.Location = new System.Drawing.Point(220, 127);
            this.textBox_SubID.Name = "textBox_SubID";
            this.textBox_SubID.Size = new System.Drawing.Size(200, 20);
            this.textBox_SubID.TabIndex = 4;
            // label_SubPwd
            this.label_SubPwd.AutoSize = true;
            this.label_SubPwd.Location = new System.Drawing.Point(15, 158);
            this.label_SubPwd.Name = "label_SubPwd";
            this.label_SubPwd.Text = "事務取扱担当者のパスワード";
            // textBox_SubPwd
            this.textBox_SubPwd.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_SubPwd.PasswordChar = '*';
            this.textBox_SubPwd.Location = new System.Drawing.Point(220, 155);
            this.textBox_SubPwd.Name = "textBox_SubPwd";
            this.textBox_SubPwd.Size = new System.Drawing.Size(200, 20);
            this.textBox_SubPwd.TabIndex = 5;
            // label_PrCoKind
            this.label_PrCoKind.AutoSize = true;
            this.label_PrCoKind.Location = new System.Drawing.Point(15, 186);
            this.label_PrCoKind.Name = "label_PrCoKind";
            this.label_PrCoKind.Text = "事業者の番号種別";
            // comboBox_PrCoKind
            this.comboBox_PrCoKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PrCoKind.Location = new System.Drawing.Point(220, 183);
            this.comboBox_PrCoKind.Name = "comboBox_PrCoKind";
            this.comboBox_PrCoKind.Size = new System.Drawing.Size(200, 20);
            this.comboBox_PrCoKind.TabIndex = 6;
            // label_PrCoNum
            this.label_PrCoNum.AutoSize = true;
            this.label_PrCoNum.Location = new System.Drawing.Point(15, 214);
            this.label_PrCoNum.Name = "label_PrCoNum";
            this.label_PrCoNum.Text = "事業者の番号";
            // textBox_PrCoNum
            this.textBox_PrCoNum.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_PrCoNum.Location = new System.Drawing.Point(220, 211);
            this.textBox_PrCoNum.Name = "textBox_PrCoNum";
            this.textBox_PrCoNum.Size = new System.Drawing.Size(200, 20);
            this.textBox_PrCoNum.TabIndex = 7;
            // label_CoName
            this.label_CoName.AutoSize = true;
            this.label_CoName.Location = new System.Drawing.Point(15, 242);
            this.label_CoName.Name = "label_CoName";
            this.label_CoName.Text = "事業者名";
            // textBox_CoName
            this.textBox_CoName.Location = new System.Drawing.Point(220, 239);
            this.textBox_CoName.Name = "textBox_CoName";
            this.textBox_CoName.Size = new System.Drawing.Size(200, 20);
            this.textBox_CoName.TabIndex = 8;
            // checkBox_PDFPasswordKind
            this.checkBox_PDFPasswordKind.AutoSize = true;
            this.checkBox_PDFPasswordKind.Location = new System.Drawing.Point(15, 270);
            this.checkBox_PDFPasswordKind.Name = "checkBox_PDFPasswordKind";
            this.checkBox_PDFPasswordKind.TabIndex = 9;
            this.checkBox_PDFPasswordKind.Text = "PDF出力ファイルにパスワードを設定する";
            // textBox_PDFPassword
            this.textBox_PDFPassword.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_PDFPassword.Location = new System.Drawing.Point(220, 295);
            this.textBox_PDFPassword.Name = "textBox_PDFPassword";
            this.textBox_PDFPassword.Size = new System.Drawing.Size(200, 20);
            this.textBox_PDFPassword.TabIndex = 10;
            // checkBox_ExternalKey
            this.checkBox_ExternalKey.AutoSize = true;
            this.checkBox_ExternalKey.Location = new System.Drawing.Point(15, 326);
            this.checkBox_ExternalKey.Name = "checkBox_ExternalKey";
            this.checkBox_ExternalKey.TabIndex = 11;
            this.checkBox_ExternalKey.Text = "外部キー(外部メディア)を利用する";
            // label_ExternalDrive
            this.label_ExternalDrive.AutoSize = true;
            this.label_ExternalDrive.Location = new System.Drawing.Point(15, 354);
            this.label_ExternalDrive.Name = "label_ExternalDrive";
            this.label_ExternalDrive.Text = "外部キーのドライブ";
            // comboBox_ExternalDrive
            this.comboBox_ExternalDrive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ExternalDrive.Location = new System.Drawing.Point(220, 351);
            this.comboBox_ExternalDrive.Name = "comboBox_ExternalDrive";
            this.comboBox_ExternalDrive.Size = new System.Drawing.Size(200, 20);
            this.comboBox_ExternalDrive.TabIndex = 12;
            // button_OK
            this.button_OK.Location = new System.Drawing.Point(220, 391);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(93, 36);
            this.button_OK.TabIndex = 13;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // button_Cancel
            this.button_Cancel.Location = new System.Drawing.Point(327, 391);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(93, 36);
            this.button_Cancel.TabIndex = 14;
            this.button_Cancel.Text = "キャンセル";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // SettingForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(440, 441);
            this.Controls.Add(this.label_MainUser);
            this.Controls.Add(this.textBox_MainUser);
            this.Controls.Add(this.label_MainID);
            this.Controls.Add(this.textBox_MainID);
            this.Controls.Add(this.label_MainPwd);
            this.Controls.Add(this.textBox_MainPwd);
            this.Controls.Add(this.label_SubUser);
            this.Controls.Add(this.textBox_SubUser);
            this.Controls.Add(this.label_SubID);
            this.Controls.Add(this.textBox_SubID);
            this.Controls.Add(this.label_SubPwd);
            this.Controls.Add(this.textBox_SubPwd);
            this.Controls.Add(this.label_PrCoKind);
            this.Controls.Add(this.comboBox_PrCoKind);
            this.Controls.Add(this.label_PrCoNum);
            this.Controls.Add(this.textBox_PrCoNum);
            this.Controls.Add(this.label_CoName);
            this.Controls.Add(this.textBox_CoName);
            this.Controls.Add(this.checkBox_PDFPasswordKind);
            this.Controls.Add(this.textBox_PDFPassword);
            this.Controls.Add(this.checkBox_ExternalKey);
            this.Controls.Add(this.label_ExternalDrive);
            this.Controls.Add(this.comboBox_ExternalDrive);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MaximizeBox = false;
            this.Name = "SettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "設定";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_MainUser;
        private System.Windows.Forms.TextBox textBox_MainUser;
        private System.Windows.Forms.Label label_MainID;
        private System.Windows.Forms.TextBox textBox_MainID;
        private System.Windows.Forms.Label label_MainPwd;
        private System.Windows.Forms.TextBox textBox_MainPwd;
        private System.Windows.Forms.Label label_SubUser;
        private System.Windows.Forms.TextBox textBox_SubUser;
        private System.Windows.Forms.Label label_SubID;
        private System.Windows.Forms.TextBox textBox_SubID;
        private System.Windows.Forms.Label label_SubPwd;
        private System.Windows.Forms.TextBox textBox_SubPwd;
        private System.Windows.Forms.Label label_PrCoKind;
        private System.Windows.Forms.ComboBox comboBox_PrCoKind;
        private System.Windows.Forms.Label label_PrCoNum;
        private System.Windows.Forms.TextBox textBox_PrCoNum;
        private System.Windows.Forms.Label label_CoName;
        private System.Windows.Forms.TextBox textBox_CoName;
        private System.Windows.Forms.CheckBox checkBox_PDFPasswordKind;
        private System.Windows.Forms.TextBox textBox_PDFPassword;
        private System.Windows.Forms.CheckBox checkBox_ExternalKey;
        private System.Windows.Forms.Label label_ExternalDrive;
        private System.Windows.Forms.ComboBox comboBox_ExternalDrive;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
