namespace PersonalNoManager
{
    partial class MynumberPDFOutForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MynumberPDFOutForm));
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label_Info = new System.Windows.Forms.Label();
            this.label_SubInfo = new System.Windows.Forms.Label();
            this.comboBox_FormName = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_PDFOutDocResult = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_SchListString = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_OuPDFType = new System.Windows.Forms.ComboBox();
            this.groupBox_ResInfo = new System.Windows.Forms.GroupBox();
            this.linkLabel_DocRegRefUrl = new System.Windows.Forms.LinkLabel();
            this.button_RefInputPDF = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_ResPDFFile = new System.Windows.Forms.TextBox();
            this.comboBox_PDFInputType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button_CoincidentOutputItem = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label_OutFileNameTitle = new System.Windows.Forms.Label();
            this.textBox_OutPDFOutFileName = new System.Windows.Forms.TextBox();
            this.comboBox_OutPDFFileFolderType = new System.Windows.Forms.ComboBox();
            this.label_OutFolderTitle = new System.Windows.Forms.Label();
            this.button_RefOutputPDFOutDir = new System.Windows.Forms.Button();
            this.label_OutFolderNameTitle = new System.Windows.Forms.Label();
            this.textBox_OutPDFFileOutFolder = new System.Windows.Forms.TextBox();
            this.comboBox_OutPDFFilenameRuleType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_PDFPasswordUseInfo = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox_ResInfo.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Cancel
            // 
            this.button_Cancel.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Cancel.Location = new System.Drawing.Point(710, 355);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(93, 35);
            this.button_Cancel.TabIndex = 5;
            this.button_Cancel.Text = "キャンセル";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_OK
            // 
            this.button_OK.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_OK.Location = new System.Drawing.Point(601, 355);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(93, 35);
            this.button_OK.TabIndex = 4;
            this.button_OK.Text = "出力";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(20, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "出力帳票名";
            // 
            // label_Info
            // 
            this.label_Info.AutoSize = true;
            this.label_Info.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_Info.Location = new System.Drawing.Point(12, 18);
            this.label_Info.Name = "label_Info";
            this.label_Info.Size = new System.Drawing.Size(202, 13);
            this.label_Info.TabIndex = 0;
            this.label_Info.Text = "●●　●●　さんの個人番号を、";
            // 
            // label_SubInfo
            // 
            this.label_SubInfo.AutoSize = true;
            this.label_SubInfo.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_SubInfo.Location = new System.Drawing.Point(12, 42);
            this.label_SubInfo.Name = "label_SubInfo";
            this.label_SubInfo.Size = new System.Drawing.Size(292, 13);
            this.label_SubInfo.TabIndex = 0;
            this.label_SubInfo.Text = "以下に指定された内容で利用(PDF出力)します。";
            // 
            // comboBox_FormName
            // 
            this.comboBox_FormName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FormName.FormattingEnabled = true;
            this.comboBox_FormName.Location = new System.Drawing.Point(100, 68);
            this.comboBox_FormName.Name = "comboBox_FormName";
            this.comboBox_FormName.Size = new System.Drawing.Size(679, 21);
            this.comboBox_FormName.TabIndex = 3;
            this.comboBox_FormName.SelectedIndexChanged += new System.EventHandler(this.comboBox_FormName_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Blue;
            this.label4.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(21, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "絞込み";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_PDFOutDocResult);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.textBox_SchListString);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBox_OuPDFType);
            this.groupBox1.Controls.Add(this.comboBox_FormName);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(13, 108);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(790, 95);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "出力対象の帳票設定";
            // 
            // label_PDFOutDocResult
            // 
            this.label_PDFOutDocResult.AutoSize = true;
            this.label_PDFOutDocResult.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_PDFOutDocResult.Location = new System.Drawing.Point(97, 50);
            this.label_PDFOutDocResult.Name = "label_PDFOutDocResult";
            this.label_PDFOutDocResult.Size = new System.Drawing.Size(453, 13);
            this.label_PDFOutDocResult.TabIndex = 0;
            this.label_PDFOutDocResult.Text = "※上記絞込み指定による選択可能な以下の出力帳票名の数は、999件です。";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(79, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(98, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "出力帳票タイプ";
            // 
            // textBox_SchListString
            // 
            this.textBox_SchListString.Location = new System.Drawing.Point(537, 22);
            this.textBox_SchListString.Name = "textBox_SchListString";
            this.textBox_SchListString.Size = new System.Drawing.Size(242, 20);
            this.textBox_SchListString.TabIndex = 2;
            this.textBox_SchListString.TextChanged += new System.EventHandler(this.textBox_SchListString_TextChanged);
            this.textBox_SchListString.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_SchListString_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(421, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "文字列(部分一致)";
            // 
            // comboBox_OuPDFType
            // 
            this.comboBox_OuPDFType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OuPDFType.FormattingEnabled = true;
            this.comboBox_OuPDFType.Location = new System.Drawing.Point(187, 22);
            this.comboBox_OuPDFType.Name = "comboBox_OuPDFType";
            this.comboBox_OuPDFType.Size = new System.Drawing.Size(228, 21);
            this.comboBox_OuPDFType.TabIndex = 1;
            this.comboBox_OuPDFType.SelectedIndexChanged += new System.EventHandler(this.comboBox_OuPDFType_SelectedIndexChanged);
            // 
            // groupBox_ResInfo
            // 
            this.groupBox_ResInfo.Controls.Add(this.linkLabel_DocRegRefUrl);
            this.groupBox_ResInfo.Controls.Add(this.button_RefInputPDF);
            this.groupBox_ResInfo.Controls.Add(this.label6);
            this.groupBox_ResInfo.Controls.Add(this.textBox_ResPDFFile);
            this.groupBox_ResInfo.Controls.Add(this.comboBox_PDFInputType);
            this.groupBox_ResInfo.Controls.Add(this.label5);
            this.groupBox_ResInfo.Controls.Add(this.button_CoincidentOutputItem);
            this.groupBox_ResInfo.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_ResInfo.Location = new System.Drawing.Point(11, 229);
            this.groupBox_ResInfo.Name = "groupBox_ResInfo";
            this.groupBox_ResInfo.Size = new System.Drawing.Size(356, 122);
            this.groupBox_ResInfo.TabIndex = 2;
            this.groupBox_ResInfo.TabStop = false;
            this.groupBox_ResInfo.Text = "入力PDF設定";
            // 
            // linkLabel_DocRegRefUrl
            // 
            this.linkLabel_DocRegRefUrl.AutoSize = true;
            this.linkLabel_DocRegRefUrl.Location = new System.Drawing.Point(22, 61);
            this.linkLabel_DocRegRefUrl.Name = "linkLabel_DocRegRefUrl";
            this.linkLabel_DocRegRefUrl.Size = new System.Drawing.Size(75, 13);
            this.linkLabel_DocRegRefUrl.TabIndex = 5;
            this.linkLabel_DocRegRefUrl.TabStop = true;
            this.linkLabel_DocRegRefUrl.Text = "参考元URL";
            this.linkLabel_DocRegRefUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_DocRegRefUrl_LinkClicked);
            // 
            // button_RefInputPDF
            // 
            this.button_RefInputPDF.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_RefInputPDF.Location = new System.Drawing.Point(290, 38);
            this.button_RefInputPDF.Name = "button_RefInputPDF";
            this.button_RefInputPDF.Size = new System.Drawing.Size(56, 21);
            this.button_RefInputPDF.TabIndex = 3;
            this.button_RefInputPDF.Text = "参照";
            this.button_RefInputPDF.UseVisualStyleBackColor = true;
            this.button_RefInputPDF.Click += new System.EventHandler(this.button_ResInputPDFRef_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(14, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "元となるファイル";
            // 
            // textBox_ResPDFFile
            // 
            this.textBox_ResPDFFile.Location = new System.Drawing.Point(138, 38);
            this.textBox_ResPDFFile.Name = "textBox_ResPDFFile";
            this.textBox_ResPDFFile.Size = new System.Drawing.Size(155, 20);
            this.textBox_ResPDFFile.TabIndex = 2;
            // 
            // comboBox_PDFInputType
            // 
            this.comboBox_PDFInputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PDFInputType.FormattingEnabled = true;
            this.comboBox_PDFInputType.Location = new System.Drawing.Point(137, 14);
            this.comboBox_PDFInputType.Name = "comboBox_PDFInputType";
            this.comboBox_PDFInputType.Size = new System.Drawing.Size(208, 21);
            this.comboBox_PDFInputType.TabIndex = 1;
            this.comboBox_PDFInputType.SelectionChangeCommitted += new System.EventHandler(this.comboBox_PDFInputType_SelectionChangeCommitted);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(14, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "設定タイプ";
            // 
            // button_CoincidentOutputItem
            // 
            this.button_CoincidentOutputItem.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_CoincidentOutputItem.Location = new System.Drawing.Point(14, 79);
            this.button_CoincidentOutputItem.Name = "button_CoincidentOutputItem";
            this.button_CoincidentOutputItem.Size = new System.Drawing.Size(331, 36);
            this.button_CoincidentOutputItem.TabIndex = 4;
            this.button_CoincidentOutputItem.Text = "個人番号以外に同時に出力する項目を設定する";
            this.button_CoincidentOutputItem.UseVisualStyleBackColor = true;
            this.button_CoincidentOutputItem.Click += new System.EventHandler(this.button_CoincidentOutputItem_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_OutFileNameTitle);
            this.groupBox2.Controls.Add(this.textBox_OutPDFOutFileName);
            this.groupBox2.Controls.Add(this.comboBox_OutPDFFileFolderType);
            this.groupBox2.Controls.Add(this.label_OutFolderTitle);
            this.groupBox2.Controls.Add(this.button_RefOutputPDFOutDir);
            this.groupBox2.Controls.Add(this.label_OutFolderNameTitle);
            this.groupBox2.Controls.Add(this.textBox_OutPDFFileOutFolder);
            this.groupBox2.Controls.Add(this.comboBox_OutPDFFilenameRuleType);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.Location = new System.Drawing.Point(436, 229);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(367, 122);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "出力PDF設定";
            // 
            // label_OutFileNameTitle
            // 
            this.label_OutFileNameTitle.AutoSize = true;
            this.label_OutFileNameTitle.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_OutFileNameTitle.Location = new System.Drawing.Point(14, 96);
            this.label_OutFileNameTitle.Name = "label_OutFileNameTitle";
            this.label_OutFileNameTitle.Size = new System.Drawing.Size(98, 13);
            this.label_OutFileNameTitle.TabIndex = 5;
            this.label_OutFileNameTitle.Text = "出力ファイル名";
            this.label_OutFileNameTitle.Visible = false;
            // 
            // textBox_OutPDFOutFileName
            // 
            this.textBox_OutPDFOutFileName.Location = new System.Drawing.Point(118, 93);
            this.textBox_OutPDFOutFileName.Name = "textBox_OutPDFOutFileName";
            this.textBox_OutPDFOutFileName.Size = new System.Drawing.Size(238, 20);
            this.textBox_OutPDFOutFileName.TabIndex = 6;
            // 
            // comboBox_OutPDFFileFolderType
            // 
            this.comboBox_OutPDFFileFolderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OutPDFFileFolderType.FormattingEnabled = true;
            this.comboBox_OutPDFFileFolderType.Location = new System.Drawing.Point(120, 40);
            this.comboBox_OutPDFFileFolderType.Name = "comboBox_OutPDFFileFolderType";
            this.comboBox_OutPDFFileFolderType.Size = new System.Drawing.Size(236, 21);
            this.comboBox_OutPDFFileFolderType.TabIndex = 2;
            this.comboBox_OutPDFFileFolderType.SelectionChangeCommitted += new System.EventHandler(this.comboBox_OutPDFFileFolderType_SelectionChangeCommitted);
            // 
            // label_OutFolderTitle
            // 
            this.label_OutFolderTitle.AutoSize = true;
            this.label_OutFolderTitle.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_OutFolderTitle.Location = new System.Drawing.Point(14, 44);
            this.label_OutFolderTitle.Name = "label_OutFolderTitle";
            this.label_OutFolderTitle.Size = new System.Drawing.Size(98, 13);
            this.label_OutFolderTitle.TabIndex = 0;
            this.label_OutFolderTitle.Text = "出力先フォルダ";
            // 
            // button_RefOutputPDFOutDir
            // 
            this.button_RefOutputPDFOutDir.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_RefOutputPDFOutDir.Location = new System.Drawing.Point(303, 66);
            this.button_RefOutputPDFOutDir.Name = "button_RefOutputPDFOutDir";
            this.button_RefOutputPDFOutDir.Size = new System.Drawing.Size(53, 21);
            this.button_RefOutputPDFOutDir.TabIndex = 4;
            this.button_RefOutputPDFOutDir.Text = "参照";
            this.button_RefOutputPDFOutDir.UseVisualStyleBackColor = true;
            this.button_RefOutputPDFOutDir.Click += new System.EventHandler(this.button_RefOutputPDFOutDir_Click);
            // 
            // label_OutFolderNameTitle
            // 
            this.label_OutFolderNameTitle.AutoSize = true;
            this.label_OutFolderNameTitle.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_OutFolderNameTitle.Location = new System.Drawing.Point(14, 72);
            this.label_OutFolderNameTitle.Name = "label_OutFolderNameTitle";
            this.label_OutFolderNameTitle.Size = new System.Drawing.Size(98, 13);
            this.label_OutFolderNameTitle.TabIndex = 0;
            this.label_OutFolderNameTitle.Text = "出力先フォルダ";
            this.label_OutFolderNameTitle.Visible = false;
            // 
            // textBox_OutPDFFileOutFolder
            // 
            this.textBox_OutPDFFileOutFolder.Location = new System.Drawing.Point(118, 67);
            this.textBox_OutPDFFileOutFolder.Name = "textBox_OutPDFFileOutFolder";
            this.textBox_OutPDFFileOutFolder.Size = new System.Drawing.Size(179, 20);
            this.textBox_OutPDFFileOutFolder.TabIndex = 3;
            // 
            // comboBox_OutPDFFilenameRuleType
            // 
            this.comboBox_OutPDFFilenameRuleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OutPDFFilenameRuleType.FormattingEnabled = true;
            this.comboBox_OutPDFFilenameRuleType.Location = new System.Drawing.Point(165, 14);
            this.comboBox_OutPDFFilenameRuleType.Name = "comboBox_OutPDFFilenameRuleType";
            this.comboBox_OutPDFFilenameRuleType.Size = new System.Drawing.Size(191, 21);
            this.comboBox_OutPDFFilenameRuleType.TabIndex = 1;
            this.comboBox_OutPDFFilenameRuleType.SelectionChangeCommitted += new System.EventHandler(this.comboBox_OutPDFFilenameRuleType_SelectionChangeCommitted);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(14, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(137, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "出力ファイル名ルール";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::PersonalNoManager.Properties.Resources.右矢印図形_PDF出力_;
            this.pictureBox1.Location = new System.Drawing.Point(364, 243);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(79, 95);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // label_PDFPasswordUseInfo
            // 
            this.label_PDFPasswordUseInfo.AutoSize = true;
            this.label_PDFPasswordUseInfo.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_PDFPasswordUseInfo.ForeColor = System.Drawing.Color.Red;
            this.label_PDFPasswordUseInfo.Location = new System.Drawing.Point(14, 68);
            this.label_PDFPasswordUseInfo.Name = "label_PDFPasswordUseInfo";
            this.label_PDFPasswordUseInfo.Size = new System.Drawing.Size(425, 13);
            this.label_PDFPasswordUseInfo.TabIndex = 22;
            this.label_PDFPasswordUseInfo.Text = "※出力されるPDFファイルには、パスワードの設定がされていません。";
            // 
            // MynumberPDFOutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(812, 394);
            this.Controls.Add(this.label_PDFPasswordUseInfo);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox_ResInfo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label_SubInfo);
            this.Controls.Add(this.label_Info);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MynumberPDFOutForm";
            this.Text = "個人番号の利用(PDF出力)";
            this.Load += new System.EventHandler(this.MynumberPDFOutForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_ResInfo.ResumeLayout(false);
            this.groupBox_ResInfo.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_Info;
        private System.Windows.Forms.Label label_SubInfo;
        private System.Windows.Forms.ComboBox comboBox_FormName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox_ResInfo;
        private System.Windows.Forms.Button button_RefInputPDF;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_ResPDFFile;
        private System.Windows.Forms.ComboBox comboBox_PDFInputType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button_CoincidentOutputItem;
        private System.Windows.Forms.ComboBox comboBox_OuPDFType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_SchListString;
        private System.Windows.Forms.Label label_PDFOutDocResult;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBox_OutPDFFileFolderType;
        private System.Windows.Forms.Label label_OutFolderTitle;
        private System.Windows.Forms.Button button_RefOutputPDFOutDir;
        private System.Windows.Forms.Label label_OutFolderNameTitle;
        private System.Windows.Forms.TextBox textBox_OutPDFFileOutFolder;
        private System.Windows.Forms.ComboBox comboBox_OutPDFFilenameRuleType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label_PDFPasswordUseInfo;
        private System.Windows.Forms.Label label_OutFileNameTitle;
        private System.Windows.Forms.TextBox textBox_OutPDFOutFileName;
        private System.Windows.Forms.LinkLabel linkLabel_DocRegRefUrl;
    }
}
