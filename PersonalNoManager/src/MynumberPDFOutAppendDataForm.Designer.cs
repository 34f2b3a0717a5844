namespace PersonalNoManager
{
    partial class MynumberPDFOutAppendDataForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MynumberPDFOutAppendDataForm));
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label_Info = new System.Windows.Forms.Label();
            this.label_UserInfo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button_ReUse = new System.Windows.Forms.Button();
            this.checkBox_CoincidentOutput = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // button_OK
            // 
            this.button_OK.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_OK.Location = new System.Drawing.Point(601, 12);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(137, 44);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "出力設定";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Cancel.Location = new System.Drawing.Point(601, 62);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(137, 44);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "キャンセル";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(12, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(410, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "以下の各項目に入力した内容も、あわせて出力することができます。";
            // 
            // label_Info
            // 
            this.label_Info.AutoSize = true;
            this.label_Info.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Info.Location = new System.Drawing.Point(12, 9);
            this.label_Info.Name = "label_Info";
            this.label_Info.Size = new System.Drawing.Size(576, 13);
            this.label_Info.TabIndex = 0;
            this.label_Info.Text = "選択された帳票(○○○○○○○○○○○○○○○○○○○○○○○○○○○○○○○○○○○)に";
            // 
            // label_UserInfo
            // 
            this.label_UserInfo.AutoSize = true;
            this.label_UserInfo.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_UserInfo.Location = new System.Drawing.Point(12, 28);
            this.label_UserInfo.Name = "label_UserInfo";
            this.label_UserInfo.Size = new System.Drawing.Size(228, 13);
            this.label_UserInfo.TabIndex = 0;
            this.label_UserInfo.Text = "●●　●●　さんの個人番号の他に、";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(12, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(293, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "同時に出力したい該当項目を入力してください。";
            // 
            // button_ReUse
            // 
            this.button_ReUse.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_ReUse.Location = new System.Drawing.Point(601, 112);
            this.button_ReUse.Name = "button_ReUse";
            this.button_ReUse.Size = new System.Drawing.Size(137, 44);
            this.button_ReUse.TabIndex = 4;
            this.button_ReUse.Text = "以前設定したデータの活用";
            this.button_ReUse.UseVisualStyleBackColor = true;
            this.button_ReUse.Click += new System.EventHandler(this.button_ReUse_Click);
            // 
            // checkBox_CoincidentOutput
            // 
            this.checkBox_CoincidentOutput.AutoSize = true;
            this.checkBox_CoincidentOutput.Checked = true;
            this.checkBox_CoincidentOutput.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_CoincidentOutput.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_CoincidentOutput.Location = new System.Drawing.Point(15, 112);
            this.checkBox_CoincidentOutput.Name = "checkBox_CoincidentOutput";
            this.checkBox_CoincidentOutput.Size = new System.Drawing.Size(335, 17);
            this.checkBox_CoincidentOutput.TabIndex = 1;
            this.checkBox_CoincidentOutput.Text = "個人番号管理者の個人(法人)番号も同時に出力する。";
            this.checkBox_CoincidentOutput.UseVisualStyleBackColor = true;
            this.checkBox_CoincidentOutput.CheckedChanged += new System.EventHandler(this.checkBox_CoincidentOutput_CheckedChanged);
            // 
            // MynumberPDFOutAppendDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 430);
            this.Controls.Add(this.checkBox_CoincidentOutput);
            this.Controls.Add(this.button_ReUse);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_UserInfo);
            this.Controls.Add(this.label_Info);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MynumberPDFOutAppendDataForm";
            this.Text = "MynumberPDFOutAppendDataForm";
            this.Load += new System.EventHandler(this.MynumberPDFOutAppendDataForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_Info;
        private System.Windows.Forms.Label label_UserInfo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_ReUse;
        private System.Windows.Forms.CheckBox checkBox_CoincidentOutput;
    }
}
