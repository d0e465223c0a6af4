namespace dataSplit
{
    partial class CheckItem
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

        private void InitializeComponent()
        {
            this.tbMatch = new System.Windows.Forms.TextBox();
            this.lbText = new System.Windows.Forms.Label();
            this.rbOutCutFile = new System.Windows.Forms.RadioButton();
            this.rbOutOfFile = new System.Windows.Forms.RadioButton();
            this.rbConditions = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbPullDown = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbMatch
            // 
            this.tbMatch.Location = new System.Drawing.Point(518, 7);
            this.tbMatch.Margin = new System.Windows.Forms.Padding(2);
            this.tbMatch.Name = "tbMatch";
            this.tbMatch.Size = new System.Drawing.Size(95, 19);
            this.tbMatch.TabIndex = 1;
            // 
            // lbText
            // 
            this.lbText.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbText.ForeColor = System.Drawing.Color.White;
            this.lbText.Location = new System.Drawing.Point(2, 6);
            this.lbText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbText.Name = "lbText";
            this.lbText.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbText.Size = new System.Drawing.Size(107, 18);
            this.lbText.TabIndex = 5;
            this.lbText.Text = "test";
            this.lbText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbOutCutFile
            // 
            this.rbOutCutFile.AutoSize = true;
            this.rbOutCutFile.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbOutCutFile.ForeColor = System.Drawing.Color.White;
            this.rbOutCutFile.Location = new System.Drawing.Point(2, 2);
            this.rbOutCutFile.Margin = new System.Windows.Forms.Padding(2);
            this.rbOutCutFile.Name = "rbOutCutFile";
            this.rbOutCutFile.Size = new System.Drawing.Size(116, 20);
            this.rbOutCutFile.TabIndex = 2;
            this.rbOutCutFile.TabStop = true;
            this.rbOutCutFile.Text = "ファイルに分割";
            this.rbOutCutFile.UseVisualStyleBackColor = true;
            // 
            // rbOutOfFile
            // 
            this.rbOutOfFile.AutoSize = true;
            this.rbOutOfFile.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbOutOfFile.ForeColor = System.Drawing.Color.White;
            this.rbOutOfFile.Location = new System.Drawing.Point(145, 3);
            this.rbOutOfFile.Margin = new System.Windows.Forms.Padding(2);
            this.rbOutOfFile.Name = "rbOutOfFile";
            this.rbOutOfFile.Size = new System.Drawing.Size(116, 20);
            this.rbOutOfFile.TabIndex = 3;
            this.rbOutOfFile.TabStop = true;
            this.rbOutOfFile.Text = "ファイルに出力";
            this.rbOutOfFile.UseVisualStyleBackColor = true;
            this.rbOutOfFile.CheckedChanged += new System.EventHandler(this.rbOutOfFile_CheckedChanged);
            // 
            // rbConditions
            // 
            this.rbConditions.AutoSize = true;
            this.rbConditions.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbConditions.ForeColor = System.Drawing.Color.White;
            this.rbConditions.Location = new System.Drawing.Point(341, 3);
            this.rbConditions.Margin = new System.Windows.Forms.Padding(2);
            this.rbConditions.Name = "rbConditions";
            this.rbConditions.Size = new System.Drawing.Size(58, 20);
            this.rbConditions.TabIndex = 4;
            this.rbConditions.TabStop = true;
            this.rbConditions.Text = "条件";
            this.rbConditions.UseVisualStyleBackColor = true;
            this.rbConditions.CheckedChanged += new System.EventHandler(this.rbConditions_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbPullDown);
            this.panel1.Controls.Add(this.rbConditions);
            this.panel1.Controls.Add(this.rbOutOfFile);
            this.panel1.Controls.Add(this.rbOutCutFile);
            this.panel1.Location = new System.Drawing.Point(113, 3);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(401, 30);
            this.panel1.TabIndex = 6;
            // 
            // cmbPullDown
            // 
            this.cmbPullDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbPullDown.FormattingEnabled = true;
            this.cmbPullDown.Location = new System.Drawing.Point(294, 1);
            this.cmbPullDown.Name = "cmbPullDown";
            this.cmbPullDown.Size = new System.Drawing.Size(40, 24);
            this.cmbPullDown.TabIndex = 7;
            this.cmbPullDown.Text = "12";
            this.cmbPullDown.TextChanged += new System.EventHandler(this.cmbPullDown_TextChanged);
            this.cmbPullDown.Click += new System.EventHandler(this.cmbPullDown_Click);
            // 
            // CheckItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbText);
            this.Controls.Add(this.tbMatch);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "CheckItem";
            this.Size = new System.Drawing.Size(618, 34);
            this.Load += new System.EventHandler(this.CheckItem_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox tbMatch;
        private System.Windows.Forms.Label lbText;
        private System.Windows.Forms.RadioButton rbOutCutFile;
        private System.Windows.Forms.RadioButton rbOutOfFile;
        private System.Windows.Forms.RadioButton rbConditions;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbPullDown;
    }
}
