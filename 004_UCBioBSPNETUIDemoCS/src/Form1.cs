/*
 * Runs a fingerprint demo window. The Capture and Enroll buttons each close the device opened
 * last, rebuild the shared winOption from the form's controls through ModifyWindowOption, open
 * device 255, and call the SDK's Capture or Enroll with that option. winOption, the enrolled
 * handle and the opened device ID are fields shared by both handlers. While an operation runs, the
 * SDK calls MyCaptureCallbackFunction, MyFinishCallbackFunction and, for enrollment,
 * MyEnrollCallbackFunction. These report quality and status through setters that move label
 * updates onto the UI thread when needed. Cancel and form closing both close device 255.
 */
using System;
using System.Windows.Forms;
using UNIONCOMM.SDK.UCBioBSP;

namespace UCBioBSP.NET_UIDemoCS
{
    public partial class Form1 : Form
    {
        #region Fields
        /// <summary>
        /// ModifyWindowOption overwrites its style, callbacks, messages and colours before each
        /// Capture or Enroll call, so a setting takes effect at the next click and not when a box
        /// is ticked.
        /// </summary>
        private UCBioAPI.Type.WINDOW_OPTION winOption;
        /// <summary>
        /// Holds the merged enrollment handle after a successful Enroll and stays null until then.
        /// </summary>
        private UCBioAPI.Type.HFIR hEnrolledFIR;
        private UCBioAPI ucBioAPI;
        /// <summary>
        /// Starts at 0 and becomes 255 after the first successful open. Each button handler closes
        /// this ID before opening again.
        /// </summary>
        private short openedDeviceID;
        #endregion

        #region constructors

        public Form1()
        {
            // Must run before the fields below are used, because every handler reads the controls
            // it creates.
            InitializeComponent();

            ucBioAPI = new UCBioAPI();
            winOption = new UCBioAPI.Type.WINDOW_OPTION();
            hEnrolledFIR = null;
            openedDeviceID = 0;
        }

        #endregion

        #region events

        private void Form1_Load(object sender, EventArgs e)
        {
            UCBioAPI.Type.VERSION version = new UCBioAPI.Type.VERSION();
            ucBioAPI.GetVersion(out version);       
            Text = string.Format("C# UIDemo (BSP:v{0}.{1}.{2}.{3})", version.Major1, version.Major2, version.Minor1, version.Minor2);
            // The popup radio button is checked in the designer before its CheckedChanged handler
            // is attached, so that handler never ran. The invisible group is disabled here
            // instead.
            grbInvisibleType.Enabled = false;

        }

        private void btnCapture_Click(object sender, EventArgs e)
        {
            short nDeviceID = 255;

            // On the first click this closes ID 0, because no open has succeeded yet.
            ucBioAPI.CloseDevice(openedDeviceID);

            UCBioAPI.Type.HFIR capturedFIR = new UCBioAPI.Type.HFIR();

            try
            {
                // true makes ModifyWindowOption read the capture-side top-most checkbox and leave
                // out the welcome-page flag.
                ModifyWindowOption(true);
                UInt32 ret = ucBioAPI.OpenDevice(nDeviceID);
                if (ret == UCBioAPI.Error.NO_ERROR)
                {
                    openedDeviceID = nDeviceID;
                    //Set Auto detect
                    if (chbAutoDetect.Checked)
                    {
                        // The AutoDetect choice is passed as 1 or 0, after the device opens and
                        // before Capture starts.
                        ucBioAPI.SetAutoDetect(1);
                    }
                    else
                    {
                        ucBioAPI.SetAutoDetect(0);
                    }
                    txtStatus.Text = "Device Open Success!";
                    // Image quality and finish status during capture do not come from this return
                    // value. They arrive through the callbacks stored in winOption, which update
                    // the labels in section 3.
                    ret = ucBioAPI.Capture(UCBioAPI.Type.FIR_PURPOSE.VERIFY, out capturedFIR, -1, null, winOption);

                    ret = ucBioAPI.CloseDevice(openedDeviceID);
                    txtStatus.Text = "Device Close Success!";
                }
                else
                {
                    DisplayErrorMsg("Device Open Failed!", ret);
                }

            }
            catch (Exception ex)
            {
                txtStatus.Text = string.Format("Capture Function Failed - {0}", ex.Message);
            }
        }

