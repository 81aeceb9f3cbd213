namespace UCBioBSP.NET_UIDemoCS
{
    partial class Form1
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCapture = new System.Windows.Forms.Button();
            this.grbInvisibleType = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBkColorB = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBkColorR = new System.Windows.Forms.TextBox();
            this.txtBkColorG = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFpColorB = new System.Windows.Forms.TextBox();
            this.txtFpColorG = new System.Windows.Forms.TextBox();
            this.txtFpColorR = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ptbFingerPrint = new System.Windows.Forms.PictureBox();
            this.ckbUseExternalFPWindow = new System.Windows.Forms.CheckBox();
            this.rdbPopupType = new System.Windows.Forms.RadioButton();
            this.grbPopupType = new System.Windows.Forms.GroupBox();
            this.ckbNoTopMostWindow = new System.Windows.Forms.CheckBox();
            this.chbNoFingerprintImage = new System.Windows.Forms.CheckBox();
            this.rdbInvisibleType = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnEnroll = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCancelMsg = new System.Windows.Forms.TextBox();
            this.txtCaptionMsg = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chbL_Little = new System.Windows.Forms.CheckBox();
            this.chbL_Ring = new System.Windows.Forms.CheckBox();
            this.chbL_Middle = new System.Windows.Forms.CheckBox();
            this.chbL_Index = new System.Windows.Forms.CheckBox();
            this.chbL_Thumb = new System.Windows.Forms.CheckBox();
            this.chbR_Little = new System.Windows.Forms.CheckBox();
            this.chbR_Ring = new System.Windows.Forms.CheckBox();
            this.chbR_Middle = new System.Windows.Forms.CheckBox();
            this.chbR_Index = new System.Windows.Forms.CheckBox();
            this.chbR_Thumb = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chbNoTopMostWindow = new System.Windows.Forms.CheckBox();
            this.ckbNoWelcomPage = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.lblFinishResult = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lblImageQuality = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSetSkin = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.chbAutoDetect = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.grbInvisibleType.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbFingerPrint)).BeginInit();
            this.grbPopupType.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chbAutoDetect);
            this.groupBox1.Controls.Add(this.btnCapture);
            this.groupBox1.Controls.Add(this.grbInvisibleType);
            this.groupBox1.Controls.Add(this.rdbPopupType);
            this.groupBox1.Controls.Add(this.grbPopupType);
            this.groupBox1.Controls.Add(this.rdbInvisibleType);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(405, 352);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "1) Capture";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // btnCapture
            // 
            this.btnCapture.Location = new System.Drawing.Point(203, 298);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(173, 23);
            this.btnCapture.TabIndex = 2;
            this.btnCapture.Text = "Capture";
            this.btnCapture.UseVisualStyleBackColor = true;
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // grbInvisibleType
            // 
            this.grbInvisibleType.Controls.Add(this.groupBox3);
            this.grbInvisibleType.Controls.Add(this.groupBox2);
            this.grbInvisibleType.Controls.Add(this.ptbFingerPrint);
            this.grbInvisibleType.Controls.Add(this.ckbUseExternalFPWindow);
            this.grbInvisibleType.Location = new System.Drawing.Point(7, 112);
            this.grbInvisibleType.Name = "grbInvisibleType";
            this.grbInvisibleType.Size = new System.Drawing.Size(392, 177);
            this.grbInvisibleType.TabIndex = 1;
            this.grbInvisibleType.TabStop = false;
            this.grbInvisibleType.Text = "Window style for invisible";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.txtBkColorB);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.txtBkColorR);
            this.groupBox3.Controls.Add(this.txtBkColorG);
            this.groupBox3.Location = new System.Drawing.Point(285, 56);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(90, 105);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Bk Color";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "B:";
            // 
            // txtBkColorB
            // 
            this.txtBkColorB.Location = new System.Drawing.Point(29, 73);
            this.txtBkColorB.Name = "txtBkColorB";
            this.txtBkColorB.Size = new System.Drawing.Size(47, 21);
            this.txtBkColorB.TabIndex = 3;
            this.txtBkColorB.Text = "255";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "G:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "R:";
            // 
            // txtBkColorR
            // 
            this.txtBkColorR.Location = new System.Drawing.Point(29, 17);
            this.txtBkColorR.Name = "txtBkColorR";
            this.txtBkColorR.Size = new System.Drawing.Size(47, 21);
            this.txtBkColorR.TabIndex = 1;
            this.txtBkColorR.Text = "255";
            // 
            // txtBkColorG
            // 
            this.txtBkColorG.Location = new System.Drawing.Point(29, 45);
            this.txtBkColorG.Name = "txtBkColorG";
            this.txtBkColorG.Size = new System.Drawing.Size(47, 21);
            this.txtBkColorG.TabIndex = 2;
            this.txtBkColorG.Text = "255";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtFpColorB);
            this.groupBox2.Controls.Add(this.txtFpColorG);
            this.groupBox2.Controls.Add(this.txtFpColorR);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(188, 56);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(90, 105);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Fp Color";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "B:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "G:";
            // 
            // txtFpColorB
            // 
            this.txtFpColorB.Location = new System.Drawing.Point(30, 74);
            this.txtFpColorB.Name = "txtFpColorB";
            this.txtFpColorB.Size = new System.Drawing.Size(47, 21);
            this.txtFpColorB.TabIndex = 3;
            this.txtFpColorB.Text = "0";
            // 
            // txtFpColorG
            // 
            this.txtFpColorG.Location = new System.Drawing.Point(30, 46);
            this.txtFpColorG.Name = "txtFpColorG";
            this.txtFpColorG.Size = new System.Drawing.Size(47, 21);
            this.txtFpColorG.TabIndex = 2;
            this.txtFpColorG.Text = "0";
            // 
            // txtFpColorR
            // 
            this.txtFpColorR.Location = new System.Drawing.Point(30, 18);
            this.txtFpColorR.Name = "txtFpColorR";
            this.txtFpColorR.Size = new System.Drawing.Size(47, 21);
            this.txtFpColorR.TabIndex = 1;
            this.txtFpColorR.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "R:";
            // 
            // ptbFingerPrint
            // 
            this.ptbFingerPrint.Location = new System.Drawing.Point(43, 55);
            this.ptbFingerPrint.Name = "ptbFingerPrint";
            this.ptbFingerPrint.Size = new System.Drawing.Size(110, 103);
            this.ptbFingerPrint.TabIndex = 2;
            this.ptbFingerPrint.TabStop = false;
            // 
            // ckbUseExternalFPWindow
            // 
            this.ckbUseExternalFPWindow.AutoSize = true;
            this.ckbUseExternalFPWindow.Checked = true;
            this.ckbUseExternalFPWindow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbUseExternalFPWindow.Location = new System.Drawing.Point(15, 22);
            this.ckbUseExternalFPWindow.Name = "ckbUseExternalFPWindow";
            this.ckbUseExternalFPWindow.Size = new System.Drawing.Size(161, 16);
            this.ckbUseExternalFPWindow.TabIndex = 1;
            this.ckbUseExternalFPWindow.Text = "Use external Fp window";
            this.ckbUseExternalFPWindow.UseVisualStyleBackColor = true;
            // 
            // rdbPopupType
            // 
            this.rdbPopupType.AutoSize = true;
            this.rdbPopupType.Checked = true;
            this.rdbPopupType.Location = new System.Drawing.Point(12, 20);
            this.rdbPopupType.Name = "rdbPopupType";
            this.rdbPopupType.Size = new System.Drawing.Size(87, 16);
            this.rdbPopupType.TabIndex = 1;
            this.rdbPopupType.TabStop = true;
            this.rdbPopupType.Text = "Popup type";
            this.rdbPopupType.UseVisualStyleBackColor = true;
            this.rdbPopupType.CheckedChanged += new System.EventHandler(this.rdbPopupType_CheckedChanged);
            // 
            // grbPopupType
            // 
            this.grbPopupType.Controls.Add(this.ckbNoTopMostWindow);
            this.grbPopupType.Controls.Add(this.chbNoFingerprintImage);
            this.grbPopupType.Location = new System.Drawing.Point(6, 40);
            this.grbPopupType.Name = "grbPopupType";
            this.grbPopupType.Size = new System.Drawing.Size(393, 50);
            this.grbPopupType.TabIndex = 0;
            this.grbPopupType.TabStop = false;
            this.grbPopupType.Text = "Window style for popup";
            // 
            // ckbNoTopMostWindow
            // 
            this.ckbNoTopMostWindow.AutoSize = true;
            this.ckbNoTopMostWindow.Location = new System.Drawing.Point(221, 20);
            this.ckbNoTopMostWindow.Name = "ckbNoTopMostWindow";
            this.ckbNoTopMostWindow.Size = new System.Drawing.Size(141, 16);
            this.ckbNoTopMostWindow.TabIndex = 3;
            this.ckbNoTopMostWindow.Text = "No top most window";
            this.ckbNoTopMostWindow.UseVisualStyleBackColor = true;
            // 
            // chbNoFingerprintImage
            // 
            this.chbNoFingerprintImage.AutoSize = true;
            this.chbNoFingerprintImage.Location = new System.Drawing.Point(16, 20);
            this.chbNoFingerprintImage.Name = "chbNoFingerprintImage";
            this.chbNoFingerprintImage.Size = new System.Drawing.Size(138, 16);
            this.chbNoFingerprintImage.TabIndex = 2;
            this.chbNoFingerprintImage.Text = "No fingerprint image";
            this.chbNoFingerprintImage.UseVisualStyleBackColor = true;
            // 
            // rdbInvisibleType
            // 
            this.rdbInvisibleType.AutoSize = true;
            this.rdbInvisibleType.Location = new System.Drawing.Point(12, 96);
            this.rdbInvisibleType.Name = "rdbInvisibleType";
            this.rdbInvisibleType.Size = new System.Drawing.Size(97, 16);
            this.rdbInvisibleType.TabIndex = 0;
            this.rdbInvisibleType.TabStop = true;
            this.rdbInvisibleType.Text = "Invisible type";
            this.rdbInvisibleType.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnEnroll);
            this.groupBox4.Controls.Add(this.groupBox7);
            this.groupBox4.Controls.Add(this.groupBox6);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Location = new System.Drawing.Point(425, 13);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(451, 271);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "2) Enrollment";
            // 
            // btnEnroll
            // 
            this.btnEnroll.Location = new System.Drawing.Point(151, 240);
            this.btnEnroll.Name = "btnEnroll";
            this.btnEnroll.Size = new System.Drawing.Size(173, 23);
            this.btnEnroll.TabIndex = 3;
            this.btnEnroll.Text = "Enroll";
            this.btnEnroll.UseVisualStyleBackColor = true;
            this.btnEnroll.Click += new System.EventHandler(this.btnEnroll_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.label7);
            this.groupBox7.Controls.Add(this.txtCancelMsg);
            this.groupBox7.Controls.Add(this.txtCaptionMsg);
            this.groupBox7.Location = new System.Drawing.Point(6, 150);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(438, 84);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "User notification message";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "Cancel Msg:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "Caption Msg:";
            // 
            // txtCancelMsg
            // 
            this.txtCancelMsg.Location = new System.Drawing.Point(110, 49);
            this.txtCancelMsg.Name = "txtCancelMsg";
            this.txtCancelMsg.Size = new System.Drawing.Size(319, 21);
            this.txtCancelMsg.TabIndex = 1;
            // 
            // txtCaptionMsg
            // 
            this.txtCaptionMsg.Location = new System.Drawing.Point(110, 21);
            this.txtCaptionMsg.Name = "txtCaptionMsg";
            this.txtCaptionMsg.Size = new System.Drawing.Size(319, 21);
            this.txtCaptionMsg.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chbL_Little);
            this.groupBox6.Controls.Add(this.chbL_Ring);
            this.groupBox6.Controls.Add(this.chbL_Middle);
            this.groupBox6.Controls.Add(this.chbL_Index);
            this.groupBox6.Controls.Add(this.chbL_Thumb);
            this.groupBox6.Controls.Add(this.chbR_Little);
            this.groupBox6.Controls.Add(this.chbR_Ring);
            this.groupBox6.Controls.Add(this.chbR_Middle);
            this.groupBox6.Controls.Add(this.chbR_Index);
            this.groupBox6.Controls.Add(this.chbR_Thumb);
            this.groupBox6.Location = new System.Drawing.Point(6, 76);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(438, 71);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Select finger for enrollment";
            // 
            // chbL_Little
            // 
            this.chbL_Little.AutoSize = true;
            this.chbL_Little.Checked = true;
            this.chbL_Little.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbL_Little.Location = new System.Drawing.Point(366, 45);
            this.chbL_Little.Name = "chbL_Little";
            this.chbL_Little.Size = new System.Drawing.Size(63, 16);
            this.chbL_Little.TabIndex = 9;
            this.chbL_Little.Text = "L-Little";
            this.chbL_Little.UseVisualStyleBackColor = true;
            // 
            // chbL_Ring
            // 
            this.chbL_Ring.AutoSize = true;
            this.chbL_Ring.Checked = true;
            this.chbL_Ring.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbL_Ring.Location = new System.Drawing.Point(287, 43);
            this.chbL_Ring.Name = "chbL_Ring";
            this.chbL_Ring.Size = new System.Drawing.Size(62, 16);
            this.chbL_Ring.TabIndex = 8;
            this.chbL_Ring.Text = "L-Ring";
            this.chbL_Ring.UseVisualStyleBackColor = true;
            // 
            // chbL_Middle
            // 
            this.chbL_Middle.AutoSize = true;
            this.chbL_Middle.Checked = true;
            this.chbL_Middle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbL_Middle.Location = new System.Drawing.Point(195, 44);
            this.chbL_Middle.Name = "chbL_Middle";
            this.chbL_Middle.Size = new System.Drawing.Size(75, 16);
            this.chbL_Middle.TabIndex = 7;
            this.chbL_Middle.Text = "L-Middle";
            this.chbL_Middle.UseVisualStyleBackColor = true;
            // 
            // chbL_Index
            // 
            this.chbL_Index.AutoSize = true;
            this.chbL_Index.Checked = true;
            this.chbL_Index.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbL_Index.Location = new System.Drawing.Point(110, 44);
            this.chbL_Index.Name = "chbL_Index";
            this.chbL_Index.Size = new System.Drawing.Size(68, 16);
            this.chbL_Index.TabIndex = 6;
            this.chbL_Index.Text = "L-Index";
            this.chbL_Index.UseVisualStyleBackColor = true;
            // 
            // chbL_Thumb
            // 
            this.chbL_Thumb.AutoSize = true;
            this.chbL_Thumb.Checked = true;
            this.chbL_Thumb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbL_Thumb.Location = new System.Drawing.Point(16, 45);
            this.chbL_Thumb.Name = "chbL_Thumb";
            this.chbL_Thumb.Size = new System.Drawing.Size(77, 16);
            this.chbL_Thumb.TabIndex = 5;
            this.chbL_Thumb.Text = "L-Thumb";
            this.chbL_Thumb.UseVisualStyleBackColor = true;
            // 
            // chbR_Little
            // 
            this.chbR_Little.AutoSize = true;
            this.chbR_Little.Checked = true;
            this.chbR_Little.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbR_Little.Location = new System.Drawing.Point(366, 22);
            this.chbR_Little.Name = "chbR_Little";
            this.chbR_Little.Size = new System.Drawing.Size(64, 16);
            this.chbR_Little.TabIndex = 4;
            this.chbR_Little.Text = "R-Little";
            this.chbR_Little.UseVisualStyleBackColor = true;
            // 
            // chbR_Ring
            // 
            this.chbR_Ring.AutoSize = true;
            this.chbR_Ring.Checked = true;
            this.chbR_Ring.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbR_Ring.Location = new System.Drawing.Point(287, 21);
            this.chbR_Ring.Name = "chbR_Ring";
            this.chbR_Ring.Size = new System.Drawing.Size(63, 16);
            this.chbR_Ring.TabIndex = 3;
            this.chbR_Ring.Text = "R-Ring";
            this.chbR_Ring.UseVisualStyleBackColor = true;
            // 
            // chbR_Middle
            // 
            this.chbR_Middle.AutoSize = true;
            this.chbR_Middle.Checked = true;
            this.chbR_Middle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbR_Middle.Location = new System.Drawing.Point(195, 22);
            this.chbR_Middle.Name = "chbR_Middle";
            this.chbR_Middle.Size = new System.Drawing.Size(76, 16);
            this.chbR_Middle.TabIndex = 2;
            this.chbR_Middle.Text = "R-Middle";
            this.chbR_Middle.UseVisualStyleBackColor = true;
            // 
            // chbR_Index
            // 
            this.chbR_Index.AutoSize = true;
            this.chbR_Index.Checked = true;
            this.chbR_Index.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbR_Index.Location = new System.Drawing.Point(110, 22);
            this.chbR_Index.Name = "chbR_Index";
            this.chbR_Index.Size = new System.Drawing.Size(69, 16);
            this.chbR_Index.TabIndex = 1;
            this.chbR_Index.Text = "R-Index";
            this.chbR_Index.UseVisualStyleBackColor = true;
            // 
            // chbR_Thumb
            // 
            this.chbR_Thumb.AutoSize = true;
            this.chbR_Thumb.Checked = true;
            this.chbR_Thumb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbR_Thumb.Location = new System.Drawing.Point(16, 22);
            this.chbR_Thumb.Name = "chbR_Thumb";
            this.chbR_Thumb.Size = new System.Drawing.Size(78, 16);
            this.chbR_Thumb.TabIndex = 0;
            this.chbR_Thumb.Text = "R-Thumb";
            this.chbR_Thumb.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chbNoTopMostWindow);
            this.groupBox5.Controls.Add(this.ckbNoWelcomPage);
            this.groupBox5.Location = new System.Drawing.Point(6, 20);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(438, 50);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Window style for enrollment";
            // 
            // chbNoTopMostWindow
            // 
            this.chbNoTopMostWindow.AutoSize = true;
            this.chbNoTopMostWindow.Location = new System.Drawing.Point(215, 23);
            this.chbNoTopMostWindow.Name = "chbNoTopMostWindow";
            this.chbNoTopMostWindow.Size = new System.Drawing.Size(141, 16);
            this.chbNoTopMostWindow.TabIndex = 2;
            this.chbNoTopMostWindow.Text = "No top most window";
            this.chbNoTopMostWindow.UseVisualStyleBackColor = true;
            // 
            // ckbNoWelcomPage
            // 
            this.ckbNoWelcomPage.AutoSize = true;
            this.ckbNoWelcomPage.Location = new System.Drawing.Point(16, 23);
            this.ckbNoWelcomPage.Name = "ckbNoWelcomPage";
            this.ckbNoWelcomPage.Size = new System.Drawing.Size(121, 16);
            this.ckbNoWelcomPage.TabIndex = 1;
            this.ckbNoWelcomPage.Text = "No welcom page";
            this.ckbNoWelcomPage.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.groupBox10);
            this.groupBox8.Controls.Add(this.groupBox9);
            this.groupBox8.Location = new System.Drawing.Point(425, 290);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(451, 75);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "3) Callback notification";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.lblFinishResult);
            this.groupBox10.Controls.Add(this.label11);
            this.groupBox10.Location = new System.Drawing.Point(222, 21);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(222, 43);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Enroll & Finish Callback";
            // 
            // lblFinishResult
            // 
            this.lblFinishResult.AutoSize = true;
            this.lblFinishResult.Location = new System.Drawing.Point(103, 21);
            this.lblFinishResult.Name = "lblFinishResult";
            this.lblFinishResult.Size = new System.Drawing.Size(0, 12);
            this.lblFinishResult.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "Result(Status):";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.lblImageQuality);
            this.groupBox9.Controls.Add(this.label9);
            this.groupBox9.Location = new System.Drawing.Point(7, 21);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(209, 43);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Capture Callback";
            // 
            // lblImageQuality
            // 
            this.lblImageQuality.AutoSize = true;
            this.lblImageQuality.Location = new System.Drawing.Point(101, 21);
            this.lblImageQuality.Name = "lblImageQuality";
            this.lblImageQuality.Size = new System.Drawing.Size(0, 12);
            this.lblImageQuality.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "Image Quality:";
            // 
            // btnSetSkin
            // 
            this.btnSetSkin.Location = new System.Drawing.Point(678, 371);
            this.btnSetSkin.Name = "btnSetSkin";
            this.btnSetSkin.Size = new System.Drawing.Size(96, 23);
            this.btnSetSkin.TabIndex = 5;
            this.btnSetSkin.Text = "Set Skin";
            this.btnSetSkin.UseVisualStyleBackColor = true;
            this.btnSetSkin.Click += new System.EventHandler(this.btnSetSkin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(780, 371);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(96, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(13, 373);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(659, 21);
            this.txtStatus.TabIndex = 7;
            // 
            // chbAutoDetect
            // 
            this.chbAutoDetect.AutoSize = true;
            this.chbAutoDetect.Location = new System.Drawing.Point(34, 302);
            this.chbAutoDetect.Name = "chbAutoDetect";
            this.chbAutoDetect.Size = new System.Drawing.Size(84, 16);
            this.chbAutoDetect.TabIndex = 4;
            this.chbAutoDetect.Text = "AutoDetect";
            this.chbAutoDetect.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 402);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSetSkin);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form1";
            this.Text = "UCBioBSP_UIDemo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grbInvisibleType.ResumeLayout(false);
            this.grbInvisibleType.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbFingerPrint)).EndInit();
            this.grbPopupType.ResumeLayout(false);
            this.grbPopupType.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region variables

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grbPopupType;
        private System.Windows.Forms.RadioButton rdbPopupType;
        private System.Windows.Forms.GroupBox grbInvisibleType;
        private System.Windows.Forms.RadioButton rdbInvisibleType;
        private System.Windows.Forms.CheckBox chbNoFingerprintImage;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFpColorB;
        private System.Windows.Forms.TextBox txtFpColorG;
        private System.Windows.Forms.TextBox txtFpColorR;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox ptbFingerPrint;
        private System.Windows.Forms.CheckBox ckbUseExternalFPWindow;
        private System.Windows.Forms.CheckBox ckbNoTopMostWindow;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtBkColorB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtBkColorR;
        private System.Windows.Forms.TextBox txtBkColorG;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chbR_Thumb;
        private System.Windows.Forms.CheckBox chbNoTopMostWindow;
        private System.Windows.Forms.CheckBox ckbNoWelcomPage;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox chbL_Little;
        private System.Windows.Forms.CheckBox chbL_Ring;
        private System.Windows.Forms.CheckBox chbL_Middle;
        private System.Windows.Forms.CheckBox chbL_Index;
        private System.Windows.Forms.CheckBox chbL_Thumb;
        private System.Windows.Forms.CheckBox chbR_Little;
        private System.Windows.Forms.CheckBox chbR_Ring;
        private System.Windows.Forms.CheckBox chbR_Middle;
        private System.Windows.Forms.CheckBox chbR_Index;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtCancelMsg;
        private System.Windows.Forms.TextBox txtCaptionMsg;
        private System.Windows.Forms.Button btnCapture;
        private System.Windows.Forms.Button btnEnroll;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label lblFinishResult;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label lblImageQuality;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnSetSkin;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.CheckBox chbAutoDetect;
        #endregion

    }
}
