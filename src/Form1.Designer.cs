namespace dataSplit
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region フォーム・デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtInputPath = new System.Windows.Forms.TextBox();
            this.txtOutputPath = new System.Windows.Forms.TextBox();
            this.lbInputPath = new System.Windows.Forms.Label();
            this.lbOutputPath = new System.Windows.Forms.Label();
            this.btnOutputPath = new System.Windows.Forms.Button();
            this.btnGo = new System.Windows.Forms.Button();
            this.btnInputPath = new System.Windows.Forms.Button();
            this.btnReadFile = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // txtInputPath
            // 
            this.txtInputPath.Font = new System.Drawing.Font("MS UI Gothic", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtInputPath.Location = new System.Drawing.Point(116, 30);
            this.txtInputPath.Margin = new System.Windows.Forms.Padding(2);
            this.txtInputPath.Name = "txtInputPath";
            this.txtInputPath.Size = new System.Drawing.Size(469, 25);
            this.txtInputPath.TabIndex = 0;
            // 
            // txtOutputPath
            // 
            this.txtOutputPath.Font = new System.Drawing.Font("MS UI Gothic", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOutputPath.Location = new System.Drawing.Point(116, 483);
            this.txtOutputPath.Margin = new System.Windows.Forms.Padding(2);
            this.txtOutputPath.Name = "txtOutputPath";
            this.txtOutputPath.Size = new System.Drawing.Size(469, 25);
            this.txtOutputPath.TabIndex = 3;
            // 
            // lbInputPath
            // 
            this.lbInputPath.AutoSize = true;
            this.lbInputPath.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbInputPath.ForeColor = System.Drawing.Color.White;
            this.lbInputPath.Location = new System.Drawing.Point(9, 35);
            this.lbInputPath.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInputPath.Name = "lbInputPath";
            this.lbInputPath.Size = new System.Drawing.Size(105, 20);
            this.lbInputPath.TabIndex = 4;
            this.lbInputPath.Text = "入力ファイル";
            // 
            // lbOutputPath
            // 
            this.lbOutputPath.AutoSize = true;
            this.lbOutputPath.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbOutputPath.ForeColor = System.Drawing.Color.White;
            this.lbOutputPath.Location = new System.Drawing.Point(9, 488);
            this.lbOutputPath.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbOutputPath.Name = "lbOutputPath";
            this.lbOutputPath.Size = new System.Drawing.Size(106, 20);
            this.lbOutputPath.TabIndex = 8;
            this.lbOutputPath.Text = "出力フォルダ";
            // 
            // btnOutputPath
            // 
            this.btnOutputPath.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOutputPath.ForeColor = System.Drawing.Color.White;
            this.btnOutputPath.Location = new System.Drawing.Point(589, 481);
            this.btnOutputPath.Margin = new System.Windows.Forms.Padding(2);
            this.btnOutputPath.Name = "btnOutputPath";
            this.btnOutputPath.Size = new System.Drawing.Size(64, 34);
            this.btnOutputPath.TabIndex = 10;
            this.btnOutputPath.Text = "参照";
            this.btnOutputPath.UseVisualStyleBackColor = true;
            this.btnOutputPath.Click += new System.EventHandler(this.btnOutputPath_Click);
            // 
            // btnGo
            // 
            this.btnGo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(191)))), ((int)(((byte)(69)))));
            this.btnGo.Font = new System.Drawing.Font("MS UI Gothic", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnGo.ForeColor = System.Drawing.Color.White;
            this.btnGo.Location = new System.Drawing.Point(9, 537);
            this.btnGo.Margin = new System.Windows.Forms.Padding(2);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(644, 56);
            this.btnGo.TabIndex = 11;
            this.btnGo.Text = "GO!";
            this.btnGo.UseVisualStyleBackColor = false;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            this.btnGo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGo_MouseDown);
            this.btnGo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btnGo_PreviewKeyDown);
            // 
            // btnInputPath
            // 
            this.btnInputPath.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnInputPath.ForeColor = System.Drawing.Color.White;
            this.btnInputPath.Location = new System.Drawing.Point(589, 28);
            this.btnInputPath.Margin = new System.Windows.Forms.Padding(2);
            this.btnInputPath.Name = "btnInputPath";
            this.btnInputPath.Size = new System.Drawing.Size(64, 34);
            this.btnInputPath.TabIndex = 12;
            this.btnInputPath.Text = "参照";
            this.btnInputPath.UseVisualStyleBackColor = true;
            this.btnInputPath.Click += new System.EventHandler(this.btnInputPath_Click);
            // 
            // btnReadFile
            // 
            this.btnReadFile.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReadFile.ForeColor = System.Drawing.Color.White;
            this.btnReadFile.Location = new System.Drawing.Point(10, 66);
            this.btnReadFile.Margin = new System.Windows.Forms.Padding(2);
            this.btnReadFile.Name = "btnReadFile";
            this.btnReadFile.Size = new System.Drawing.Size(106, 34);
            this.btnReadFile.TabIndex = 13;
            this.btnReadFile.Text = "読み込み";
            this.btnReadFile.UseVisualStyleBackColor = true;
            this.btnReadFile.Click += new System.EventHandler(this.btnReadFile_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(13, 106);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(640, 370);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(662, 602);
            this.Controls.Add(this.btnReadFile);
            this.Controls.Add(this.btnInputPath);
            this.Controls.Add(this.btnGo);
            this.Controls.Add(this.btnOutputPath);
            this.Controls.Add(this.lbOutputPath);
            this.Controls.Add(this.lbInputPath);
            this.Controls.Add(this.txtOutputPath);
            this.Controls.Add(this.txtInputPath);
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Form1";
            this.Text = "dataSplit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox txtInputPath;
        private System.Windows.Forms.TextBox txtOutputPath;
        private System.Windows.Forms.Label lbInputPath;
        private System.Windows.Forms.Label lbOutputPath;
        private System.Windows.Forms.Button btnOutputPath;
        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.Button btnInputPath;
        private System.Windows.Forms.Button btnReadFile;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