        private void btnEnroll_Click(object sender, EventArgs e)
        {
            short nDeviceID = 255;

            ucBioAPI.CloseDevice(openedDeviceID);

            UCBioAPI.Type.FIR_PAYLOAD sampleFIR = new UCBioAPI.Type.FIR_PAYLOAD();
            UCBioAPI.Type.HFIR mergedFIR = new UCBioAPI.Type.HFIR();
            UCBioAPI.Type.HFIR capturedFIR = new UCBioAPI.Type.HFIR();

            // The enroll callback is put into the init info and registered with SetEnrollInitInfo
            // before the device opens, so it is in place when Enroll runs.
            UCBioAPI.Type.ENROLL_CALLBACK_0 enrollCallback = new UCBioAPI.Type.ENROLL_CALLBACK_0(MyEnrollCallbackFunction);
            UCBioAPI.Type.ENROLL_INIT_INFO enrollInitInfo = new UCBioAPI.Type.ENROLL_INIT_INFO();
            enrollInitInfo.StructureType = 1u;
            enrollInitInfo.EnrollCallBackInfo = new UCBioAPI.Type.ENROLL_CALLBACK_INFO_0();
            enrollInitInfo.EnrollCallBackInfo.CallBackFunction = enrollCallback;

            ucBioAPI.SetEnrollInitInfo(enrollInitInfo);

            try
            {
                // false makes ModifyWindowOption read the enrollment checkboxes for the top-most
                // and welcome-page flags.
                ModifyWindowOption(false);

                UInt32 ret = ucBioAPI.OpenDevice(nDeviceID);
                if (ret == UCBioAPI.Error.NO_ERROR)
                {
                    openedDeviceID = nDeviceID;
                    // On success the handle is kept in hEnrolledFIR. On failure the error text
                    // goes to the status box, and the device is closed by the next button click,
                    // by Cancel or by closing the form.
                    ret = ucBioAPI.Enroll(null, out mergedFIR, null, -1, null, winOption);
                    if (ret == UCBioAPI.Error.NO_ERROR)
                    {
                        hEnrolledFIR = mergedFIR;
                        txtStatus.Text = "Enroll Function Success!";
                        ret = ucBioAPI.CloseDevice(255);

                        txtStatus.Text = "Device Close Success!";
                    }
                    else
                    {
                        DisplayErrorMsg("Enroll Function Failed! - ", ret);
                    }

                }
            }
            catch (Exception ex)
            {
                txtStatus.Text = string.Format("Enroll Function Failed - {0}", ex.Message);
            }
        }

        /// <summary>
        /// Loads a skin DLL the user picks. Only a false result from SetSkinResource is reported,
        /// and cancelling the dialog does nothing.
        /// </summary>
        private void btnSetSkin_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "DLL file(*.dll)|*.dll|All file(*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (ucBioAPI.SetSkinResource(dlg.FileName) == false)
                {
                    txtStatus.Text = "Set Skin failed!";
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            //ensure device close
            ucBioAPI.CloseDevice(255);

            // Close raises FormClosing, so Form1_FormClosing calls CloseDevice(255) a second time.
            Close();
        }


