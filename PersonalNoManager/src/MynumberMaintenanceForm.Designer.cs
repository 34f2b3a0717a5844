namespace PersonalNoManager
{
    partial class MynumberMaintenanceForm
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
            this.label_PrCoKind = new System.Windows.Forms.Label();
            this.comboBox_PrCoKind = new System.Windows.Forms.ComboBox();
            this.label_Name = new System.Windows.Forms.Label();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.label_MyNumber = new System.Windows.Forms.Label();
            this.textBox_MyNumber = new System.Windows.Forms.TextBox();
            this.label_Confirmation = new System.Windows.Forms.Label();
            this.comboBox_Confirmation = new System.Windows.Forms.ComboBox();
            this.label_PictureFile = new System.Windows.Forms.Label();
            this.textBox_PictureFile = new System.Windows.Forms.TextBox();
            this.button_PictureFile = new System.Windows.Forms.Button();
            this.label_Append = new System.Windows.Forms.Label();
            this.listView_AppendList = new System.Windows.Forms.ListView();
            this.comboBox_AppendType = new System.Windows.Forms.ComboBox();
            this.comboBox_AppendPerson = new System.Windows.Forms.ComboBox();
            this.button_AppendAdd = new System.Windows.Forms.Button();
            this.button_AppendDel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // label_PrCoKind
            this.label_PrCoKind.AutoSize = true;
            this.label_PrCoKind.Location = new System.Drawing.Point(15, 18);
            this.label_PrCoKind.Name = "label_PrCoKind";
            this.label_PrCoKind.Text = "種別";
            // comboBox_PrCoKind
            this.comboBox_PrCoKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PrCoKind.Location = new System.Drawing.Point(150, 15);
            this.comboBox_PrCoKind.Name = "comboBox_PrCoKind";
            this.comboBox_PrCoKind.Size = new System.Drawing.Size(260, 20);
            this.comboBox_PrCoKind.TabIndex = 0;
            this.comboBox_PrCoKind.SelectedIndexChanged += new System.EventHandler(this.comboBox_PrCoKind_SelectedIndexChanged);
            // label_Name
            this.label_Name.AutoSize = true;
            this.label_Name.Location = new System.Drawing.Point(15, 46);
            this.label_Name.Name = "label_Name";
            this.label_Name.Text = "名前";
            // textBox_Name
            this.textBox_Name.Location = new System.Drawing.Point(150, 43);
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.Size = new System.Drawing.Size(260, 20);
            this.textBox_Name.TabIndex = 1;
            // label_MyNumber
            this.label_MyNumber.AutoSize = true;
            this.label_MyNumber.Location = new System.Drawing.Point(15, 74);
            this.label_MyNumber.Name = "label_MyNumber";
            this.label_MyNumber.Text = "番号";
            // textBox_MyNumber
            this.textBox_MyNumber.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_MyNumber.Location = new System.Drawing.Point(150, 71);
            this.textBox_MyNumber.Name = "textBox_MyNumber";
            this.textBox_MyNumber.Size = new System.Drawing.Size(260, 20);
            this.textBox_MyNumber.TabIndex = 2;
            // label_Confirmation
            this.label_Confirmation.AutoSize = true;
            this.label_Confirmation.Location = new System.Drawing.Point(15, 102);
            this.label_Confirmation.Name = "label_Confirmation";
            this.label_Confirmation.Text = "本人確認";
            // comboBox_Confirmation
            this.comboBox_Confirmation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Confirmation.Location = new System.Drawing.Point(150, 99);
            this.comboBox_Confirmation.Name = "comboBox_Confirmation";
            this.comboBox_Confirmation.Size = new System.Drawing.Size(260, 20);
            this.comboBox_Confirmation.TabIndex = 3;
            // label_PictureFile
            this.label_PictureFile.AutoSize = true;
            this.label_PictureFile.Location = new System.Drawing.Point(15, 130);
            this.label_PictureFile.Name = "label_PictureFile";
            this.label_PictureFile.Text = "確認画像ファイル";
            // textBox_PictureFile
            this.textBox_PictureFile.Location = new System.Drawing.Point(150, 127);
            this.textBox_PictureFile.Name = "textBox_PictureFile";
            this.textBox_PictureFile.Size = new System.Drawing.Size(200, 20);
            this.textBox_PictureFile.TabIndex = 4;
            // button_PictureFile
            this.button_PictureFile.Location = new System.Drawing.Point(355, 125);
            this.button_PictureFile.Name = "button_PictureFile";
            this.button_PictureFile.Size = new System.Drawing.Size(55, 24);
            this.button_PictureFile.TabIndex = 5;
            this.button_PictureFile.Text = "参照";
            this.button_PictureFile.UseVisualStyleBackColor = true;
            this.button_PictureFile.Click += new System.EventHandler(this.button_PictureFile_Click);
            // label_Append
            this.label_Append.AutoSize = true;
            this.label_Append.Location = new System.Drawing.Point(15, 162);
            this.label_Append.Name = "label_Append";
            this.label_Append.Text = "付帯情報（扶養親族等）";
            // listView_AppendList
            this.listView_AppendList.FullRowSelect = true;
            this.listView_AppendList.HideSelection = false;
            this.listView_AppendList.MultiSelect = false;
            this.listView_AppendList.UseCompatibleStateImageBehavior = false;
            this.listView_AppendList.View = System.Windows.Forms.View.Details;
            this.listView_AppendList.Location = new System.Drawing.Point(15, 182);
            this.listView_AppendList.Name = "listView_AppendList";
            this.listView_AppendList.Size = new System.Drawing.Size(395, 110);
            this.listView_AppendList.TabIndex = 6;
            // comboBox_AppendType
            this.comboBox_AppendType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AppendType.Location = new System.Drawing.Point(15, 300);
            this.comboBox_AppendType.Name = "comboBox_AppendType";
            this.comboBox_AppendType.Size = new System.Drawing.Size(160, 20);
            this.comboBox_AppendType.TabIndex = 7;
            // comboBox_AppendPerson
            this.comboBox_AppendPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AppendPerson.Location = new System.Drawing.Point(181, 300);
            this.comboBox_AppendPerson.Name = "comboBox_AppendPerson";
            this.comboBox_AppendPerson.Size = new System.Drawing.Size(115, 20);
            this.comboBox_AppendPerson.TabIndex = 8;
            // button_AppendAdd
            this.button_AppendAdd.Location = new System.Drawing.Point(302, 298);
            this.button_AppendAdd.Name = "button_AppendAdd";
            this.button_AppendAdd.Size = new System.Drawing.Size(52, 24);
            this.button_AppendAdd.TabIndex = 9;
            this.button_AppendAdd.Text = "追加";
            this.button_AppendAdd.UseVisualStyleBackColor = true;
            this.button_AppendAdd.Click += new System.EventHandler(this.button_AppendAdd_Click);
            // button_AppendDel
            this.button_AppendDel.Location = new System.Drawing.Point(358, 298);
            this.button_AppendDel.Name = "button_AppendDel";
            this.button_AppendDel.Size = new System.Drawing.Size(52, 24);
            this.button_AppendDel.TabIndex = 10;
            this.button_AppendDel.Text = "削除";
            this.button_AppendDel.UseVisualStyleBackColor = true;
            this.button_AppendDel.Click += new System.EventHandler(this.button_AppendDel_Click);
            // button_OK
            this.button_OK.Location = new System.Drawing.Point(210, 340);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(93, 36);
            this.button_OK.TabIndex = 11;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // button_Cancel
            this.button_Cancel.Location = new System.Drawing.Point(317, 340);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(93, 36);
            this.button_Cancel.TabIndex = 12;
            this.button_Cancel.Text = "キャンセル";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // MynumberMaintenanceForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(425, 390);
            this.Controls.Add(this.label_PrCoKind);
            this.Controls.Add(this.comboBox_PrCoKind);
            this.Controls.Add(this.label_Name);
            this.Controls.Add(this.textBox_Name);
            this.Controls.Add(this.label_MyNumber);
            this.Controls.Add(this.textBox_MyNumber);
            this.Controls.Add(this.label_Confirmation);
            this.Controls.Add(this.comboBox_Confirmation);
            this.Controls.Add(this.label_PictureFile);
            this.Controls.Add(this.textBox_PictureFile);
            this.Controls.Add(this.button_PictureFile);
            this.Controls.Add(this.label_Append);
            this.Controls.Add(this.listView_AppendList);
            this.Controls.Add(this.comboBox_AppendType);
            this.Controls.Add(this.comboBox_AppendPerson);
            this.Controls.Add(this.button_AppendAdd);
            this.Controls.Add(this.button_AppendDel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MaximizeBox = false;
            this.Name = "MynumberMaintenanceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "個人・法人番号情報";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_PrCoKind;
        private System.Windows.Forms.ComboBox comboBox_PrCoKind;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.TextBox textBox_Name;
        private System.Windows.Forms.Label label_MyNumber;
        private System.Windows.Forms.TextBox textBox_MyNumber;
        private System.Windows.Forms.Label label_Confirmation;
        private System.Windows.Forms.ComboBox comboBox_Confirmation;
        private System.Windows.Forms.Label label_PictureFile;
        private System.Windows.Forms.TextBox textBox_PictureFile;
        private System.Windows.Forms.Button button_PictureFile;
        private System.Windows.Forms.Label label_Append;
        private System.Windows.Forms.ListView listView_AppendList;
        private System.Windows.Forms.ComboBox comboBox_AppendType;
        private System.Windows.Forms.ComboBox comboBox_AppendPerson;
        private System.Windows.Forms.Button button_AppendAdd;
        private System.Windows.Forms.Button button_AppendDel;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
