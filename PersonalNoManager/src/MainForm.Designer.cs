namespace PersonalNoManager
{
    partial class MainForm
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
            this.label_LoginUser = new System.Windows.Forms.Label();
            this.listView_PersonalNo = new System.Windows.Forms.ListView();
            this.label_Count = new System.Windows.Forms.Label();
            this.button_Add = new System.Windows.Forms.Button();
            this.button_Upd = new System.Windows.Forms.Button();
            this.button_Del = new System.Windows.Forms.Button();
            this.button_Ref = new System.Windows.Forms.Button();
            this.button_PDFOut = new System.Windows.Forms.Button();
            this.button_OpeLog = new System.Windows.Forms.Button();
            this.button_Setting = new System.Windows.Forms.Button();
            this.button_Help = new System.Windows.Forms.Button();
            this.button_End = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // label_LoginUser
            this.label_LoginUser.AutoSize = true;
            this.label_LoginUser.Location = new System.Drawing.Point(12, 12);
            this.label_LoginUser.Name = "label_LoginUser";
            this.label_LoginUser.Text = "ログインユーザ";
            // listView_PersonalNo
            this.listView_PersonalNo.FullRowSelect = true;
            this.listView_PersonalNo.GridLines = true;
            this.listView_PersonalNo.HideSelection = false;
            this.listView_PersonalNo.MultiSelect = false;
            this.listView_PersonalNo.UseCompatibleStateImageBehavior = false;
            this.listView_PersonalNo.View = System.Windows.Forms.View.Details;
            this.listView_PersonalNo.Location = new System.Drawing.Point(12, 36);
            this.listView_PersonalNo.Name = "listView_PersonalNo";
            this.listView_PersonalNo.Size = new System.Drawing.Size(420, 300);
            this.listView_PersonalNo.TabIndex = 0;
            this.listView_PersonalNo.DoubleClick += new System.EventHandler(this.listView_PersonalNo_DoubleClick);
            // label_Count
            this.label_Count.AutoSize = true;
            this.label_Count.Location = new System.Drawing.Point(12, 344);
            this.label_Count.Name = "label_Count";
            this.label_Count.Text = "登録件数";
            // button_Add
            this.button_Add.Location = new System.Drawing.Point(446, 36);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(130, 32);
            this.button_Add.TabIndex = 1;
            this.button_Add.Text = "追加";
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // button_Upd
            this.button_Upd.Location = new System.Drawing.Point(446, 72);
            this.button_Upd.Name = "button_Upd";
            this.button_Upd.Size = new System.Drawing.Size(130, 32);
            this.button_Upd.TabIndex = 2;
            this.button_Upd.Text = "修正";
            this.button_Upd.UseVisualStyleBackColor = true;
            this.button_Upd.Click += new System.EventHandler(this.button_Upd_Click);
            // button_Del
            this.button_Del.Location = new System.Drawing.Point(446, 108);
            this.button_Del.Name = "button_Del";
            this.button_Del.Size = new System.Drawing.Size(130, 32);
            this.button_Del.TabIndex = 3;
            this.button_Del.Text = "削除";
            this.button_Del.UseVisualStyleBackColor = true;
            this.button_Del.Click += new System.EventHandler(this.button_Del_Click);
            // button_Ref
            this.button_Ref.Location = new System.Drawing.Point(446, 144);
            this.button_Ref.Name = "button_Ref";
            this.button_Ref.Size = new System.Drawing.Size(130, 32);
            this.button_Ref.TabIndex = 4;
            this.button_Ref.Text = "参照";
            this.button_Ref.UseVisualStyleBackColor = true;
            this.button_Ref.Click += new System.EventHandler(this.button_Ref_Click);
            // button_PDFOut
            this.button_PDFOut.Location = new System.Drawing.Point(446, 180);
            this.button_PDFOut.Name = "button_PDFOut";
            this.button_PDFOut.Size = new System.Drawing.Size(130, 32);
            this.button_PDFOut.TabIndex = 5;
            this.button_PDFOut.Text = "利用(PDF出力)";
            this.button_PDFOut.UseVisualStyleBackColor = true;
            this.button_PDFOut.Click += new System.EventHandler(this.button_PDFOut_Click);
            // button_OpeLog
            this.button_OpeLog.Location = new System.Drawing.Point(446, 232);
            this.button_OpeLog.Name = "button_OpeLog";
            this.button_OpeLog.Size = new System.Drawing.Size(130, 32);
            this.button_OpeLog.TabIndex = 6;
            this.button_OpeLog.Text = "操作ログ";
            this.button_OpeLog.UseVisualStyleBackColor = true;
            this.button_OpeLog.Click += new System.EventHandler(this.button_OpeLog_Click);
            // button_Setting
            this.button_Setting.Location = new System.Drawing.Point(446, 268);
            this.button_Setting.Name = "button_Setting";
            this.button_Setting.Size = new System.Drawing.Size(130, 32);
            this.button_Setting.TabIndex = 7;
            this.button_Setting.Text = "設定";
            this.button_Setting.UseVisualStyleBackColor = true;
            this.button_Setting.Click += new System.EventHandler(this.button_Setting_Click);
            // button_Help
            this.button_Help.Location = new System.Drawing.Point(446, 304);
            this.button_Help.Name = "button_Help";
            this.button_Help.Size = new System.Drawing.Size(130, 32);
            this.button_Help.TabIndex = 8;
            this.button_Help.Text = "ヘルプ";
            this.button_Help.UseVisualStyleBackColor = true;
            this.button_Help.Click += new System.EventHandler(this.button_Help_Click);
            // button_End
            this.button_End.Location = new System.Drawing.Point(446, 340);
            this.button_End.Name = "button_End";
            this.button_End.Size = new System.Drawing.Size(130, 32);
            this.button_End.TabIndex = 9;
            this.button_End.Text = "終了";
            this.button_End.UseVisualStyleBackColor = true;
            this.button_End.Click += new System.EventHandler(this.button_End_Click);
            // MainForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 385);
            this.Controls.Add(this.label_LoginUser);
            this.Controls.Add(this.listView_PersonalNo);
            this.Controls.Add(this.label_Count);
            this.Controls.Add(this.button_Add);
            this.Controls.Add(this.button_Upd);
            this.Controls.Add(this.button_Del);
            this.Controls.Add(this.button_Ref);
            this.Controls.Add(this.button_PDFOut);
            this.Controls.Add(this.button_OpeLog);
            this.Controls.Add(this.button_Setting);
            this.Controls.Add(this.button_Help);
            this.Controls.Add(this.button_End);
            this.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PersonalNoManager";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_LoginUser;
        private System.Windows.Forms.ListView listView_PersonalNo;
        private System.Windows.Forms.Label label_Count;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.Button button_Upd;
        private System.Windows.Forms.Button button_Del;
        private System.Windows.Forms.Button button_Ref;
        private System.Windows.Forms.Button button_PDFOut;
        private System.Windows.Forms.Button button_OpeLog;
        private System.Windows.Forms.Button button_Setting;
        private System.Windows.Forms.Button button_Help;
        private System.Windows.Forms.Button button_End;
    }
}
