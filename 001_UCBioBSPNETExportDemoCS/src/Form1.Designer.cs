namespace UCBioBSP.NET_ExportDemoCS
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.rdbExportISO600 = new System.Windows.Forms.RadioButton();
            this.rdbExportISO500 = new System.Windows.Forms.RadioButton();
            this.rdbExport256 = new System.Windows.Forms.RadioButton();
            this.rdbExport320 = new System.Windows.Forms.RadioButton();
            this.rdbExport800 = new System.Windows.Forms.RadioButton();
            this.rdbExport400 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.rdbImportISO600 = new System.Windows.Forms.RadioButton();
            this.rdbImportISO500 = new System.Windows.Forms.RadioButton();
            this.rdbImport256 = new System.Windows.Forms.RadioButton();
            this.rdbImport320 = new System.Windows.Forms.RadioButton();
            this.rdbImport800 = new System.Windows.Forms.RadioButton();
            this.rdbImport400 = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnExport);
            this.groupBox1.Controls.Add(this.rdbExportISO600);
            this.groupBox1.Controls.Add(this.rdbExportISO500);
            this.groupBox1.Controls.Add(this.rdbExport256);
            this.groupBox1.Controls.Add(this.rdbExport320);
            this.groupBox1.Controls.Add(this.rdbExport800);
            this.groupBox1.Controls.Add(this.rdbExport400);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(219, 228);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "1) Export to...";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(45, 192);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(129, 23);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "Capture && Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // rdbExportISO600
            // 
            this.rdbExportISO600.AutoSize = true;
            this.rdbExportISO600.Location = new System.Drawing.Point(18, 137);
            this.rdbExportISO600.Name = "rdbExportISO600";
            this.rdbExportISO600.Size = new System.Drawing.Size(154, 16);
            this.rdbExportISO600.TabIndex = 0;
            this.rdbExportISO600.Text = "ISO Standard 600 bytes";
            this.rdbExportISO600.UseVisualStyleBackColor = true;
            // 
            // rdbExportISO500
            // 
            this.rdbExportISO500.AutoSize = true;
            this.rdbExportISO500.Location = new System.Drawing.Point(18, 115);
            this.rdbExportISO500.Name = "rdbExportISO500";
            this.rdbExportISO500.Size = new System.Drawing.Size(154, 16);
            this.rdbExportISO500.TabIndex = 0;
            this.rdbExportISO500.Text = "ISO Standard 500 bytes";
            this.rdbExportISO500.UseVisualStyleBackColor = true;
            // 
            // rdbExport256
            // 
            this.rdbExport256.AutoSize = true;
            this.rdbExport256.Location = new System.Drawing.Point(18, 93);
            this.rdbExport256.Name = "rdbExport256";
            this.rdbExport256.Size = new System.Drawing.Size(133, 16);
            this.rdbExport256.TabIndex = 0;
            this.rdbExport256.Text = "256 bytes Template\r\n";
            this.rdbExport256.UseVisualStyleBackColor = true;
            // 
            // rdbExport320
            // 
            this.rdbExport320.AutoSize = true;
            this.rdbExport320.Location = new System.Drawing.Point(18, 71);
            this.rdbExport320.Name = "rdbExport320";
            this.rdbExport320.Size = new System.Drawing.Size(133, 16);
            this.rdbExport320.TabIndex = 0;
            this.rdbExport320.Text = "320 bytes Template\r\n";
            this.rdbExport320.UseVisualStyleBackColor = true;
            // 
            // rdbExport800
            // 
            this.rdbExport800.AutoSize = true;
            this.rdbExport800.Location = new System.Drawing.Point(18, 49);
            this.rdbExport800.Name = "rdbExport800";
            this.rdbExport800.Size = new System.Drawing.Size(133, 16);
            this.rdbExport800.TabIndex = 0;
            this.rdbExport800.Text = "800 bytes Template\r\n";
            this.rdbExport800.UseVisualStyleBackColor = true;
            // 
            // rdbExport400
            // 
            this.rdbExport400.AutoSize = true;
            this.rdbExport400.Checked = true;
            this.rdbExport400.Location = new System.Drawing.Point(18, 29);
            this.rdbExport400.Name = "rdbExport400";
            this.rdbExport400.Size = new System.Drawing.Size(133, 16);
            this.rdbExport400.TabIndex = 0;
            this.rdbExport400.TabStop = true;
            this.rdbExport400.Text = "400 bytes Template";
            this.rdbExport400.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnImport);
            this.groupBox2.Controls.Add(this.rdbImportISO600);
            this.groupBox2.Controls.Add(this.rdbImportISO500);
            this.groupBox2.Controls.Add(this.rdbImport256);
            this.groupBox2.Controls.Add(this.rdbImport320);
            this.groupBox2.Controls.Add(this.rdbImport800);
            this.groupBox2.Controls.Add(this.rdbImport400);
            this.groupBox2.Location = new System.Drawing.Point(237, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(219, 228);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "2) Import from...";
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(46, 192);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(129, 23);
            this.btnImport.TabIndex = 1;
            this.btnImport.Text = "Import && Verigy";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // rdbImportISO600
            // 
            this.rdbImportISO600.AutoSize = true;
            this.rdbImportISO600.Location = new System.Drawing.Point(18, 138);
            this.rdbImportISO600.Name = "rdbImportISO600";
            this.rdbImportISO600.Size = new System.Drawing.Size(154, 16);
            this.rdbImportISO600.TabIndex = 0;
            this.rdbImportISO600.Text = "ISO Standard 600 bytes";
            this.rdbImportISO600.UseVisualStyleBackColor = true;
            // 
            // rdbImportISO500
            // 
            this.rdbImportISO500.AutoSize = true;
            this.rdbImportISO500.Location = new System.Drawing.Point(18, 116);
            this.rdbImportISO500.Name = "rdbImportISO500";
            this.rdbImportISO500.Size = new System.Drawing.Size(154, 16);
            this.rdbImportISO500.TabIndex = 0;
            this.rdbImportISO500.Text = "ISO Standard 500 bytes";
            this.rdbImportISO500.UseVisualStyleBackColor = true;
            // 
            // rdbImport256
            // 
            this.rdbImport256.AutoSize = true;
            this.rdbImport256.Location = new System.Drawing.Point(18, 94);
            this.rdbImport256.Name = "rdbImport256";
            this.rdbImport256.Size = new System.Drawing.Size(133, 16);
            this.rdbImport256.TabIndex = 0;
            this.rdbImport256.Text = "256 bytes Template";
            this.rdbImport256.UseVisualStyleBackColor = true;
            // 
            // rdbImport320
            // 
            this.rdbImport320.AutoSize = true;
            this.rdbImport320.Location = new System.Drawing.Point(18, 72);
            this.rdbImport320.Name = "rdbImport320";
            this.rdbImport320.Size = new System.Drawing.Size(133, 16);
            this.rdbImport320.TabIndex = 0;
            this.rdbImport320.Text = "320 bytes Template";
            this.rdbImport320.UseVisualStyleBackColor = true;
            // 
            // rdbImport800
            // 
            this.rdbImport800.AutoSize = true;
            this.rdbImport800.Location = new System.Drawing.Point(18, 50);
            this.rdbImport800.Name = "rdbImport800";
            this.rdbImport800.Size = new System.Drawing.Size(133, 16);
            this.rdbImport800.TabIndex = 0;
            this.rdbImport800.Text = "800 bytes Template";
            this.rdbImport800.UseVisualStyleBackColor = true;
            // 
            // rdbImport400
            // 
            this.rdbImport400.AutoSize = true;
            this.rdbImport400.Checked = true;
            this.rdbImport400.Location = new System.Drawing.Point(18, 29);
            this.rdbImport400.Name = "rdbImport400";
            this.rdbImport400.Size = new System.Drawing.Size(133, 16);
            this.rdbImport400.TabIndex = 0;
            this.rdbImport400.TabStop = true;
            this.rdbImport400.Text = "400 bytes Template";
            this.rdbImport400.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(358, 246);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(98, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(75, 251);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(52, 12);
            this.lblStatus.TabIndex = 3;
            this.lblStatus.Text = "[Result]";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 251);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "Message:";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 274);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form1";
            this.Text = "UCBioBSP_ExportDemo";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdbExport800;
        private System.Windows.Forms.RadioButton rdbExport400;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.RadioButton rdbExportISO600;
        private System.Windows.Forms.RadioButton rdbExportISO500;
        private System.Windows.Forms.RadioButton rdbExport256;
        private System.Windows.Forms.RadioButton rdbExport320;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.RadioButton rdbImportISO600;
        private System.Windows.Forms.RadioButton rdbImportISO500;
        private System.Windows.Forms.RadioButton rdbImport256;
        private System.Windows.Forms.RadioButton rdbImport320;
        private System.Windows.Forms.RadioButton rdbImport800;
        private System.Windows.Forms.RadioButton rdbImport400;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label label1;
    }
}