        /// <summary>
        /// WindowStyle is assigned fresh first, so flags from an earlier call never carry over. It
        /// starts at 0 for popup or 1 for invisible, and the value for each ticked box is then
        /// added. For example, invisible with no fingerprint image and no top-most window during
        /// capture gives 1 + 65536 + 262144 = 327681.
        /// </summary>
        private void ModifyWindowOption(bool bIsCapture)
        {
            if (ckbUseExternalFPWindow.Checked)
            {
                // FingerWnd receives the picture box's window handle when the external window box
                // is ticked, and 0 when it is not.
                winOption.FingerWnd = (uint)(int)ptbFingerPrint.Handle;
            }
            else
            {
                winOption.FingerWnd = 0;
            }

            if (rdbPopupType.Checked)
            {
                //popup type
                winOption.WindowStyle = 0u;
            }
            else
            {
                //invisible type
                winOption.WindowStyle = 1u;
            }

            if (chbNoFingerprintImage.Checked)
            {
                //no fingerprint image
                winOption.WindowStyle += 65536u;
            }

            //set top most window option
            if (bIsCapture)
            {
                // Capture and enrollment each have their own "No top most window" checkbox,
                // ckbNoTopMostWindow and chbNoTopMostWindow, and bIsCapture picks which one is
                // read.
                if (ckbNoTopMostWindow.Checked)
                {
                    winOption.WindowStyle += 262144u;
                }
            }
            else
            {
                if (chbNoTopMostWindow.Checked)
                    winOption.WindowStyle += 262144u;

                if (ckbNoWelcomPage.Checked)
                    winOption.WindowStyle += 131072u;
            }

            //CALLBACK TYPE
            UCBioAPI.Type.WINDOW_CALLBACK_0 captureCallback = new UCBioAPI.Type.WINDOW_CALLBACK_0(MyCaptureCallbackFunction);
            // New delegates are made on every call and stored in winOption, which the SDK receives
            // in the next Capture or Enroll.
            winOption.CaptureCallBackInfo = new UCBioAPI.Type.CALLBACK_INFO_0();
            winOption.CaptureCallBackInfo.CallBackFunction = captureCallback;

            UCBioAPI.Type.WINDOW_CALLBACK_1 finishCallback = new UCBioAPI.Type.WINDOW_CALLBACK_1(MyFinishCallbackFunction);
            winOption.FinishCallBackInfo = new UCBioAPI.Type.CALLBACK_INFO_1();
            winOption.FinishCallBackInfo.CallBackFunction = finishCallback;



            //user notification message
            string strMsg = txtCaptionMsg.Text;
            // Empty text in either message box becomes null, not an empty string.
            if (!string.IsNullOrEmpty(strMsg))
            {
                winOption.CaptionMsg = strMsg;
            }
            else
            {
                winOption.CaptionMsg = null;
            }


            strMsg = txtCancelMsg.Text;
            if (!string.IsNullOrEmpty(strMsg))
            {
                winOption.CancelMsg = strMsg;
            }
            else
            {
                winOption.CancelMsg = null;
            }


            // Colour arrays are ordered R, G, B. The designer's defaults are 0,0,0 for the
            // fingerprint and 255,255,255 for the background.
            UCBioAPI.Type.WINDOW_OPTION_2 option2 = new UCBioAPI.Type.WINDOW_OPTION_2();
            //fingerprint color
            option2.FPForeColor = new byte[3];
            // Each colour box must hold a whole number from 0 to 255, since Convert.ToByte throws
            // on empty, non-numeric or larger text. ModifyWindowOption runs inside the try in both
            // click handlers, which show such an exception as a failure.
            option2.FPForeColor[0] = Convert.ToByte(txtFpColorR.Text);
            option2.FPForeColor[1] = Convert.ToByte(txtFpColorG.Text);
            option2.FPForeColor[2] = Convert.ToByte(txtFpColorB.Text);

            //background color
            option2.FPBackColor = new byte[3];
            option2.FPBackColor[0] = Convert.ToByte(txtBkColorR.Text);
            option2.FPBackColor[1] = Convert.ToByte(txtBkColorG.Text);
            option2.FPBackColor[2] = Convert.ToByte(txtBkColorB.Text);

            //enroll finger option
            option2.DisableFingerForEnroll = new byte[11];
            // Index 0 stays 0. Indexes 1 to 5 are the right hand from thumb to little, and 6 to 10
            // the left hand. Each entry is 1 when its box is unticked, so unticking R-Index sets
            // [2] to 1.
            option2.DisableFingerForEnroll[1] = Convert.ToByte(!chbR_Thumb.Checked);
            option2.DisableFingerForEnroll[2] = Convert.ToByte(!chbR_Index.Checked);
            option2.DisableFingerForEnroll[3] = Convert.ToByte(!chbR_Middle.Checked);
            option2.DisableFingerForEnroll[4] = Convert.ToByte(!chbR_Ring.Checked);
            option2.DisableFingerForEnroll[5] = Convert.ToByte(!chbR_Little.Checked);

            option2.DisableFingerForEnroll[6] = Convert.ToByte(!chbL_Thumb.Checked);
            option2.DisableFingerForEnroll[7] = Convert.ToByte(!chbL_Index.Checked);
            option2.DisableFingerForEnroll[8] = Convert.ToByte(!chbL_Middle.Checked);
            option2.DisableFingerForEnroll[9] = Convert.ToByte(!chbL_Ring.Checked);
            option2.DisableFingerForEnroll[10] = Convert.ToByte(!chbL_Little.Checked);

            winOption.Option2 = option2;


        }

        /// <summary>
        /// The SDK calls this during Enroll. It shows the finger ID, then copies both templates
        /// from unmanaged memory into arrays sized by TemplateSize1 and TemplateSize2, and returns
        /// 0.
        /// </summary>
        private UInt32 MyEnrollCallbackFunction(ref UCBioAPI.Type.ENROLL_CALLBACK_PARAM_0 pParam0, IntPtr pUserParam)
        {
            string strMsg = string.Format("FingerID ==> {0}", pParam0.FingerID);
            SetFinishResultText(strMsg);

            UInt32 nTemplateSize1 = pParam0.TemplateSize1;
            UInt32 nTemplateSize2 = pParam0.TemplateSize2;

            byte[] firTemplate1 = new byte[nTemplateSize1];
            System.Runtime.InteropServices.Marshal.Copy(pParam0.Template1, firTemplate1, 0, (int)nTemplateSize1);//unamanaged to manaeged memory

            byte[] firTemplate2 = new byte[nTemplateSize2];
            System.Runtime.InteropServices.Marshal.Copy(pParam0.Template2, firTemplate2, 0, (int)nTemplateSize2);//unamanaged to manaeged memory

            return 0u;
        }

