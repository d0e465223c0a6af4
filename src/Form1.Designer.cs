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
            this.txtInputPash = new System.Windows.Forms.TextBox();
            this.txtOutputPash = new System.Windows.Forms.TextBox();
            this.lbInPutPash = new System.Windows.Forms.Label();
            this.lbOutPutPush = new System.Windows.Forms.Label();
            this.btnOutputPash = new System.Windows.Forms.Button();
            this.btnGo = new System.Windows.Forms.Button();
            this.btnImputPash = new System.Windows.Forms.Button();
            this.btnReadFile = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // txtInputPash
            // 
            this.txtInputPash.Font = new System.Drawing.Font("MS UI Gothic", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtInputPash.Location = new System.Drawing.Point(116, 30);
            this.txtInputPash.Margin = new System.Windows.Forms.Padding(2);
            this.txtInputPash.Name = "txtInputPash";
            this.txtInputPash.Size = new System.Drawing.Size(469, 25);
            this.txtInputPash.TabIndex = 0;
            // 
            // txtOutputPash
            // 
            this.txtOutputPash.Font = new System.Drawing.Font("MS UI Gothic", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOutputPash.Location = new System.Drawing.Point(116, 483);
            this.txtOutputPash.Margin = new System.Windows.Forms.Padding(2);
            this.txtOutputPash.Name = "txtOutputPash";
            this.txtOutputPash.Size = new System.Drawing.Size(469, 25);
            this.txtOutputPash.TabIndex = 3;
            // 
            // lbInPutPash
            // 
            this.lbInPutPash.AutoSize = true;
            this.lbInPutPash.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbInPutPash.ForeColor = System.Drawing.Color.White;
            this.lbInPutPash.Location = new System.Drawing.Point(9, 35);
            this.lbInPutPash.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInPutPash.Name = "lbInPutPash";
            this.lbInPutPash.Size = new System.Drawing.Size(105, 20);
            this.lbInPutPash.TabIndex = 4;
            this.lbInPutPash.Text = "入力ファイル";
            // 
            // lbOutPutPush
            // 
            this.lbOutPutPush.AutoSize = true;
            this.lbOutPutPush.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbOutPutPush.ForeColor = System.Drawing.Color.White;
            this.lbOutPutPush.Location = new System.Drawing.Point(9, 488);
            this.lbOutPutPush.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbOutPutPush.Name = "lbOutPutPush";
            this.lbOutPutPush.Size = new System.Drawing.Size(106, 20);
            this.lbOutPutPush.TabIndex = 8;
            this.lbOutPutPush.Text = "出力フォルダ";
            // 
            // btnOutputPash
            // 
            this.btnOutputPash.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOutputPash.ForeColor = System.Drawing.Color.White;
            this.btnOutputPash.Location = new System.Drawing.Point(589, 481);
            this.btnOutputPash.Margin = new System.Windows.Forms.Padding(2);
            this.btnOutputPash.Name = "btnOutputPash";
            this.btnOutputPash.Size = new System.Drawing.Size(64, 34);
            this.btnOutputPash.TabIndex = 10;
            this.btnOutputPash.Text = "参照";
            this.btnOutputPash.UseVisualStyleBackColor = true;
            this.btnOutputPash.Click += new System.EventHandler(this.btnOutputPash_Click);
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
            // btnImputPash
            // 
            this.btnImputPash.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnImputPash.ForeColor = System.Drawing.Color.White;
            this.btnImputPash.Location = new System.Drawing.Point(589, 28);
            this.btnImputPash.Margin = new System.Windows.Forms.Padding(2);
            this.btnImputPash.Name = "btnImputPash";
            this.btnImputPash.Size = new System.Drawing.Size(64, 34);
            this.btnImputPash.TabIndex = 12;
            this.btnImputPash.Text = "参照";
            this.btnImputPash.UseVisualStyleBackColor = true;
            this.btnImputPash.Click += new System.EventHandler(this.btnImputPash_Click);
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
            this.Controls.Add(this.btnImputPash);
            this.Controls.Add(this.btnGo);
            this.Controls.Add(this.btnOutputPash);
            this.Controls.Add(this.lbOutPutPush);
            this.Controls.Add(this.lbInPutPash);
            this.Controls.Add(this.txtOutputPash);
            this.Controls.Add(this.txtInputPash);
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Form1";
            this.Text = "dataSplit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox txtInputPash;
        private System.Windows.Forms.TextBox txtOutputPash;
        private System.Windows.Forms.Label lbInPutPash;
        private System.Windows.Forms.Label lbOutPutPush;
        private System.Windows.Forms.Button btnOutputPash;
        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.Button btnImputPash;
        private System.Windows.Forms.Button btnReadFile;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
