/*
 * Builds one row of the settings list: a title label and three mutually exclusive modes for that
 * item. Choosing the condition mode enables the match text box, and leaving it disables and clears
 * it. Choosing the file-output mode enables a numbered dropdown sized by the owning form's
 * getNumber(), and leaving it resets the dropdown to "-". The owning form reads the results
 * through the Get methods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dataSplit
{
    public partial class CheckItem : UserControl
    {
        Form1 fm;
        public CheckItem(string textTitle, Form1 fm1)
        {
            InitializeComponent();
            tbMatch.Enabled = false;
            lbText.Text = textTitle;
            rbOutCutFile.Font = new Font("メイリオ", 12, FontStyle.Bold);
            rbOutOfFile.Font = new Font("メイリオ", 12, FontStyle.Bold);
            rbConditions.Font = new Font("メイリオ", 12, FontStyle.Bold);
            lbText.Font = new Font("メイリオ", 10, FontStyle.Bold);
            fm = fm1;

            // DropDownList limits the text to listed entries, so GetCmbText returns "-" or one of
            // the numbers.
            cmbPullDown.DropDownStyle = ComboBoxStyle.DropDownList;

            // Checking this raises rbOutOfFile_CheckedChanged, which enables the dropdown as the
            // starting mode.
            rbOutOfFile.Checked = true;
            cmbPullDown.Items.Add("-");
            // After "-", the entries run from 1 to getNumber()+1. For example, a getNumber() of 3
            // gives "-", 1, 2, 3, 4.
            for (int i = -1; i < fm.getNumber(); i++)
            {
                cmbPullDown.Items.Add(i + 2);
            }
            cmbPullDown.SelectedIndex = 0;
            
        }

        private void rbConditions_CheckedChanged(object sender, EventArgs e)
        {

            if (rbConditions.Checked)
            {
                tbMatch.Enabled = true;
            }
            else
            {
                tbMatch.Enabled = false;
                tbMatch.Text = "";
            }
        }

        private void rbOutOfFile_CheckedChanged(object sender, EventArgs e)
        {
            if (rbOutOfFile.Checked)
            {
                cmbPullDown.Enabled = true;
            }
            else {
                cmbPullDown.Enabled = false;
                cmbPullDown.SelectedIndex = 0;
            }
        }

        public bool GetRbMatch()
        {
            return rbConditions.Checked;
        }

        public bool GetRbOutOfFile()
        {
            return rbOutOfFile.Checked;
        }
        public bool GetRbOutCutFile()
        {
            return rbOutCutFile.Checked;
        }
        public string GetTbText()
        {
            return tbMatch.Text;
        }

        public string GetLbText()
        {
            return lbText.Text;
        }

        public string GetCmbText()
        {
            return cmbPullDown.Text;
        }

        private void cmbPullDown_Click(object sender, EventArgs e)
        {
            // The list is rebuilt on every click so it follows the form's current count. Clearing
            // drops the earlier selection.
            cmbPullDown.Items.Clear();
            cmbPullDown.Items.Add("-");
            for (int i = -1; i < fm.getNumber(); i++)
            {
                cmbPullDown.Items.Add(i + 2);
            }
        }

        private void cmbPullDown_TextChanged(object sender, EventArgs e)
        {
            // With no item selected, fall back to the "-" entry.
            if (cmbPullDown.SelectedIndex == -1)
            {
                cmbPullDown.SelectedIndex = 0;
            }
        }

        private void CheckItem_Load(object sender, EventArgs e)
        {

        }
    }
}