        /// <summary>
        /// Copies a fixed 100 bytes from ImageBuf, then shows Quality through SetImageQualityText,
        /// which handles calls from a thread other than the UI thread.
        /// </summary>
        private UInt32 MyCaptureCallbackFunction(ref UCBioAPI.Type.WINDOW_CALLBACK_PARAM_0 pParam0, IntPtr pUserParam)
        {
            byte[] imgBuf = new byte[100];
            System.Runtime.InteropServices.Marshal.Copy(pParam0.ImageBuf, imgBuf, 0, 100);//unamanaged to manaeged memory

            SetImageQualityText(pParam0.Quality.ToString());

            return 0u;
        }

        /// <summary>
        /// Turns the result code into "code (label)", so 775 becomes "775 (Remove finger)". Codes
        /// not listed show the number alone, and 773 and 776 share one label.
        /// </summary>
        private UInt32 MyFinishCallbackFunction(ref UCBioAPI.Type.WINDOW_CALLBACK_PARAM_1 pParam1, IntPtr pUserParam)
        {
            string strMsg = null;

            switch (pParam1.Result)
            {
                case 773:
                    {
                        strMsg = string.Format("{0} (Place finger)", pParam1.Result);
                    }
                    break;
                case 774:
                    {
                        strMsg = string.Format("{0} (Hold finger)", pParam1.Result);
                    }
                    break;
                case 775:
                    {
                        strMsg = string.Format("{0} (Remove finger)", pParam1.Result);
                    }
                    break;
                case 776:
                    {
                        strMsg = string.Format("{0} (Place finger)", pParam1.Result);
                    }
                    break;
                case 777:
                    {
                        strMsg = string.Format("{0} (Processing)", pParam1.Result);
                    }
                    break;
                case 778:
                    {
                        strMsg = string.Format("{0} (Match failed)", pParam1.Result);
                    }
                    break;
                case 769:
                    {
                        strMsg = string.Format("{0} (User cancel)", pParam1.Result);
                    }
                    break;
                case 771:
                    {
                        strMsg = string.Format("{0} (Timeout)", pParam1.Result);
                    }
                    break;
                // NO_ERROR is used as a case label here, so it must be a constant different from
                // every literal case, or the switch will not compile.
                case UCBioAPI.Error.NO_ERROR:
                    {
                        strMsg = string.Format("{0} (OK)", pParam1.Result);
                    }
                    break;
                default:
                    {
                        strMsg = string.Format("{0}", pParam1.Result);
                    }
                    break;
            }

            SetFinishResultText(strMsg);

            return 0u;
        }

        private void DisplayErrorMsg(string msg, UInt32 ret)
        {
            // The description follows msg directly with no space added, and the numeric code is
            // appended in square brackets.
            txtStatus.Text = msg + UCBioAPI.Error.GetErrorDescription(ret) + " [" + ret.ToString() + "]";
        }


        /// <summary>
        /// Signature the setters use to call themselves again through Invoke.
        /// </summary>
        private delegate void SetTextInvokeRequired(string txt);
        /// <summary>
        /// When called off the UI thread, this calls itself through Invoke, which waits while the
        /// UI thread runs the second call. That second call takes the else branch.
        /// </summary>
        private void SetImageQualityText(string txt)
        {
            //thread animation
            if (lblImageQuality.InvokeRequired)
            {
                SetTextInvokeRequired sc = new SetTextInvokeRequired(SetImageQualityText);
                this.Invoke(sc, txt);
            }
            else
            {
                lblImageQuality.Text = txt;
            }
        }

        /// <summary>
        /// Same pattern as SetImageQualityText, but writes lblFinishResult. The check reads
        /// lblImageQuality, which belongs to the same form thread, so it gives the same answer.
        /// </summary>
        private void SetFinishResultText(string txt)
        {
            //thread animation
            if (lblImageQuality.InvokeRequired)
            {
                SetTextInvokeRequired sc = new SetTextInvokeRequired(SetFinishResultText);
                this.Invoke(sc, txt);
            }
            else
            {
                lblFinishResult.Text = txt;
            }
        }

        /// <summary>
        /// Enables one style group and disables the other. The invisible button needs no handler,
        /// because checking it unchecks this button and raises this event.
        /// </summary>
        private void rdbPopupType_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbPopupType.Checked)
            {
                grbPopupType.Enabled = true;
                grbInvisibleType.Enabled = false;
            }
            else
            {
                grbPopupType.Enabled = false;
                grbInvisibleType.Enabled = true;
            }
        }
        /// <summary>
        /// Runs on every close, including the one Cancel starts, so device 255 is closed however
        /// the window is shut.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            //ensure device close
            ucBioAPI.CloseDevice(255);
        }

        /// <summary>
        /// The designer hooks this to groupBox1's Enter event, and its body is empty.
        /// </summary>
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        #endregion

    }
}
