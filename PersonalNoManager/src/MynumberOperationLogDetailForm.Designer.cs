namespace PersonalNoManager
{
    partial class MynumberOperationLogDetailForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MynumberOperationLogDetailForm));
            this.button_end = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label_OpeType = new System.Windows.Forms.Label();
            this.label_NameTitle = new System.Windows.Forms.Label();
            this.groupBox_Detail = new System.Windows.Forms.GroupBox();
            this.button_PDFShow = new System.Windows.Forms.Button();
            this.label_ImageFilePath = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.listView_AppendList = new System.Windows.Forms.ListView();
            this.label_Confirm = new System.Windows.Forms.Label();
            this.label_ConfirmTitle = new System.Windows.Forms.Label();
            this.label_MyNumber = new System.Windows.Forms.Label();
            this.label_MyNumberTitle = new System.Windows.Forms.Label();
            this.label_Name = new System.Windows.Forms.Label();
            this.button_OutCertificate = new System.Windows.Forms.Button();
            this.groupBox_After = new System.Windows.Forms.GroupBox();
            this.label_UpdAft_ImageFilePath = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.listView_UpdAft_AppendList = new System.Windows.Forms.ListView();
            this.label_UpdAft_Confirm = new System.Windows.Forms.Label();
            this.label_UpdAft_ConfirmTitle = new System.Windows.Forms.Label();
            this.label_UpdAft_MyNumber = new System.Windows.Forms.Label();
            this.label_UpdAft_MyNumberTitle = new System.Windows.Forms.Label();
            this.label_UpdAft_Name = new System.Windows.Forms.Label();
            this.label_UpdAft_NameTitle = new System.Windows.Forms.Label();
            this.pictureBox_Arrow = new System.Windows.Forms.PictureBox();
            this.label_UpdateInfo = new System.Windows.Forms.Label();
            this.groupBox_Detail.SuspendLayout();
            this.groupBox_After.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Arrow)).BeginInit();
            this.SuspendLayout();
            // 
            // button_end
            // 
            this.button_end.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_end.Location = new System.Drawing.Point(438, 439);
            this.button_end.Name = "button_end";
            this.button_end.Size = new System.Drawing.Size(99, 34);
            this.button_end.TabIndex = 1;
            this.button_end.Text = "キャンセル";
            this.button_end.UseVisualStyleBackColor = true;
            this.button_end.Click += new System.EventHandler(this.button_end_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(241, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "操作内容の詳細は、以下のとおりです。";
            // 
            // label_OpeType
            // 
            this.label_OpeType.AutoSize = true;
            this.label_OpeType.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_OpeType.Location = new System.Drawing.Point(15, 38);
            this.label_OpeType.Name = "label_OpeType";
            this.label_OpeType.Size = new System.Drawing.Size(337, 13);
            this.label_OpeType.TabIndex = 0;
            this.label_OpeType.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            // 
            // label_NameTitle
            // 
            this.label_NameTitle.AutoSize = true;
            this.label_NameTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_NameTitle.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_NameTitle.Location = new System.Drawing.Point(16, 20);
            this.label_NameTitle.Name = "label_NameTitle";
            this.label_NameTitle.Size = new System.Drawing.Size(48, 15);
            this.label_NameTitle.TabIndex = 0;
            this.label_NameTitle.Text = "個人名";
            // 
            // groupBox_Detail
            // 
            this.groupBox_Detail.Controls.Add(this.button_PDFShow);
            this.groupBox_Detail.Controls.Add(this.label_ImageFilePath);
            this.groupBox_Detail.Controls.Add(this.label8);
            this.groupBox_Detail.Controls.Add(this.listView_AppendList);
            this.groupBox_Detail.Controls.Add(this.label_Confirm);
            this.groupBox_Detail.Controls.Add(this.label_ConfirmTitle);
            this.groupBox_Detail.Controls.Add(this.label_MyNumber);
            this.groupBox_Detail.Controls.Add(this.label_MyNumberTitle);
            this.groupBox_Detail.Controls.Add(this.label_Name);
            this.groupBox_Detail.Controls.Add(this.label_NameTitle);
            this.groupBox_Detail.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_Detail.Location = new System.Drawing.Point(18, 100);
            this.groupBox_Detail.Name = "groupBox_Detail";
            this.groupBox_Detail.Size = new System.Drawing.Size(526, 154);
            this.groupBox_Detail.TabIndex = 0;
            this.groupBox_Detail.TabStop = false;
            this.groupBox_Detail.Text = "詳細";
            // 
            // button_PDFShow
            // 
            this.button_PDFShow.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_PDFShow.Location = new System.Drawing.Point(391, 9);
            this.button_PDFShow.Name = "button_PDFShow";
            this.button_PDFShow.Size = new System.Drawing.Size(129, 35);
            this.button_PDFShow.TabIndex = 19;
            this.button_PDFShow.Text = "PDFファイル表示";
            this.button_PDFShow.UseVisualStyleBackColor = true;
            this.button_PDFShow.Click += new System.EventHandler(this.button_PDFShow_Click);
            // 
            // label_ImageFilePath
            // 
            this.label_ImageFilePath.AutoSize = true;
            this.label_ImageFilePath.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_ImageFilePath.Location = new System.Drawing.Point(128, 59);
            this.label_ImageFilePath.Name = "label_ImageFilePath";
            this.label_ImageFilePath.Size = new System.Drawing.Size(387, 13);
            this.label_ImageFilePath.TabIndex = 0;
            this.label_ImageFilePath.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(15, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 15);
            this.label8.TabIndex = 0;
            this.label8.Text = "付帯属性";
            // 
            // listView_AppendList
            // 
            this.listView_AppendList.Location = new System.Drawing.Point(16, 85);
            this.listView_AppendList.Name = "listView_AppendList";
            this.listView_AppendList.Size = new System.Drawing.Size(486, 60);
            this.listView_AppendList.TabIndex = 0;
            this.listView_AppendList.UseCompatibleStateImageBehavior = false;
            // 
            // label_Confirm
            // 
            this.label_Confirm.AutoSize = true;
            this.label_Confirm.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Confirm.Location = new System.Drawing.Point(131, 42);
            this.label_Confirm.Name = "label_Confirm";
            this.label_Confirm.Size = new System.Drawing.Size(59, 13);
            this.label_Confirm.TabIndex = 0;
            this.label_Confirm.Text = "確認手段";
            // 
            // label_ConfirmTitle
            // 
            this.label_ConfirmTitle.AutoSize = true;
            this.label_ConfirmTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_ConfirmTitle.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_ConfirmTitle.Location = new System.Drawing.Point(16, 40);
            this.label_ConfirmTitle.Name = "label_ConfirmTitle";
            this.label_ConfirmTitle.Size = new System.Drawing.Size(100, 15);
            this.label_ConfirmTitle.TabIndex = 0;
            this.label_ConfirmTitle.Text = "本人確認用画像";
            // 
            // label_MyNumber
            // 
            this.label_MyNumber.AutoSize = true;
            this.label_MyNumber.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_MyNumber.Location = new System.Drawing.Point(252, 21);
            this.label_MyNumber.Name = "label_MyNumber";
            this.label_MyNumber.Size = new System.Drawing.Size(137, 13);
            this.label_MyNumber.TabIndex = 0;
            this.label_MyNumber.Text = "1234567890123";
            // 
            // label_MyNumberTitle
            // 
            this.label_MyNumberTitle.AutoSize = true;
            this.label_MyNumberTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_MyNumberTitle.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_MyNumberTitle.Location = new System.Drawing.Point(179, 20);
            this.label_MyNumberTitle.Name = "label_MyNumberTitle";
            this.label_MyNumberTitle.Size = new System.Drawing.Size(61, 15);
            this.label_MyNumberTitle.TabIndex = 0;
            this.label_MyNumberTitle.Text = "個人番号";
            // 
            // label_Name
            // 
            this.label_Name.AutoSize = true;
            this.label_Name.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Name.Location = new System.Drawing.Point(72, 20);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(72, 13);
            this.label_Name.TabIndex = 0;
            this.label_Name.Text = "●●\u3000●●";
            // 
            // button_OutCertificate
            // 
            this.button_OutCertificate.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_OutCertificate.Location = new System.Drawing.Point(302, 439);
            this.button_OutCertificate.Name = "button_OutCertificate";
            this.button_OutCertificate.Size = new System.Drawing.Size(121, 34);
            this.button_OutCertificate.TabIndex = 1;
            this.button_OutCertificate.Text = "廃棄証明書出力";
            this.button_OutCertificate.UseVisualStyleBackColor = true;
            this.button_OutCertificate.Click += new System.EventHandler(this.button_OutCertificate_Click);
            // 
            // groupBox_After
            // 
            this.groupBox_After.Controls.Add(this.label_UpdAft_ImageFilePath);
            this.groupBox_After.Controls.Add(this.label11);
            this.groupBox_After.Controls.Add(this.listView_UpdAft_AppendList);
            this.groupBox_After.Controls.Add(this.label_UpdAft_Confirm);
            this.groupBox_After.Controls.Add(this.label_UpdAft_ConfirmTitle);
            this.groupBox_After.Controls.Add(this.label_UpdAft_MyNumber);
            this.groupBox_After.Controls.Add(this.label_UpdAft_MyNumberTitle);
            this.groupBox_After.Controls.Add(this.label_UpdAft_Name);
            this.groupBox_After.Controls.Add(this.label_UpdAft_NameTitle);
            this.groupBox_After.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_After.Location = new System.Drawing.Point(18, 280);
            this.groupBox_After.Name = "groupBox_After";
            this.groupBox_After.Size = new System.Drawing.Size(526, 157);
            this.groupBox_After.TabIndex = 0;
            this.groupBox_After.TabStop = false;
            this.groupBox_After.Text = "修正後";
            // 
            // label_UpdAft_ImageFilePath
            // 
            this.label_UpdAft_ImageFilePath.AutoSize = true;
            this.label_UpdAft_ImageFilePath.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_UpdAft_ImageFilePath.Location = new System.Drawing.Point(126, 61);
            this.label_UpdAft_ImageFilePath.Name = "label_UpdAft_ImageFilePath";
            this.label_UpdAft_ImageFilePath.Size = new System.Drawing.Size(139, 13);
            this.label_UpdAft_ImageFilePath.TabIndex = 0;
            this.label_UpdAft_ImageFilePath.Text = "c:\\aaa\\bbb\\ccc.gif";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(16, 71);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 15);
            this.label11.TabIndex = 0;
            this.label11.Text = "付帯属性";
            // 
            // listView_UpdAft_AppendList
            // 
            this.listView_UpdAft_AppendList.Location = new System.Drawing.Point(16, 88);
            this.listView_UpdAft_AppendList.Name = "listView_UpdAft_AppendList";
            this.listView_UpdAft_AppendList.Size = new System.Drawing.Size(486, 60);
            this.listView_UpdAft_AppendList.TabIndex = 0;
            this.listView_UpdAft_AppendList.UseCompatibleStateImageBehavior = false;
            // 
            // label_UpdAft_Confirm
            // 
            this.label_UpdAft_Confirm.AutoSize = true;
            this.label_UpdAft_Confirm.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_UpdAft_Confirm.Location = new System.Drawing.Point(131, 40);
            this.label_UpdAft_Confirm.Name = "label_UpdAft_Confirm";
            this.label_UpdAft_Confirm.Size = new System.Drawing.Size(59, 13);
            this.label_UpdAft_Confirm.TabIndex = 0;
            this.label_UpdAft_Confirm.Text = "確認手段";
            // 
            // label_UpdAft_ConfirmTitle
            // 
            this.label_UpdAft_ConfirmTitle.AutoSize = true;
            this.label_UpdAft_ConfirmTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_UpdAft_ConfirmTitle.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_UpdAft_ConfirmTitle.Location = new System.Drawing.Point(16, 40);
            this.label_UpdAft_ConfirmTitle.Name = "label_UpdAft_ConfirmTitle";
            this.label_UpdAft_ConfirmTitle.Size = new System.Drawing.Size(100, 15);
            this.label_UpdAft_ConfirmTitle.TabIndex = 0;
            this.label_UpdAft_ConfirmTitle.Text = "本人確認用画像";
            // 
            // label_UpdAft_MyNumber
            // 
            this.label_UpdAft_MyNumber.AutoSize = true;
            this.label_UpdAft_MyNumber.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_UpdAft_MyNumber.Location = new System.Drawing.Point(252, 21);
            this.label_UpdAft_MyNumber.Name = "label_UpdAft_MyNumber";
            this.label_UpdAft_MyNumber.Size = new System.Drawing.Size(127, 13);
            this.label_UpdAft_MyNumber.TabIndex = 0;
            this.label_UpdAft_MyNumber.Text = "123456789012";
            // 
            // label_UpdAft_MyNumberTitle
            // 
            this.label_UpdAft_MyNumberTitle.AutoSize = true;
            this.label_UpdAft_MyNumberTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_UpdAft_MyNumberTitle.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_UpdAft_MyNumberTitle.Location = new System.Drawing.Point(179, 20);
            this.label_UpdAft_MyNumberTitle.Name = "label_UpdAft_MyNumberTitle";
            this.label_UpdAft_MyNumberTitle.Size = new System.Drawing.Size(61, 15);
            this.label_UpdAft_MyNumberTitle.TabIndex = 0;
            this.label_UpdAft_MyNumberTitle.Text = "個人番号";
            // 
            // label_UpdAft_Name
            // 
            this.label_UpdAft_Name.AutoSize = true;
            this.label_UpdAft_Name.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_UpdAft_Name.Location = new System.Drawing.Point(70, 20);
            this.label_UpdAft_Name.Name = "label_UpdAft_Name";
            this.label_UpdAft_Name.Size = new System.Drawing.Size(72, 13);
            this.label_UpdAft_Name.TabIndex = 0;
            this.label_UpdAft_Name.Text = "●●\u3000●●";
            // 
            // label_UpdAft_NameTitle
            // 
            this.label_UpdAft_NameTitle.AutoSize = true;
            this.label_UpdAft_NameTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_UpdAft_NameTitle.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_UpdAft_NameTitle.Location = new System.Drawing.Point(16, 20);
            this.label_UpdAft_NameTitle.Name = "label_UpdAft_NameTitle";
            this.label_UpdAft_NameTitle.Size = new System.Drawing.Size(48, 15);
            this.label_UpdAft_NameTitle.TabIndex = 0;
            this.label_UpdAft_NameTitle.Text = "個人名";
            // 
            // pictureBox_Arrow
            // 
            this.pictureBox_Arrow.Image = global::PersonalNoManager.Properties.Resources.allow;
            this.pictureBox_Arrow.Location = new System.Drawing.Point(249, 260);
            this.pictureBox_Arrow.Name = "pictureBox_Arrow";
            this.pictureBox_Arrow.Size = new System.Drawing.Size(50, 24);
            this.pictureBox_Arrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_Arrow.TabIndex = 17;
            this.pictureBox_Arrow.TabStop = false;
            // 
            // label_UpdateInfo
            // 
            this.label_UpdateInfo.AutoSize = true;
            this.label_UpdateInfo.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_UpdateInfo.ForeColor = System.Drawing.Color.Red;
            this.label_UpdateInfo.Location = new System.Drawing.Point(15, 69);
            this.label_UpdateInfo.Name = "label_UpdateInfo";
            this.label_UpdateInfo.Size = new System.Drawing.Size(267, 13);
            this.label_UpdateInfo.TabIndex = 18;
            this.label_UpdateInfo.Text = "※修正した箇所が、赤文字で表示されます。";
            // 
            // MynumberOperationLogDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 484);
            this.Controls.Add(this.button_OutCertificate);
            this.Controls.Add(this.label_UpdateInfo);
            this.Controls.Add(this.pictureBox_Arrow);
            this.Controls.Add(this.groupBox_After);
            this.Controls.Add(this.groupBox_Detail);
            this.Controls.Add(this.label_OpeType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_end);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MynumberOperationLogDetailForm";
            this.Text = "操作ログ詳細表示";
            this.groupBox_Detail.ResumeLayout(false);
            this.groupBox_Detail.PerformLayout();
            this.groupBox_After.ResumeLayout(false);
            this.groupBox_After.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Arrow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_end;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_OpeType;
        private System.Windows.Forms.Label label_NameTitle;
        private System.Windows.Forms.GroupBox groupBox_Detail;
        private System.Windows.Forms.Label label_MyNumber;
        private System.Windows.Forms.Label label_MyNumberTitle;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.Label label_Confirm;
        private System.Windows.Forms.Label label_ConfirmTitle;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ListView listView_AppendList;
        private System.Windows.Forms.Label label_ImageFilePath;
        private System.Windows.Forms.GroupBox groupBox_After;
        private System.Windows.Forms.Label label_UpdAft_ImageFilePath;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ListView listView_UpdAft_AppendList;
        private System.Windows.Forms.Label label_UpdAft_Confirm;
        private System.Windows.Forms.Label label_UpdAft_ConfirmTitle;
        private System.Windows.Forms.Label label_UpdAft_MyNumber;
        private System.Windows.Forms.Label label_UpdAft_MyNumberTitle;
        private System.Windows.Forms.Label label_UpdAft_Name;
        private System.Windows.Forms.Label label_UpdAft_NameTitle;
        private System.Windows.Forms.PictureBox pictureBox_Arrow;
        private System.Windows.Forms.Button button_OutCertificate;
        private System.Windows.Forms.Label label_UpdateInfo;
        private System.Windows.Forms.Button button_PDFShow;
    }
}
