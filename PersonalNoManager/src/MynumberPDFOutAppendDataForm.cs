/*
 * Shows a dialog where the user fills in extra fields of a chosen business form, to be output to
 * PDF along with a person's number. The constructor builds one label and text box for each Ostr
 * field of the form model. It also loads any field data saved earlier for this person and form,
 * from a file keyed by ControlKeyNo and FormnameNo. The OK handler checks support and
 * appended-number entries against the person lookups, writes the text back into the form model,
 * fills copy fields and saves the XML file. The reuse button puts saved values into the boxes
 * after a version check, and the check box fills admin-number fields from the basic settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommonControl;
using FileIOControl;
using LogControl;

namespace PersonalNoManager
{
    public partial class MynumberPDFOutAppendDataForm : Form
    {
        /// <summary>
        /// Shows the full form name on label_Info when the constructor shortens it.
        /// </summary>
        private ToolTip clsToolTip;

        /// <summary>
        /// Holds one text box per entry of bfModel.Ostr, in the same order and including hidden
        /// ones, so index i here and in Ostr always name the same field; the OK, reuse and check
        /// box handlers all rely on this.
        /// </summary>
        public List<TextBox> CtlTextBoxArray = new List<TextBox>();

        public BformModel bfModel = new BformModel();

        /// <summary>
        /// Holds what gets written to the define-data file: either the loaded contents of an
        /// existing file or, when none exists, a list holding bfModel itself.
        /// </summary>
        public BusinessformsModel bfSaveFormModel = new BusinessformsModel();

        public PersonalNoDetailInfo pdInfo = new PersonalNoDetailInfo();

        public MynumberPDFOutAppendDataForm(ref BformModel aBfModel, PersonalNoDetailInfo aPdInfo)
        {
            InitializeComponent();
            bfModel = aBfModel;
            pdInfo = aPdInfo;
            base.Text = "個人番号の利用(PDF出力)　個人番号以外に同時に出力する項目の設定";
            clsToolTip = new ToolTip();
            clsToolTip.InitialDelay = 500;
            clsToolTip.ReshowDelay = 100;
            clsToolTip.AutoPopDelay = 10000;
            clsToolTip.ShowAlways = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // The check box stays hidden unless the field loop below finds an adminMyNumber field
            // that is not a copy.
            checkBox_CoincidentOutput.Text = "個人番号管理者の" + ClassCommonExtend.ToEnumActionModeTypeName((enumActionModeType)Program.BscSet.PrCoKind) + "も同時に出力する。";
            checkBox_CoincidentOutput.Visible = false;
            enumActionModeType aActionMode = (enumActionModeType)aPdInfo.PrCoKind;
            string honorific = "さん";
            // The honorific is added only when the person's kind is mynumber.
            if (aActionMode != enumActionModeType.mynumber)
            {
                honorific = "";
            }
            string formName = aBfModel.Formname;
            int maxFormNameLength = 30;
            // Names longer than 30 characters are cut to the first 30 plus an ellipsis, and the
            // full name goes in the tooltip; a 45-character name shows 30 characters and "…".
            if (formName.Length > maxFormNameLength)
            {
                clsToolTip.SetToolTip(label_Info, aBfModel.Formname);
                formName = aBfModel.Formname.Substring(0, maxFormNameLength) + "…";
            }
            label_Info.Text = "選択された帳票(" + formName + ")に";
            label_UserInfo.Text = aPdInfo.Name + honorific + "の" + ClassCommonExtend.ToEnumActionModeTypeName(aActionMode) + "の他に、";
            AutoScroll = true;
            bfSaveFormModel.Businessforms = new List<BformModel>();
            // Reuse is enabled only when a saved file exists for this person and form.
            button_ReUse.Enabled = false;
            string pDFOutPersonalNoDefineDataFileName = ClassCommon.GetPDFOutPersonalNoDefineDataFileName(pdInfo.ControlKeyNo, bfModel.FormnameNo);
            if (File.Exists(pDFOutPersonalNoDefineDataFileName))
            {
                bfSaveFormModel = ClassCommon.GetPDFOutPersonalNoDefineDataValue(pDFOutPersonalNoDefineDataFileName);
                button_ReUse.Enabled = true;
            }
            else
            {
                // With no saved file, the save list holds the same model the dialog edits, so the
                // OK handler saves the edited fields directly.
                bfSaveFormModel.Businessforms.Add(bfModel);
            }
            int posX = 60;
            int posY = 150;
            // Fields are laid out from top to bottom; each visible one moves down 25 pixels, so
            // the first visible field lands at y 175.
            foreach (OstrModel item in bfModel.Ostr)
            {
                posX = 60;
                bool visible = true;
                bool readOnly = false;
                enumAttribType attribType = (enumAttribType)item.AttribType;
                if (attribType == enumAttribType.myNumber || attribType == enumAttribType.myName || attribType == enumAttribType.supportNumber || attribType == enumAttribType.supportname || attribType == enumAttribType.adminMyNumber || attribType == enumAttribType.adminName || attribType == enumAttribType.PresidentName || attribType == enumAttribType.ResponsibleName)
                {
                    // Identity and admin fields are shown but locked; in this group only the two
                    // support attributes stay editable.
                    if (attribType != enumAttribType.supportNumber && attribType != enumAttribType.supportname)
                    {
                        readOnly = true;
                    }
                    if (attribType == enumAttribType.adminMyNumber && item.FieldCopyNo == 0)
                    {
                        checkBox_CoincidentOutput.Visible = true;
                    }
                }
                // A nonzero FieldCopyNo marks a field whose value is copied from another field, so
                // its controls are hidden and take up no row.
                if (item.FieldCopyNo != 0)
                {
                    visible = false;
                }
                if (visible)
                {
                    posY += 25;
                }
                Label label = new Label();
                label.Text = item.FieldTitle;
                label.Location = new Point(posX, posY);
                label.AutoSize = true;
                label.Visible = visible;
                switch (attribType)
                {
                    case enumAttribType.supportNumber:
                        label.ForeColor = Color.Red;
                        break;
                    case enumAttribType.myNumber:
                    case enumAttribType.myName:
                        break;
                }
                base.Controls.Add(label);
                TextBox textBox = new TextBox();
                // The text box starts 5 pixels right of its label and sits 4 pixels higher; its
                // width is 12 pixels per allowed character, so a FieldMax of 12 gives 144.
                posX = label.Location.X + label.Size.Width + 5;
                textBox.Location = new Point(posX, posY - 4);
                textBox.Size = new Size(item.FieldMax * 12, 13);
                textBox.Text = item.Data;
                textBox.Visible = visible;
                textBox.ReadOnly = readOnly;
                textBox.MaxLength = item.FieldMax;
                base.Controls.Add(textBox);
                CtlTextBoxArray.Add(textBox);
            }
        }

        /// <summary>
        /// Checks the entries, stores them in bfModel and saves the file; when a check fails, it
        /// focuses that box, shows the message and returns without saving or closing.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            bool hasError = false;
            Control errorControl = button_OK;
            string errorMessage = "";
            if (!hasError)
            {
                for (int i = 0; i < CtlTextBoxArray.Count; i++)
                {
                    uint controlKeyNo = 0;
                    string itemName = "";
                    // Empty boxes are never checked, so blank fields always pass.
                    if (string.IsNullOrEmpty(CtlTextBoxArray[i].Text))
                    {
                        continue;
                    }
                    enumAttribType attribType = (enumAttribType)bfModel.Ostr[i].AttribType;
                    // An appended number passes if it matches any managed person; a key of zero
                    // means no match.
                    if (attribType == enumAttribType.myNumberAppend)
                    {
                        controlKeyNo = ClassCommon.GetPersonalNoDataInfoByNumber(CtlTextBoxArray[i].Text);
                        if (controlKeyNo == 0)
                        {
                            hasError = true;
                            errorMessage = "入力された個人番号は、管理対象外です。";
                            errorControl = CtlTextBoxArray[i];
                            break;
                        }
                        continue;
                    }
                    // Other attribute types need no lookup.
                    if (attribType != enumAttribType.supportNumber && attribType != enumAttribType.supportname)
                    {
                        continue;
                    }
                    // supportname looks up by name. The other support attribute looks up by
                    // number.
                    if (attribType == enumAttribType.supportname)
                    {
                        itemName = "個人名";
                        controlKeyNo = ClassCommon.GetPersonalNoDataInfoByName(CtlTextBoxArray[i].Text);
                    }
                    else
                    {
                        itemName = "個人番号";
                        controlKeyNo = ClassCommon.GetPersonalNoDataInfoByNumber(CtlTextBoxArray[i].Text);
                    }
                    // A support entry that resolves to the person being output is rejected with
                    // the same message as one that is not listed.
                    if (controlKeyNo == pdInfo.ControlKeyNo)
                    {
                        hasError = true;
                        errorMessage = "入力された" + itemName + "は、付帯情報で設定されていません。";
                        errorControl = CtlTextBoxArray[i];
                        break;
                    }
                    // Otherwise the key must match one of the person's AppendDetail entries.
                    bool found = false;
                    foreach (PersonalNoAppendDetailInfo item in pdInfo.AppendDetail)
                    {
                        if (controlKeyNo == item.AppendControlKeyNo)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        hasError = true;
                        errorMessage = "入力された" + itemName + "は、付帯情報で設定されていません。";
                        errorControl = CtlTextBoxArray[i];
                    }
                    if (hasError)
                    {
                        break;
                    }
                }
            }
            if (hasError)
            {
                errorControl.Focus();
                ClassCommon.ShowErrorMessage(errorMessage);
                return;
            }
            // Copies every box, hidden or not, into the field at the same index.
            for (int j = 0; j < CtlTextBoxArray.Count; j++)
            {
                bfModel.Ostr[j].Data = CtlTextBoxArray[j].Text;
            }
            // Runs after all boxes are copied, so copy fields pick up the final values;
            // FieldCopyNo is one-based, so a value of 3 takes Ostr[2].Data.
            for (int k = 0; k < bfModel.Ostr.Count; k++)
            {
                int fieldCopyNo = bfModel.Ostr[k].FieldCopyNo;
                if (fieldCopyNo != 0)
                {
                    bfModel.Ostr[k].Data = bfModel.Ostr[fieldCopyNo - 1].Data;
                }
            }
            string pDFOutPersonalNoDefineDataFileName = ClassCommon.GetPDFOutPersonalNoDefineDataFileName(pdInfo.ControlKeyNo, bfModel.FormnameNo);
            // Every saved form gets the current version and this model's Ostr collection, so
            // values loaded from an existing file are replaced by the new ones.
            foreach (BformModel item2 in bfSaveFormModel.Businessforms)
            {
                item2.FormVersionNo = bfModel.FormVersionNo;
                item2.Ostr = bfModel.Ostr;
            }
            // A failed write shows the last error message, but the dialog still closes.
            if (!ClsBaseFileIO.WriteXML(pDFOutPersonalNoDefineDataFileName, bfSaveFormModel))
            {
                ClassCommon.ShowErrorMessage(Common.GetLastErrorMesssage());
            }
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills the boxes from the loaded file, asking first when any saved form's version differs
        /// from the current one.
        /// </summary>
        private void button_ReUse_Click(object sender, EventArgs e)
        {
            bool versionMismatch = false;
            string savedVersion = "";
            string releaseVersion = bfModel.FormVersionNo;
            // Null versions are treated as empty, so two missing versions compare equal.
            if (string.IsNullOrEmpty(releaseVersion))
            {
                releaseVersion = "";
            }
            // The outer loop repeats the same scan; the first mismatch ends both loops, and its
            // savedVersion is the one shown in the prompt.
            for (int i = 0; i < bfSaveFormModel.Businessforms.Count; i++)
            {
                foreach (BformModel item in bfSaveFormModel.Businessforms)
                {
                    savedVersion = item.FormVersionNo;
                    if (string.IsNullOrEmpty(savedVersion))
                    {
                        savedVersion = "";
                    }
                    if (!savedVersion.Equals(releaseVersion))
                    {
                        versionMismatch = true;
                        break;
                    }
                }
                if (versionMismatch)
                {
                    break;
                }
            }
            // Any answer other than Yes cancels the reuse.
            if (versionMismatch && MessageBox.Show("帳票ドキュメントが一致していません。\nリリース時の帳票定義バージョン : " + releaseVersion + "\nユーザ保存時の帳票バージョン : " + savedVersion + "\n正しく値がセットされない場合がありますが、続行しますか？", "エラー情報表示画面", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) != DialogResult.Yes)
            {
                return;
            }
            // Values are matched by position; with several saved forms, later ones overwrite
            // earlier ones at the same index.
            for (int j = 0; j < bfSaveFormModel.Businessforms.Count; j++)
            {
                for (int k = 0; k < bfSaveFormModel.Businessforms[j].Ostr.Count; k++)
                {
                    // Stops at the shortest of the saved list, the model and the boxes, so a saved
                    // form with more fields than the current one does not run past the end.
                    if (k >= bfModel.Ostr.Count || k >= CtlTextBoxArray.Count)
                    {
                        break;
                    }
                    // Copy fields are skipped because the OK handler fills them from their source
                    // field.
                    if (bfSaveFormModel.Businessforms[j].Ostr[k].FieldCopyNo != 0)
                    {
                        continue;
                    }
                    string data = bfSaveFormModel.Businessforms[j].Ostr[k].Data;
                    // Clearing first means a null or empty saved value leaves an empty string
                    // rather than the old text.
                    bfModel.Ostr[k].Data = "";
                    CtlTextBoxArray[k].Text = "";
                    if (!string.IsNullOrEmpty(data))
                    {
                        bfModel.Ostr[k].Data = data;
                        CtlTextBoxArray[k].Text = data;
                    }
                }
            }
        }

        private void MynumberPDFOutAppendDataForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When checked, puts the admin number from the basic settings into every adminMyNumber
        /// box, hidden copies included; when unchecked, it clears them. The text reaches bfModel
        /// only when OK is clicked.
        /// </summary>
        private void checkBox_CoincidentOutput_CheckedChanged(object sender, EventArgs e)
        {
            string number = "";
            if (checkBox_CoincidentOutput.Checked)
            {
                number = Program.BscSet.PrCoNum;
            }
            for (int i = 0; i < bfModel.Ostr.Count; i++)
            {
                enumAttribType attribType = (enumAttribType)bfModel.Ostr[i].AttribType;
                if (attribType == enumAttribType.adminMyNumber)
                {
                    CtlTextBoxArray[i].Text = number;
                    CtlTextBoxArray[i].Focus();
                }
            }
        }
    }
}
