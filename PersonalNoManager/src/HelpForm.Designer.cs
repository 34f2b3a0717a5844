namespace PersonalNoManager
{
    partial class HelpForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpForm));
            this.button_OK = new System.Windows.Forms.Button();
            this.button_SerialReg = new System.Windows.Forms.Button();
            this.label_Version = new System.Windows.Forms.Label();
            this.textBox_SirialBlock01 = new System.Windows.Forms.TextBox();
            this.textBox_SirialBlock02 = new System.Windows.Forms.TextBox();
            this.textBox_SirialBlock03 = new System.Windows.Forms.TextBox();
            this.button_ShowManual = new System.Windows.Forms.Button();
            this.linkLabel_KokuzeiSite = new System.Windows.Forms.LinkLabel();
            this.linkLabel_KouseiSite = new System.Windows.Forms.LinkLabel();
            this.textBox_SirialBlock04 = new System.Windows.Forms.TextBox();
            this.label_Copyright = new System.Windows.Forms.Label();
            this.linkLabel_Inquiry = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // button_OK
            this.button_OK.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_OK.Location = new System.Drawing.Point(305, 104);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(93, 44);
            this.button_OK.TabIndex = 9;
            this.button_OK.Text = "閉じる";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Visible = false;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // button_SerialReg
            this.button_SerialReg.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_SerialReg.Location = new System.Drawing.Point(55, 229);
            this.button_SerialReg.Name = "button_SerialReg";
            this.button_SerialReg.Size = new System.Drawing.Size(284, 40);
            this.button_SerialReg.TabIndex = 8;
            this.button_SerialReg.Text = "上記ライセンスキーを登録する";
            this.button_SerialReg.UseVisualStyleBackColor = true;
            this.button_SerialReg.Click += new System.EventHandler(this.button_SerialReg_Click);
            // label_Version
            this.label_Version.AutoSize = true;
            this.label_Version.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Version.Location = new System.Drawing.Point(3, 9);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(233, 24);
            this.label_Version.TabIndex = 0;
            this.label_Version.Text = "PersonalNoManager Ver1.00";
            // textBox_SirialBlock01
            this.textBox_SirialBlock01.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_SirialBlock01.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_SirialBlock01.Location = new System.Drawing.Point(55, 204);
            this.textBox_SirialBlock01.Name = "textBox_SirialBlock01";
            this.textBox_SirialBlock01.Size = new System.Drawing.Size(65, 20);
            this.textBox_SirialBlock01.TabIndex = 4;
            this.textBox_SirialBlock01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SirialBlock01_KeyPress);
            // textBox_SirialBlock02
            this.textBox_SirialBlock02.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_SirialBlock02.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_SirialBlock02.Location = new System.Drawing.Point(128, 204);
            this.textBox_SirialBlock02.Name = "textBox_SirialBlock02";
            this.textBox_SirialBlock02.Size = new System.Drawing.Size(65, 20);
            this.textBox_SirialBlock02.TabIndex = 5;
            this.textBox_SirialBlock02.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SirialBlock02_KeyPress);
            // textBox_SirialBlock03
            this.textBox_SirialBlock03.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_SirialBlock03.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_SirialBlock03.Location = new System.Drawing.Point(201, 204);
            this.textBox_SirialBlock03.Name = "textBox_SirialBlock03";
            this.textBox_SirialBlock03.Size = new System.Drawing.Size(65, 20);
            this.textBox_SirialBlock03.TabIndex = 6;
            this.textBox_SirialBlock03.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SirialBlock03_KeyPress);
            // button_ShowManual
            this.button_ShowManual.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_ShowManual.Location = new System.Drawing.Point(55, 104);
            this.button_ShowManual.Name = "button_ShowManual";
            this.button_ShowManual.Size = new System.Drawing.Size(284, 44);
            this.button_ShowManual.TabIndex = 1;
            this.button_ShowManual.Text = "操作マニュアルを表示";
            this.button_ShowManual.UseVisualStyleBackColor = true;
            this.button_ShowManual.Click += new System.EventHandler(this.button_ShowManual_Click);
            // linkLabel_KokuzeiSite
            this.linkLabel_KokuzeiSite.AutoSize = true;
            this.linkLabel_KokuzeiSite.Location = new System.Drawing.Point(53, 162);
            this.linkLabel_KokuzeiSite.Name = "linkLabel_KokuzeiSite";
            this.linkLabel_KokuzeiSite.Size = new System.Drawing.Size(125, 12);
            this.linkLabel_KokuzeiSite.TabIndex = 2;
            this.linkLabel_KokuzeiSite.TabStop = true;
            this.linkLabel_KokuzeiSite.Text = "●国税庁のウェブサイトへ";
            this.linkLabel_KokuzeiSite.MouseClick += new System.Windows.Forms.MouseEventHandler(this.linkLabel_KokuzeiSite_MouseClick);
            // linkLabel_KouseiSite
            this.linkLabel_KouseiSite.AutoSize = true;
            this.linkLabel_KouseiSite.Location = new System.Drawing.Point(215, 162);
            this.linkLabel_KouseiSite.Name = "linkLabel_KouseiSite";
            this.linkLabel_KouseiSite.Size = new System.Drawing.Size(149, 12);
            this.linkLabel_KouseiSite.TabIndex = 3;
            this.linkLabel_KouseiSite.TabStop = true;
            this.linkLabel_KouseiSite.Text = "●厚生労働省のウェブサイトへ";
            this.linkLabel_KouseiSite.MouseClick += new System.Windows.Forms.MouseEventHandler(this.linkLabel_KouseiSite_MouseClick);
            // textBox_SirialBlock04
            this.textBox_SirialBlock04.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_SirialBlock04.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBox_SirialBlock04.Location = new System.Drawing.Point(274, 204);
            this.textBox_SirialBlock04.Name = "textBox_SirialBlock04";
            this.textBox_SirialBlock04.Size = new System.Drawing.Size(65, 20);
            this.textBox_SirialBlock04.TabIndex = 7;
            this.textBox_SirialBlock04.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SirialBlock04_KeyPress);
            // label_Copyright
            this.label_Copyright.AutoSize = true;
            this.label_Copyright.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Copyright.Location = new System.Drawing.Point(12, 44);
            this.label_Copyright.Name = "label_Copyright";
            this.label_Copyright.Size = new System.Drawing.Size(74, 20);
            this.label_Copyright.TabIndex = 0;
            this.label_Copyright.Text = "Copyright ";
            // linkLabel_Inquiry
            this.linkLabel_Inquiry.AutoSize = true;
            this.linkLabel_Inquiry.Location = new System.Drawing.Point(53, 181);
            this.linkLabel_Inquiry.Name = "linkLabel_Inquiry";
            this.linkLabel_Inquiry.Size = new System.Drawing.Size(114, 12);
            this.linkLabel_Inquiry.TabIndex = 10;
            this.linkLabel_Inquiry.TabStop = true;
            this.linkLabel_Inquiry.Text = "※お問合せはこちらから";
            this.linkLabel_Inquiry.MouseClick += new System.Windows.Forms.MouseEventHandler(this.linkLabel_Inquiry_MouseClick);
            // pictureBox1
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(314, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(70, 96);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // HelpForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 287);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.linkLabel_Inquiry);
            this.Controls.Add(this.label_Copyright);
            this.Controls.Add(this.textBox_SirialBlock04);
            this.Controls.Add(this.linkLabel_KouseiSite);
            this.Controls.Add(this.linkLabel_KokuzeiSite);
            this.Controls.Add(this.button_ShowManual);
            this.Controls.Add(this.textBox_SirialBlock03);
            this.Controls.Add(this.textBox_SirialBlock02);
            this.Controls.Add(this.textBox_SirialBlock01);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.button_SerialReg);
            this.Controls.Add(this.button_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HelpForm";
            this.Text = "ヘルプ";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
