/*
 * A Windows Forms window that drives a smart-card reader through the UCBioAPI SDK. It lists the
 * readers, opens the one picked, switches the RF field, reads the card serial, and reads or writes
 * one 16-byte block using a 6-byte key. On load the form shows the SDK version and fills the
 * device combo. Picking an entry closes the previous device, opens the new one and stores its ID
 * in m_nLastOpenedDeviceID; every card handler checks this ID first. The block buttons work only
 * after a successful RF power-on, and closing the form closes the last device that was opened.
 */
namespace UCBioBSP.NET_SmartCardDemoCS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using UNIONCOMM.SDK.UCBioBSP;

    /// <summary>
    /// Key and block bytes are typed as two-digit hex into separate text boxes. Sector and block
    /// numbers are typed as decimal.
    /// </summary>
    public class Form1 : Form
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        private TextBox txtSerial;
        private Button btnReadSerial;
        private Button btnRFPowerOff;
        private Button btnRFPowerOn;
        private ComboBox cmbDevice;
        private Label label1;
        private Button btnReadBlock;
        private Button btnWriteBlock;
        private GroupBox groupBox2;
        private TextBox txtKeyB6;
        private TextBox txtKeyA6;
        private TextBox txtKeyB5;
        private TextBox txtKeyA5;
        private TextBox txtKeyB4;
        private TextBox txtKeyA4;
        private TextBox txtKeyB3;
        private TextBox txtKeyA3;
        private TextBox txtKeyB2;
        private TextBox txtKeyA2;
        private TextBox txtKeyB1;
        private TextBox txtKeyA1;
        private RadioButton rdbUseKeyB;
        private RadioButton rdbUseKeyA;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private TextBox txtSector;
        private Label label3;
        private TextBox txtBlock;
        private Label label2;
        private TextBox txtBlockData6;
        private TextBox txtBlockData5;
        private TextBox txtBlockData4;
        private TextBox txtBlockData3;
        private TextBox txtBlockData14;
        private TextBox txtBlockData13;
        private TextBox txtBlockData12;
        private TextBox txtBlockData11;
        private TextBox txtBlockData10;
        private TextBox txtBlockData9;
        private TextBox txtBlockData8;
        private TextBox txtBlockData7;
        private TextBox txtBlockData2;
        private TextBox txtBlockData16;
        private TextBox txtBlockData15;
        private TextBox txtBlockData1;
        private Button btnOK;
        /// <summary>
        /// Maps each combo-box position to the device ID opened for it. EnumDeviceList fills it in
        /// the same order as the combo items, so the keys always match SelectedIndex.
        /// </summary>
        private Dictionary<int, short> m_deviceIDList;
        private UCBioAPI m_UCBioAPI;
        /// <summary>
        /// Zero means no device is open. Only the device combo handler changes it, and the card
        /// handlers do nothing while it is zero.
        /// </summary>
        private short m_nLastOpenedDeviceID;
        /// <summary>
        /// Built on the same m_UCBioAPI instance that opens and closes devices.
        /// </summary>
        private UCBioAPI.SmartCard m_SmartCard;

        /// <summary>
        /// m_SmartCard needs m_UCBioAPI to exist, so the order of these two lines matters.
        /// </summary>
        public Form1()
        {
            this.InitializeComponent();
            this.m_UCBioAPI = new UCBioAPI();
            this.m_SmartCard = new UCBioAPI.SmartCard(this.m_UCBioAPI);
            this.m_deviceIDList = new Dictionary<int, short>();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Convert.ToByte without a base parses decimal, so a sector such as "256" or "x" throws
        /// before any card call. The key comes from whichever radio button is checked.
        /// </summary>
        private void btnReadBlock_Click(object sender, EventArgs e)
        {
            if (this.m_nLastOpenedDeviceID != 0)
            {
                byte sector = Convert.ToByte(this.txtSector.Text);
                byte block = Convert.ToByte(this.txtBlock.Text);
                byte[] key = null;
                UCBioAPI.SmartCard.AUTH_MODE authMode = this.GetAuthModeAndKey(out key);
                byte[] data = null;
                uint retVal = this.m_SmartCard.ReadBlock(sector, block, out data, key, authMode, UCBioAPI.SmartCard.LED_MODE.LED_ON);
                // On failure, all 16 boxes show "00". On success they are filled only if at least
                // 16 bytes came back; a shorter result leaves the boxes as they were, and bytes
                // past the 16th are ignored.
                if (retVal != UCBioAPI.Error.NO_ERROR)
                {
                    this.DisplayError("Failed to execute!", retVal);
                    this.txtBlockData1.Text = string.Format("{0:X2}", 0);
                    this.txtBlockData2.Text = string.Format("{0:X2}", 0);
                    this.txtBlockData3.Text = string.Format("{0:X2}", 0);
                    this.txtBlockData4.Text = string.Format("{0:X2}", 0);
                    this.txtBlockData5.Text = string.Format("{0:X2}", 0);
                    this.txtBlockData6.Text = string.Format("{0:X2}", 0);
                    this.txtBlockData7.Text = string.Format("{0:X2}", 0);
                    this.txtBlockData8.Text = string.Format("{0:X2}", 0);
                    this.txtBlockData9.Text = string.Format("{0:X2}", 0);
                    this.txtBlockData10.Text = string.Format("{0:X2}", 0);
                    this.txtBlockData11.Text = string.Format("{0:X2}", 0);
                    this.txtBlockData12.Text = string.Format("{0:X2}", 0);
                    this.txtBlockData13.Text = string.Format("{0:X2}", 0);
                    this.txtBlockData14.Text = string.Format("{0:X2}", 0);
                    this.txtBlockData15.Text = string.Format("{0:X2}", 0);
                    this.txtBlockData16.Text = string.Format("{0:X2}", 0);
                }
                else if (data.Length > 15)
                {
                    this.txtBlockData1.Text = string.Format("{0:X2}", data[0]);
                    this.txtBlockData2.Text = string.Format("{0:X2}", data[1]);
                    this.txtBlockData3.Text = string.Format("{0:X2}", data[2]);
                    this.txtBlockData4.Text = string.Format("{0:X2}", data[3]);
                    this.txtBlockData5.Text = string.Format("{0:X2}", data[4]);
                    this.txtBlockData6.Text = string.Format("{0:X2}", data[5]);
                    this.txtBlockData7.Text = string.Format("{0:X2}", data[6]);
                    this.txtBlockData8.Text = string.Format("{0:X2}", data[7]);
                    this.txtBlockData9.Text = string.Format("{0:X2}", data[8]);
                    this.txtBlockData10.Text = string.Format("{0:X2}", data[9]);
                    this.txtBlockData11.Text = string.Format("{0:X2}", data[10]);
                    this.txtBlockData12.Text = string.Format("{0:X2}", data[11]);
                    this.txtBlockData13.Text = string.Format("{0:X2}", data[12]);
                    this.txtBlockData14.Text = string.Format("{0:X2}", data[13]);
                    this.txtBlockData15.Text = string.Format("{0:X2}", data[14]);
                    this.txtBlockData16.Text = string.Format("{0:X2}", data[15]);
                }
            }
        }

        /// <summary>
        /// Reads the card serial and shows each byte as two hex digits followed by a space. For
        /// example, bytes 1A 2B 3C 4D become "1A 2B 3C 4D ".
        /// </summary>
        private void btnReadSerial_Click(object sender, EventArgs e)
        {
            if (this.m_nLastOpenedDeviceID != 0)
            {
                // ReadSerial assigns serial through out, so the loop runs over the length of the
                // array it returns, not this 4-byte one.
                byte[] serial = new byte[4];
                uint retVal = this.m_SmartCard.ReadSerial(out serial, UCBioAPI.SmartCard.LED_MODE.LED_ON);
                if (retVal != UCBioAPI.Error.NO_ERROR)
                {
                    this.DisplayError("Failed to execute!", retVal);
                    this.txtSerial.Text = "00, 00, 00, 00";
                }
                else
                {
                    // Starting from null is harmless, because string concatenation treats null as
                    // empty.
                    string serialText = null;
                    for (int i = 0; i < serial.Length; i++)
                    {
                        serialText = serialText + string.Format("{0:X2} ", serial[i]);
                    }
                    this.txtSerial.Text = serialText;
                }
            }
        }

        /// <summary>
        /// The block buttons are disabled only when power-off succeeds. A failed call leaves them
        /// as they were.
        /// </summary>
        private void btnRFPowerOff_Click(object sender, EventArgs e)
        {
            if (this.m_nLastOpenedDeviceID != 0)
            {
                uint retVal = this.m_SmartCard.RFPowerOff();
                if (retVal != UCBioAPI.Error.NO_ERROR)
                {
                    this.DisplayError("Failed to RFPowerOff!", retVal);
                }
                else
                {
                    this.btnReadBlock.Enabled = false;
                    this.btnWriteBlock.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Disabling the buttons first means that no open device, or a failed power-on, leaves
        /// Read/Write Block unusable.
        /// </summary>
        private void btnRFPowerOn_Click(object sender, EventArgs e)
        {
            this.btnReadBlock.Enabled = false;
            this.btnWriteBlock.Enabled = false;
            if (this.m_nLastOpenedDeviceID != 0)
            {
                uint retVal = this.m_SmartCard.RFPowerOn();
                if (retVal != UCBioAPI.Error.NO_ERROR)
                {
                    this.DisplayError("Failed to RFPowerOn!", retVal);
                }
                else
                {
                    this.btnReadBlock.Enabled = true;
                    this.btnWriteBlock.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Each data box is parsed as hex into a long and cast to byte, which keeps the low 8 bits.
        /// For example, "1FF" gives 0x1FF, then 0xFF. The boxes start empty, so they must be
        /// filled, by hand or by a read, before a write; an empty or non-hex box throws.
        /// </summary>
        private void btnWriteBlock_Click(object sender, EventArgs e)
        {
            if (this.m_nLastOpenedDeviceID != 0)
            {
                byte sector = Convert.ToByte(this.txtSector.Text);
                byte block = Convert.ToByte(this.txtBlock.Text);
                byte[] data = new byte[] { 
                    (byte)Convert.ToInt64(this.txtBlockData1.Text, 16), (byte)Convert.ToInt64(this.txtBlockData2.Text, 16), (byte)Convert.ToInt64(this.txtBlockData3.Text, 16), (byte)Convert.ToInt64(this.txtBlockData4.Text, 16), (byte)Convert.ToInt64(this.txtBlockData5.Text, 16), (byte)Convert.ToInt64(this.txtBlockData6.Text, 16), (byte)Convert.ToInt64(this.txtBlockData7.Text, 16), (byte)Convert.ToInt64(this.txtBlockData8.Text, 16), (byte)Convert.ToInt64(this.txtBlockData9.Text, 16), (byte)Convert.ToInt64(this.txtBlockData10.Text, 16), 
                    (byte)Convert.ToInt64(this.txtBlockData11.Text, 16), (byte)Convert.ToInt64(this.txtBlockData12.Text, 16), (byte)Convert.ToInt64(this.txtBlockData13.Text, 16), (byte)Convert.ToInt64(this.txtBlockData14.Text, 16), (byte)Convert.ToInt64(this.txtBlockData15.Text, 16), (byte)Convert.ToInt64(this.txtBlockData16.Text, 16)
                 };
                byte[] key = null;
                UCBioAPI.SmartCard.AUTH_MODE authMode = this.GetAuthModeAndKey(out key);
                // Only a failure is reported; a successful write changes nothing on screen.
                uint retVal = this.m_SmartCard.WriteBlock(sector, block, data, key, authMode, UCBioAPI.SmartCard.LED_MODE.LED_ON);
                if (retVal != UCBioAPI.Error.NO_ERROR)
                {
                    this.DisplayError("Failed to execute!", retVal);
                }
            }
        }

        /// <summary>
        /// Opens the device for the chosen entry. Index 0 is "--NO DEVICE--" when none were found
        /// and "Auto_Detect" otherwise, so the text check lets Auto_Detect through while the
        /// placeholder never opens anything. For example, with two readers the map is {0:255,
        /// 1:first, 2:second}; with none it is {0:0, 1:255}.
        /// </summary>
        private void cmbDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((this.cmbDevice.SelectedIndex != 0) || (this.cmbDevice.Text == "Auto_Detect"))
            {
                short nDeviceID = this.m_deviceIDList[this.cmbDevice.SelectedIndex];
                // The previous device is closed before the new one is opened. On the first
                // selection the stored ID is still 0.
                this.m_UCBioAPI.CloseDevice(this.m_nLastOpenedDeviceID);
                uint error = this.m_UCBioAPI.OpenDevice(nDeviceID);
                if (error == UCBioAPI.Error.NO_ERROR)
                {
                    this.m_nLastOpenedDeviceID = nDeviceID;
                }
                else
                {
                    // The old device is closed already, so none is open now.
                    this.m_nLastOpenedDeviceID = 0;
                    this.DisplayError("Failed to open device!", error);
                }
            }
        }

        /// <summary>
        /// Releases the designer component container, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows the error code in hex without padding. For example, 0x201 appears as "Failed to
        /// execute! (Error : 0x201)".
        /// </summary>
        private void DisplayError(string msg, uint err)
        {
            MessageBox.Show(string.Format("{0} (Error : 0x{1:X})", msg, err), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Adds combo items and dictionary entries in lockstep, with index as the shared key. If
        /// enumeration fails, the combo stays empty and no device is ever opened.
        /// </summary>
        private void EnumDeviceList()
        {
            UCBioAPI.Type.DEVICE_INFO_EX[] deviceInfoEx;
            short[] deviceID;
            uint nNumDevice;
            uint retVal = this.m_UCBioAPI.EnumerateDevice(out nNumDevice, out deviceID, out deviceInfoEx);
            if (retVal != UCBioAPI.Error.NO_ERROR)
            {
                this.DisplayError("Failed to enumerate device!", retVal);
            }
            else
            {
                int index = 0;
                // The placeholder is added only when no reader exists, which pushes Auto_Detect to
                // position 1.
                if (nNumDevice == 0)
                {
                    this.cmbDevice.Items.Add("--NO DEVICE--");
                    this.m_deviceIDList.Add(index, 0);
                    index++;
                }
                // Auto_Detect always gets ID 255, whether or not readers were found.
                this.cmbDevice.Items.Add("Auto_Detect");
                this.m_deviceIDList.Add(index, 255);
                index++;
                for (int i = 0; i < nNumDevice; i++)
                {
                    this.cmbDevice.Items.Add(string.Format("{0} - {1}", deviceInfoEx[i].Name, deviceInfoEx[i].Description));
                    this.m_deviceIDList.Add(index, deviceInfoEx[i].NameID);
                    index++;
                }
                // Setting SelectedIndex from its initial -1 to 0 raises SelectedIndexChanged. So
                // when readers exist, Auto_Detect is opened right away during load.
                this.cmbDevice.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Builds the 6-byte key from the Key A boxes if Use Key A is checked, otherwise from the
        /// Key B boxes, and returns the matching auth mode. Each box is parsed as hex. The
        /// TextChanged handlers cap each box at two characters, so a value can never pass FF, but
        /// an empty or non-hex box throws.
        /// </summary>
        private UCBioAPI.SmartCard.AUTH_MODE GetAuthModeAndKey(out byte[] key)
        {
            key = new byte[6];
            if (this.rdbUseKeyA.Checked)
            {
                key[0] = Convert.ToByte(this.txtKeyA1.Text, 16);
                key[1] = Convert.ToByte(this.txtKeyA2.Text, 16);
                key[2] = Convert.ToByte(this.txtKeyA3.Text, 16);
                key[3] = Convert.ToByte(this.txtKeyA4.Text, 16);
                key[4] = Convert.ToByte(this.txtKeyA5.Text, 16);
                key[5] = Convert.ToByte(this.txtKeyA6.Text, 16);
                return UCBioAPI.SmartCard.AUTH_MODE.MIFARE_AUTHENT1A;
            }
            key[0] = Convert.ToByte(this.txtKeyB1.Text, 16);
            key[1] = Convert.ToByte(this.txtKeyB2.Text, 16);
            key[2] = Convert.ToByte(this.txtKeyB3.Text, 16);
            key[3] = Convert.ToByte(this.txtKeyB4.Text, 16);
            key[4] = Convert.ToByte(this.txtKeyB5.Text, 16);
            key[5] = Convert.ToByte(this.txtKeyB6.Text, 16);
            return UCBioAPI.SmartCard.AUTH_MODE.MIFARE_AUTHENT1B;
        }

        /// <summary>
        /// Closes the stored device ID, which is 0 if nothing was ever opened.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.m_UCBioAPI.CloseDevice(this.m_nLastOpenedDeviceID);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            UCBioAPI.Type.VERSION version = new UCBioAPI.Type.VERSION();
            this.m_UCBioAPI.GetVersion(out version);
            this.Text = string.Format("C# SmartCard (BSP:v{0}.{1}.{2}.{3})", version.Major1, version.Major2, version.Minor1, version.Minor2);
            this.EnumDeviceList();
        }

        /// <summary>
        /// Designer layout. It starts with both block buttons disabled, Use Key A checked, every
        /// key byte set to "FF" and sector and block set to "0", and hooks up all the event
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.txtSerial = new TextBox();
            this.btnReadSerial = new Button();
            this.btnRFPowerOff = new Button();
            this.btnRFPowerOn = new Button();
            this.cmbDevice = new ComboBox();
            this.label1 = new Label();
            this.btnReadBlock = new Button();
            this.btnWriteBlock = new Button();
            this.groupBox2 = new GroupBox();
            this.txtKeyB6 = new TextBox();
            this.txtKeyA6 = new TextBox();
            this.txtKeyB5 = new TextBox();
            this.txtKeyA5 = new TextBox();
            this.txtKeyB4 = new TextBox();
            this.txtKeyA4 = new TextBox();
            this.txtKeyB3 = new TextBox();
            this.txtKeyA3 = new TextBox();
            this.txtKeyB2 = new TextBox();
            this.txtKeyB1 = new TextBox();
            this.txtKeyA2 = new TextBox();
            this.rdbUseKeyB = new RadioButton();
            this.txtKeyA1 = new TextBox();
            this.rdbUseKeyA = new RadioButton();
            this.groupBox3 = new GroupBox();
            this.groupBox5 = new GroupBox();
            this.txtSector = new TextBox();
            this.label3 = new Label();
            this.txtBlock = new TextBox();
            this.label2 = new Label();
            this.groupBox4 = new GroupBox();
            this.txtBlockData16 = new TextBox();
            this.txtBlockData15 = new TextBox();
            this.txtBlockData14 = new TextBox();
            this.txtBlockData13 = new TextBox();
            this.txtBlockData12 = new TextBox();
            this.txtBlockData11 = new TextBox();
            this.txtBlockData10 = new TextBox();
            this.txtBlockData9 = new TextBox();
            this.txtBlockData8 = new TextBox();
            this.txtBlockData7 = new TextBox();
            this.txtBlockData6 = new TextBox();
            this.txtBlockData5 = new TextBox();
            this.txtBlockData4 = new TextBox();
            this.txtBlockData1 = new TextBox();
            this.txtBlockData2 = new TextBox();
            this.txtBlockData3 = new TextBox();
            this.btnOK = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.txtSerial);
            this.groupBox1.Controls.Add(this.btnReadSerial);
            this.groupBox1.Controls.Add(this.btnRFPowerOff);
            this.groupBox1.Controls.Add(this.btnRFPowerOn);
            this.groupBox1.Controls.Add(this.cmbDevice);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x120, 0x80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "1) Select device";
            this.txtSerial.Location = new Point(0x53, 0x61);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.ReadOnly = true;
            this.txtSerial.Size = new Size(0xc2, 0x15);
            this.txtSerial.TabIndex = 5;
            this.btnReadSerial.Location = new Point(0x11, 0x5f);
            this.btnReadSerial.Name = "btnReadSerial";
            this.btnReadSerial.Size = new Size(60, 0x17);
            this.btnReadSerial.TabIndex = 4;
            this.btnReadSerial.Text = "Read Serial";
            this.btnReadSerial.UseVisualStyleBackColor = true;
            this.btnReadSerial.Click += new EventHandler(this.btnReadSerial_Click);
            this.btnRFPowerOff.Location = new Point(0xba, 0x39);
            this.btnRFPowerOff.Name = "btnRFPowerOff";
            this.btnRFPowerOff.Size = new Size(0x5b, 0x17);
            this.btnRFPowerOff.TabIndex = 3;
            this.btnRFPowerOff.Text = "RF Power Off";
            this.btnRFPowerOff.UseVisualStyleBackColor = true;
            this.btnRFPowerOff.Click += new EventHandler(this.btnRFPowerOff_Click);
            this.btnRFPowerOn.Location = new Point(0x59, 0x39);
            this.btnRFPowerOn.Name = "btnRFPowerOn";
            this.btnRFPowerOn.Size = new Size(0x5b, 0x17);
            this.btnRFPowerOn.TabIndex = 2;
            this.btnRFPowerOn.Text = "RF Power On";
            this.btnRFPowerOn.UseVisualStyleBackColor = true;
            this.btnRFPowerOn.Click += new EventHandler(this.btnRFPowerOn_Click);
            this.cmbDevice.FormattingEnabled = true;
            this.cmbDevice.Location = new Point(0x53, 0x15);
            this.cmbDevice.Name = "cmbDevice";
            this.cmbDevice.Size = new Size(0xc2, 20);
            this.cmbDevice.TabIndex = 1;
            this.cmbDevice.SelectedIndexChanged += new EventHandler(this.cmbDevice_SelectedIndexChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 0x18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x3e, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Device ID:";
            this.btnReadBlock.Enabled = false;
            this.btnReadBlock.Location = new Point(0x25, 20);
            this.btnReadBlock.Name = "btnReadBlock";
            this.btnReadBlock.Size = new Size(0x5b, 0x17);
            this.btnReadBlock.TabIndex = 4;
            this.btnReadBlock.Text = "Read Block";
            this.btnReadBlock.UseVisualStyleBackColor = true;
            this.btnReadBlock.Click += new EventHandler(this.btnReadBlock_Click);
            this.btnWriteBlock.Enabled = false;
            this.btnWriteBlock.Location = new Point(0x8e, 20);
            this.btnWriteBlock.Name = "btnWriteBlock";
            this.btnWriteBlock.Size = new Size(0x5b, 0x17);
            this.btnWriteBlock.TabIndex = 4;
            this.btnWriteBlock.Text = "Write Block";
            this.btnWriteBlock.UseVisualStyleBackColor = true;
            this.btnWriteBlock.Click += new EventHandler(this.btnWriteBlock_Click);
            this.groupBox2.Controls.Add(this.txtKeyB6);
            this.groupBox2.Controls.Add(this.txtKeyA6);
            this.groupBox2.Controls.Add(this.txtKeyB5);
            this.groupBox2.Controls.Add(this.txtKeyA5);
            this.groupBox2.Controls.Add(this.txtKeyB4);
            this.groupBox2.Controls.Add(this.txtKeyA4);
            this.groupBox2.Controls.Add(this.txtKeyB3);
            this.groupBox2.Controls.Add(this.txtKeyA3);
            this.groupBox2.Controls.Add(this.txtKeyB2);
            this.groupBox2.Controls.Add(this.txtKeyB1);
            this.groupBox2.Controls.Add(this.txtKeyA2);
            this.groupBox2.Controls.Add(this.rdbUseKeyB);
            this.groupBox2.Controls.Add(this.txtKeyA1);
            this.groupBox2.Controls.Add(this.rdbUseKeyA);
            this.groupBox2.Location = new Point(0x132, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x113, 0x80);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "2) Key Info";
            this.txtKeyB6.Location = new Point(0xca, 0x5f);
            this.txtKeyB6.Name = "txtKeyB6";
            this.txtKeyB6.Size = new Size(0x1f, 0x15);
            this.txtKeyB6.TabIndex = 1;
            this.txtKeyB6.Text = "FF";
            this.txtKeyB6.TextAlign = HorizontalAlignment.Center;
            this.txtKeyB6.TextChanged += new EventHandler(this.txtKeyB6_TextChanged);
            this.txtKeyA6.Location = new Point(0xca, 0x2c);
            this.txtKeyA6.Name = "txtKeyA6";
            this.txtKeyA6.Size = new Size(0x1f, 0x15);
            this.txtKeyA6.TabIndex = 1;
            this.txtKeyA6.Text = "FF";
            this.txtKeyA6.TextAlign = HorizontalAlignment.Center;
            this.txtKeyA6.TextChanged += new EventHandler(this.txtKeyA6_TextChanged);
            this.txtKeyB5.Location = new Point(0xa5, 0x5f);
            this.txtKeyB5.Name = "txtKeyB5";
            this.txtKeyB5.Size = new Size(0x1f, 0x15);
            this.txtKeyB5.TabIndex = 1;
            this.txtKeyB5.Text = "FF";
            this.txtKeyB5.TextAlign = HorizontalAlignment.Center;
            this.txtKeyB5.TextChanged += new EventHandler(this.txtKeyB5_TextChanged);
            this.txtKeyA5.Location = new Point(0xa5, 0x2c);
            this.txtKeyA5.Name = "txtKeyA5";
            this.txtKeyA5.Size = new Size(0x1f, 0x15);
            this.txtKeyA5.TabIndex = 1;
            this.txtKeyA5.Text = "FF";
            this.txtKeyA5.TextAlign = HorizontalAlignment.Center;
            this.txtKeyA5.TextChanged += new EventHandler(this.txtKeyA5_TextChanged);
            this.txtKeyB4.Location = new Point(0x80, 0x5f);
            this.txtKeyB4.Name = "txtKeyB4";
            this.txtKeyB4.Size = new Size(0x1f, 0x15);
            this.txtKeyB4.TabIndex = 1;
            this.txtKeyB4.Text = "FF";
            this.txtKeyB4.TextAlign = HorizontalAlignment.Center;
            this.txtKeyB4.TextChanged += new EventHandler(this.txtKeyB4_TextChanged);
            this.txtKeyA4.Location = new Point(0x80, 0x2c);
            this.txtKeyA4.Name = "txtKeyA4";
            this.txtKeyA4.Size = new Size(0x1f, 0x15);
            this.txtKeyA4.TabIndex = 1;
            this.txtKeyA4.Text = "FF";
            this.txtKeyA4.TextAlign = HorizontalAlignment.Center;
            this.txtKeyA4.TextChanged += new EventHandler(this.txtKeyA4_TextChanged);
            this.txtKeyB3.Location = new Point(0x5b, 0x5f);
            this.txtKeyB3.Name = "txtKeyB3";
            this.txtKeyB3.Size = new Size(0x1f, 0x15);
            this.txtKeyB3.TabIndex = 1;
            this.txtKeyB3.Text = "FF";
            this.txtKeyB3.TextAlign = HorizontalAlignment.Center;
            this.txtKeyB3.TextChanged += new EventHandler(this.txtKeyB3_TextChanged);
            this.txtKeyA3.Location = new Point(0x5b, 0x2c);
            this.txtKeyA3.Name = "txtKeyA3";
            this.txtKeyA3.Size = new Size(0x1f, 0x15);
            this.txtKeyA3.TabIndex = 1;
            this.txtKeyA3.Text = "FF";
            this.txtKeyA3.TextAlign = HorizontalAlignment.Center;
            this.txtKeyA3.TextChanged += new EventHandler(this.txtKeyA3_TextChanged);
            this.txtKeyB2.Location = new Point(0x36, 0x5f);
            this.txtKeyB2.Name = "txtKeyB2";
            this.txtKeyB2.Size = new Size(0x1f, 0x15);
            this.txtKeyB2.TabIndex = 1;
            this.txtKeyB2.Text = "FF";
            this.txtKeyB2.TextAlign = HorizontalAlignment.Center;
            this.txtKeyB2.TextChanged += new EventHandler(this.txtKeyB2_TextChanged);
            this.txtKeyB1.Location = new Point(0x11, 0x5f);
            this.txtKeyB1.Name = "txtKeyB1";
            this.txtKeyB1.Size = new Size(0x1f, 0x15);
            this.txtKeyB1.TabIndex = 1;
            this.txtKeyB1.Text = "FF";
            this.txtKeyB1.TextAlign = HorizontalAlignment.Center;
            this.txtKeyB1.TextChanged += new EventHandler(this.txtKeyB1_TextChanged);
            this.txtKeyA2.Location = new Point(0x36, 0x2c);
            this.txtKeyA2.Name = "txtKeyA2";
            this.txtKeyA2.Size = new Size(0x1f, 0x15);
            this.txtKeyA2.TabIndex = 1;
            this.txtKeyA2.Text = "FF";
            this.txtKeyA2.TextAlign = HorizontalAlignment.Center;
            this.txtKeyA2.TextChanged += new EventHandler(this.txtKeyA2_TextChanged);
            this.rdbUseKeyB.AutoSize = true;
            this.rdbUseKeyB.Location = new Point(0x11, 0x49);
            this.rdbUseKeyB.Name = "rdbUseKeyB";
            this.rdbUseKeyB.Size = new Size(0x53, 0x10);
            this.rdbUseKeyB.TabIndex = 0;
            this.rdbUseKeyB.TabStop = true;
            this.rdbUseKeyB.Text = "Use Key B";
            this.rdbUseKeyB.UseVisualStyleBackColor = true;
            this.txtKeyA1.Location = new Point(0x11, 0x2c);
            this.txtKeyA1.Name = "txtKeyA1";
            this.txtKeyA1.Size = new Size(0x1f, 0x15);
            this.txtKeyA1.TabIndex = 1;
            this.txtKeyA1.Text = "FF";
            this.txtKeyA1.TextAlign = HorizontalAlignment.Center;
            this.txtKeyA1.TextChanged += new EventHandler(this.txtKeyA1_TextChanged);
            this.rdbUseKeyA.AutoSize = true;
            this.rdbUseKeyA.Checked = true;
            this.rdbUseKeyA.Location = new Point(0x11, 0x16);
            this.rdbUseKeyA.Name = "rdbUseKeyA";
            this.rdbUseKeyA.Size = new Size(0x53, 0x10);
            this.rdbUseKeyA.TabIndex = 0;
            this.rdbUseKeyA.TabStop = true;
            this.rdbUseKeyA.Text = "Use Key A";
            this.rdbUseKeyA.UseVisualStyleBackColor = true;
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.txtBlockData16);
            this.groupBox3.Controls.Add(this.txtBlockData15);
            this.groupBox3.Controls.Add(this.txtBlockData14);
            this.groupBox3.Controls.Add(this.txtBlockData13);
            this.groupBox3.Controls.Add(this.txtBlockData12);
            this.groupBox3.Controls.Add(this.txtBlockData11);
            this.groupBox3.Controls.Add(this.txtBlockData10);
            this.groupBox3.Controls.Add(this.txtBlockData9);
            this.groupBox3.Controls.Add(this.txtBlockData8);
            this.groupBox3.Controls.Add(this.txtBlockData7);
            this.groupBox3.Controls.Add(this.txtBlockData6);
            this.groupBox3.Controls.Add(this.txtBlockData5);
            this.groupBox3.Controls.Add(this.txtBlockData4);
            this.groupBox3.Controls.Add(this.txtBlockData1);
            this.groupBox3.Controls.Add(this.txtBlockData2);
            this.groupBox3.Controls.Add(this.txtBlockData3);
            this.groupBox3.Location = new Point(12, 0x92);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x239, 0x80);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "3) Read && Write block";
            this.groupBox5.Controls.Add(this.txtSector);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.txtBlock);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Location = new Point(6, 20);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(0x11a, 0x38);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Block address";
            this.txtSector.Location = new Point(70, 0x16);
            this.txtSector.Name = "txtSector";
            this.txtSector.Size = new Size(0x3d, 0x15);
            this.txtSector.TabIndex = 8;
            this.txtSector.Text = "0";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(9, 0x19);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x37, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "Sector #:";
            this.txtBlock.Location = new Point(210, 0x16);
            this.txtBlock.Name = "txtBlock";
            this.txtBlock.Size = new Size(0x3d, 0x15);
            this.txtBlock.TabIndex = 8;
            this.txtBlock.Text = "0";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x95, 0x19);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x2e, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "Block#:";
            this.groupBox4.Controls.Add(this.btnReadBlock);
            this.groupBox4.Controls.Add(this.btnWriteBlock);
            this.groupBox4.Location = new Point(0x126, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(0x10c, 0x38);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Command";
            this.txtBlockData16.Location = new Point(0x213, 90);
            this.txtBlockData16.Name = "txtBlockData16";
            this.txtBlockData16.Size = new Size(0x1f, 0x15);
            this.txtBlockData16.TabIndex = 1;
            this.txtBlockData16.TextAlign = HorizontalAlignment.Center;
            this.txtBlockData15.Location = new Point(0x1f0, 90);
            this.txtBlockData15.Name = "txtBlockData15";
            this.txtBlockData15.Size = new Size(0x1f, 0x15);
            this.txtBlockData15.TabIndex = 1;
            this.txtBlockData15.TextAlign = HorizontalAlignment.Center;
            this.txtBlockData14.Location = new Point(0x1cd, 90);
            this.txtBlockData14.Name = "txtBlockData14";
            this.txtBlockData14.Size = new Size(0x1f, 0x15);
            this.txtBlockData14.TabIndex = 1;
            this.txtBlockData14.TextAlign = HorizontalAlignment.Center;
            this.txtBlockData13.Location = new Point(0x1aa, 90);
            this.txtBlockData13.Name = "txtBlockData13";
            this.txtBlockData13.Size = new Size(0x1f, 0x15);
            this.txtBlockData13.TabIndex = 1;
            this.txtBlockData13.TextAlign = HorizontalAlignment.Center;
            this.txtBlockData12.Location = new Point(0x187, 90);
            this.txtBlockData12.Name = "txtBlockData12";
            this.txtBlockData12.Size = new Size(0x1f, 0x15);
            this.txtBlockData12.TabIndex = 1;
            this.txtBlockData12.TextAlign = HorizontalAlignment.Center;
            this.txtBlockData11.Location = new Point(0x164, 90);
            this.txtBlockData11.Name = "txtBlockData11";
            this.txtBlockData11.Size = new Size(0x1f, 0x15);
            this.txtBlockData11.TabIndex = 1;
            this.txtBlockData11.TextAlign = HorizontalAlignment.Center;
            this.txtBlockData10.Location = new Point(0x141, 90);
            this.txtBlockData10.Name = "txtBlockData10";
            this.txtBlockData10.Size = new Size(0x1f, 0x15);
            this.txtBlockData10.TabIndex = 1;
            this.txtBlockData10.TextAlign = HorizontalAlignment.Center;
            this.txtBlockData9.Location = new Point(0x11e, 90);
            this.txtBlockData9.Name = "txtBlockData9";
            this.txtBlockData9.Size = new Size(0x1f, 0x15);
            this.txtBlockData9.TabIndex = 1;
            this.txtBlockData9.TextAlign = HorizontalAlignment.Center;
            this.txtBlockData8.Location = new Point(0xfb, 90);
            this.txtBlockData8.Name = "txtBlockData8";
            this.txtBlockData8.Size = new Size(0x1f, 0x15);
            this.txtBlockData8.TabIndex = 1;
            this.txtBlockData8.TextAlign = HorizontalAlignment.Center;
            this.txtBlockData7.Location = new Point(0xd8, 90);
            this.txtBlockData7.Name = "txtBlockData7";
            this.txtBlockData7.Size = new Size(0x1f, 0x15);
            this.txtBlockData7.TabIndex = 1;
            this.txtBlockData7.TextAlign = HorizontalAlignment.Center;
            this.txtBlockData6.Location = new Point(0xb5, 90);
            this.txtBlockData6.Name = "txtBlockData6";
            this.txtBlockData6.Size = new Size(0x1f, 0x15);
            this.txtBlockData6.TabIndex = 1;
            this.txtBlockData6.TextAlign = HorizontalAlignment.Center;
            this.txtBlockData5.Location = new Point(0x92, 90);
            this.txtBlockData5.Name = "txtBlockData5";
            this.txtBlockData5.Size = new Size(0x1f, 0x15);
            this.txtBlockData5.TabIndex = 1;
            this.txtBlockData5.TextAlign = HorizontalAlignment.Center;
            this.txtBlockData4.Location = new Point(0x6f, 90);
            this.txtBlockData4.Name = "txtBlockData4";
            this.txtBlockData4.Size = new Size(0x1f, 0x15);
            this.txtBlockData4.TabIndex = 1;
            this.txtBlockData4.TextAlign = HorizontalAlignment.Center;
            this.txtBlockData1.Location = new Point(6, 90);
            this.txtBlockData1.Name = "txtBlockData1";
            this.txtBlockData1.Size = new Size(0x1f, 0x15);
            this.txtBlockData1.TabIndex = 1;
            this.txtBlockData1.TextAlign = HorizontalAlignment.Center;
            this.txtBlockData2.Location = new Point(0x29, 90);
            this.txtBlockData2.Name = "txtBlockData2";
            this.txtBlockData2.Size = new Size(0x1f, 0x15);
            this.txtBlockData2.TabIndex = 1;
            this.txtBlockData2.TextAlign = HorizontalAlignment.Center;
            this.txtBlockData3.Location = new Point(0x4c, 90);
            this.txtBlockData3.Name = "txtBlockData3";
            this.txtBlockData3.Size = new Size(0x1f, 0x15);
            this.txtBlockData3.TabIndex = 1;
            this.txtBlockData3.TextAlign = HorizontalAlignment.Center;
            this.btnOK.Location = new Point(0x1ed, 280);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x58, 0x17);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x24d, 0x133);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Name = "Form1";
            this.Text = "UCBioBSP_SmartCardDemo";
            base.Load += new EventHandler(this.Form1_Load);
            base.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Keeps only the first two characters; for example, "ABC" becomes "AB". Setting Text
        /// raises TextChanged again, but the second pass sees length 2 and stops. The other eleven
        /// key handlers below work the same way on their own box.
        /// </summary>
        private void txtKeyA1_TextChanged(object sender, EventArgs e)
        {
            if (this.txtKeyA1.Text.Length > 2)
            {
                this.txtKeyA1.Text = this.txtKeyA1.Text.Remove(2, this.txtKeyA1.Text.Length - 2);
            }
        }

        private void txtKeyA2_TextChanged(object sender, EventArgs e)
        {
            if (this.txtKeyA2.Text.Length > 2)
            {
                this.txtKeyA2.Text = this.txtKeyA2.Text.Remove(2, this.txtKeyA2.Text.Length - 2);
            }
        }

        private void txtKeyA3_TextChanged(object sender, EventArgs e)
        {
            if (this.txtKeyA3.Text.Length > 2)
            {
                this.txtKeyA3.Text = this.txtKeyA3.Text.Remove(2, this.txtKeyA3.Text.Length - 2);
            }
        }

        private void txtKeyA4_TextChanged(object sender, EventArgs e)
        {
            if (this.txtKeyA4.Text.Length > 2)
            {
                this.txtKeyA4.Text = this.txtKeyA4.Text.Remove(2, this.txtKeyA4.Text.Length - 2);
            }
        }

        private void txtKeyA5_TextChanged(object sender, EventArgs e)
        {
            if (this.txtKeyA5.Text.Length > 2)
            {
                this.txtKeyA5.Text = this.txtKeyA5.Text.Remove(2, this.txtKeyA5.Text.Length - 2);
            }
        }

        private void txtKeyA6_TextChanged(object sender, EventArgs e)
        {
            if (this.txtKeyA6.Text.Length > 2)
            {
                this.txtKeyA6.Text = this.txtKeyA6.Text.Remove(2, this.txtKeyA6.Text.Length - 2);
            }
        }

        /// <summary>
        /// Same two-character cap as the Key A boxes, applied to the first Key B byte.
        /// </summary>
        private void txtKeyB1_TextChanged(object sender, EventArgs e)
        {
            if (this.txtKeyB1.Text.Length > 2)
            {
                this.txtKeyB1.Text = this.txtKeyB1.Text.Remove(2, this.txtKeyB1.Text.Length - 2);
            }
        }

        private void txtKeyB2_TextChanged(object sender, EventArgs e)
        {
            if (this.txtKeyB2.Text.Length > 2)
            {
                this.txtKeyB2.Text = this.txtKeyB2.Text.Remove(2, this.txtKeyB2.Text.Length - 2);
            }
        }

        private void txtKeyB3_TextChanged(object sender, EventArgs e)
        {
            if (this.txtKeyB3.Text.Length > 2)
            {
                this.txtKeyB3.Text = this.txtKeyB3.Text.Remove(2, this.txtKeyB3.Text.Length - 2);
            }
        }

        private void txtKeyB4_TextChanged(object sender, EventArgs e)
        {
            if (this.txtKeyB4.Text.Length > 2)
            {
                this.txtKeyB4.Text = this.txtKeyB4.Text.Remove(2, this.txtKeyB4.Text.Length - 2);
            }
        }

        private void txtKeyB5_TextChanged(object sender, EventArgs e)
        {
            if (this.txtKeyB5.Text.Length > 2)
            {
                this.txtKeyB5.Text = this.txtKeyB5.Text.Remove(2, this.txtKeyB5.Text.Length - 2);
            }
        }

        /// <summary>
        /// Last key box. Without this cap, GetAuthModeAndKey would throw on a three-digit value
        /// such as "1FF".
        /// </summary>
        private void txtKeyB6_TextChanged(object sender, EventArgs e)
        {
            if (this.txtKeyB6.Text.Length > 2)
            {
                this.txtKeyB6.Text = this.txtKeyB6.Text.Remove(2, this.txtKeyB6.Text.Length - 2);
            }
        }
    }
}
