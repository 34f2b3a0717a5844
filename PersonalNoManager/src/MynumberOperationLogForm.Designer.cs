namespace PersonalNoManager
{
    partial class MynumberOperationLogForm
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MynumberOperationLogForm));
            this.button_end = new System.Windows.Forms.Button();
            this.listView_MynumberOpeList = new System.Windows.Forms.ListView();
            this.button_Detail = new System.Windows.Forms.Button();
            this.checkBox_AddOpe = new System.Windows.Forms.CheckBox();
            this.checkBox_UpdOpe = new System.Windows.Forms.CheckBox();
            this.checkBox_DelOpe = new System.Windows.Forms.CheckBox();
            this.checkBox_RefOpe = new System.Windows.Forms.CheckBox();
            this.checkBox_PDFOutOpe = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_Search = new System.Windows.Forms.Button();
            this.comboBox_ShowMode = new System.Windows.Forms.ComboBox();
            this.button_CSVOut = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_end
            // 
            this.button_end.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_end.Location = new System.Drawing.Point(658, 325);
            this.button_end.Name = "button_end";
            this.button_end.Size = new System.Drawing.Size(82, 36);
            this.button_end.TabIndex = 4;
            this.button_end.Text = "キャンセル";
            this.button_end.UseVisualStyleBackColor = true;
            this.button_end.Click += new System.EventHandler(this.button_end_Click);
            // 
            // listView_MynumberOpeList
            // 
            this.listView_MynumberOpeList.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView_MynumberOpeList.Location = new System.Drawing.Point(12, 93);
            this.listView_MynumberOpeList.Name = "listView_MynumberOpeList";
            this.listView_MynumberOpeList.Size = new System.Drawing.Size(731, 218);
            this.listView_MynumberOpeList.TabIndex = 3;
            this.listView_MynumberOpeList.UseCompatibleStateImageBehavior = false;
            this.listView_MynumberOpeList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_MynumberOpeList_ColumnClick);
            this.listView_MynumberOpeList.SelectedIndexChanged += new System.EventHandler(this.listView_MynumberOpeList_SelectedIndexChanged);
            this.listView_MynumberOpeList.DoubleClick += new System.EventHandler(this.listView_MynumberOpeList_DoubleClick);
            // 
            // button_Detail
            // 
            this.button_Detail.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Detail.Location = new System.Drawing.Point(465, 325);
            this.button_Detail.Name = "button_Detail";
            this.button_Detail.Size = new System.Drawing.Size(90, 36);
            this.button_Detail.TabIndex = 2;
            this.button_Detail.Text = "詳細表示";
            this.button_Detail.UseVisualStyleBackColor = true;
            this.button_Detail.Click += new System.EventHandler(this.button_Detail_Click);
            // 
            // checkBox_AddOpe
            // 
            this.checkBox_AddOpe.AutoSize = true;
            this.checkBox_AddOpe.Location = new System.Drawing.Point(20, 16);
            this.checkBox_AddOpe.Name = "checkBox_AddOpe";
            this.checkBox_AddOpe.Size = new System.Drawing.Size(65, 17);
            this.checkBox_AddOpe.TabIndex = 0;
            this.checkBox_AddOpe.Text = "追　加";
            this.checkBox_AddOpe.UseVisualStyleBackColor = true;
            this.checkBox_AddOpe.CheckedChanged += new System.EventHandler(this.checkBox_AddOpe_CheckedChanged);
            // 
            // checkBox_UpdOpe
            // 
            this.checkBox_UpdOpe.AutoSize = true;
            this.checkBox_UpdOpe.Location = new System.Drawing.Point(143, 16);
            this.checkBox_UpdOpe.Name = "checkBox_UpdOpe";
            this.checkBox_UpdOpe.Size = new System.Drawing.Size(65, 17);
            this.checkBox_UpdOpe.TabIndex = 1;
            this.checkBox_UpdOpe.Text = "修　正";
            this.checkBox_UpdOpe.UseVisualStyleBackColor = true;
            this.checkBox_UpdOpe.CheckedChanged += new System.EventHandler(this.checkBox_UpdOpe_CheckedChanged);
            // 
            // checkBox_DelOpe
            // 
            this.checkBox_DelOpe.AutoSize = true;
            this.checkBox_DelOpe.Location = new System.Drawing.Point(267, 16);
            this.checkBox_DelOpe.Name = "checkBox_DelOpe";
            this.checkBox_DelOpe.Size = new System.Drawing.Size(65, 17);
            this.checkBox_DelOpe.TabIndex = 2;
            this.checkBox_DelOpe.Text = "削　除";
            this.checkBox_DelOpe.UseVisualStyleBackColor = true;
            this.checkBox_DelOpe.CheckedChanged += new System.EventHandler(this.checkBox_DelOpe_CheckedChanged);
            // 
            // checkBox_RefOpe
            // 
            this.checkBox_RefOpe.AutoSize = true;
            this.checkBox_RefOpe.Location = new System.Drawing.Point(20, 34);
            this.checkBox_RefOpe.Name = "checkBox_RefOpe";
            this.checkBox_RefOpe.Size = new System.Drawing.Size(65, 17);
            this.checkBox_RefOpe.TabIndex = 3;
            this.checkBox_RefOpe.Text = "参　照";
            this.checkBox_RefOpe.UseVisualStyleBackColor = true;
            this.checkBox_RefOpe.CheckedChanged += new System.EventHandler(this.checkBox_RefOpe_CheckedChanged);
            // 
            // checkBox_PDFOutOpe
            // 
            this.checkBox_PDFOutOpe.AutoSize = true;
            this.checkBox_PDFOutOpe.Location = new System.Drawing.Point(143, 34);
            this.checkBox_PDFOutOpe.Name = "checkBox_PDFOutOpe";
            this.checkBox_PDFOutOpe.Size = new System.Drawing.Size(116, 17);
            this.checkBox_PDFOutOpe.TabIndex = 4;
            this.checkBox_PDFOutOpe.Text = "利用(PDF出力)";
            this.checkBox_PDFOutOpe.UseVisualStyleBackColor = true;
            this.checkBox_PDFOutOpe.CheckedChanged += new System.EventHandler(this.checkBox_PDFOutOpe_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_Search);
            this.groupBox1.Controls.Add(this.comboBox_ShowMode);
            this.groupBox1.Controls.Add(this.checkBox_PDFOutOpe);
            this.groupBox1.Controls.Add(this.checkBox_RefOpe);
            this.groupBox1.Controls.Add(this.checkBox_DelOpe);
            this.groupBox1.Controls.Add(this.checkBox_UpdOpe);
            this.groupBox1.Controls.Add(this.checkBox_AddOpe);
            this.groupBox1.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(10, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(444, 77);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "表示設定";
            // 
            // button_Search
            // 
            this.button_Search.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Search.Location = new System.Drawing.Point(357, 23);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(76, 37);
            this.button_Search.TabIndex = 6;
            this.button_Search.Text = "検索";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // comboBox_ShowMode
            // 
            this.comboBox_ShowMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ShowMode.FormattingEnabled = true;
            this.comboBox_ShowMode.Location = new System.Drawing.Point(20, 51);
            this.comboBox_ShowMode.Name = "comboBox_ShowMode";
            this.comboBox_ShowMode.Size = new System.Drawing.Size(252, 21);
            this.comboBox_ShowMode.TabIndex = 5;
            this.comboBox_ShowMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_ShowMode_SelectedIndexChanged);
            // 
            // button_CSVOut
            // 
            this.button_CSVOut.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_CSVOut.Location = new System.Drawing.Point(563, 325);
            this.button_CSVOut.Name = "button_CSVOut";
            this.button_CSVOut.Size = new System.Drawing.Size(88, 36);
            this.button_CSVOut.TabIndex = 5;
            this.button_CSVOut.Text = "CSV出力";
            this.button_CSVOut.UseVisualStyleBackColor = true;
            this.button_CSVOut.Click += new System.EventHandler(this.button_CSVOut_Click);
            // 
            // MynumberOperationLogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 369);
            this.Controls.Add(this.button_CSVOut);
            this.Controls.Add(this.button_Detail);
            this.Controls.Add(this.listView_MynumberOpeList);
            this.Controls.Add(this.button_end);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MynumberOperationLogForm";
            this.Text = "個人番号の操作ログ一覧";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_end;
        private System.Windows.Forms.ListView listView_MynumberOpeList;
        private System.Windows.Forms.Button button_Detail;
        private System.Windows.Forms.CheckBox checkBox_AddOpe;
        private System.Windows.Forms.CheckBox checkBox_UpdOpe;
        private System.Windows.Forms.CheckBox checkBox_DelOpe;
        private System.Windows.Forms.CheckBox checkBox_RefOpe;
        private System.Windows.Forms.CheckBox checkBox_PDFOutOpe;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_CSVOut;
        private System.Windows.Forms.ComboBox comboBox_ShowMode;
        private System.Windows.Forms.Button button_Search;
    }
}
