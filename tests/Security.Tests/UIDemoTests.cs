/*
 * xUnit tests for the UIDemo form, driven through the Ui helpers. Ui.Finger is called before the
 * form acts, so capture and enroll find that finger through the UCBIOBSP_FINGER variable. The
 * tests then click buttons and check the result label, the status box and the private
 * WINDOW_OPTION field winOption, which they read by reflection after each capture or enroll.
 */
using System.IO;
using System.Windows.Forms;
using UCBioBSP.NET_UIDemoCS;
using UNIONCOMM.SDK.UCBioBSP;
using Xunit;

namespace Security.Tests
{
    public class UIDemoTests
    {
        static uint WindowStyle(Form1 form)
        {
            // Reads the private winOption field by reflection, as left by the last capture or
            // enroll.
            return Ui.Get<UCBioAPI.Type.WINDOW_OPTION>(form, "winOption").WindowStyle;
        }

        [Fact]
        public void StartShowsVersionAndDisablesTheInvisibleGroup()
        {
            using (Form1 form = Ui.Show(new Form1()))
            {
                Assert.Matches(@"^C# UIDemo \(BSP:v\d+\.\d+\.\d+\.\d+\)$", form.Text);
                // The popup type is the starting choice, so only its style group is enabled.
                Assert.False(Ui.Get<GroupBox>(form, "grbInvisibleType").Enabled);
                Assert.True(Ui.Get<GroupBox>(form, "grbPopupType").Enabled);
            }
        }

        [Fact]
        public void WindowTypeEnablesItsStyleGroup()
        {
            using (Form1 form = Ui.Show(new Form1()))
            {
                Ui.Get<RadioButton>(form, "rdbInvisibleType").Checked = true;
                Assert.True(Ui.Get<GroupBox>(form, "grbInvisibleType").Enabled);
                Assert.False(Ui.Get<GroupBox>(form, "grbPopupType").Enabled);

                Ui.Get<RadioButton>(form, "rdbPopupType").Checked = true;
                Assert.False(Ui.Get<GroupBox>(form, "grbInvisibleType").Enabled);
                Assert.True(Ui.Get<GroupBox>(form, "grbPopupType").Enabled);
            }
        }

        [Fact]
        public void CaptureReportsQualityAndResult()
        {
            Ui.Finger("alice-right-index");
            using (Form1 form = Ui.Show(new Form1()))
            {
                Ui.Click(form, "btnCapture");
                // The quality label must parse as an unsigned number from 0 to 100.
                Assert.InRange(uint.Parse(Ui.Text(form, "lblImageQuality")), 0u, 100u);
                Assert.Equal("0 (OK)", Ui.Text(form, "lblFinishResult"));
                Assert.Equal("Device Close Success!", Ui.Text(form, "txtStatus"));

                Ui.Finger(null);
                Ui.Click(form, "btnCapture");
                // With the finger file emptied, the capture must end with the timeout result text.
                Assert.Equal("771 (Timeout)", Ui.Text(form, "lblFinishResult"));
            }
        }

        [Fact]
        public void EnrollTakesTheFirstCheckedFinger()
        {
            Ui.Finger("alice-right-index");
            using (Form1 form = Ui.Show(new Form1()))
            {
                Ui.Click(form, "btnEnroll");
                // All fingers start checked and the ID of the first checked one, the right thumb,
                // is expected; unchecking it moves the result to 2.
                Assert.Equal("FingerID ==> 1", Ui.Text(form, "lblFinishResult"));
                Assert.Equal("Device Close Success!", Ui.Text(form, "txtStatus"));

                Ui.Get<CheckBox>(form, "chbR_Thumb").Checked = false;
                Ui.Click(form, "btnEnroll");
                Assert.Equal("FingerID ==> 2", Ui.Text(form, "lblFinishResult"));
            }
        }

        [Fact]
        public void EnrollWithEveryFingerUncheckedFails()
        {
            Ui.Finger("alice-right-index");
            using (Form1 form = Ui.Show(new Form1()))
            {
                // Unchecks all ten finger boxes so that no finger is left to enroll.
                foreach (string finger in new[] { "R_Thumb", "R_Index", "R_Middle", "R_Ring", "R_Little", "L_Thumb", "L_Index", "L_Middle", "L_Ring", "L_Little" })
                {
                    Ui.Get<CheckBox>(form, "chb" + finger).Checked = false;
                }
                Ui.Click(form, "btnEnroll");

                string result = Ui.Text(form, "lblFinishResult");
                Assert.NotEqual("0 (OK)", result);
                // The label holds only the numeric code here, so it is parsed back and its
                // description is looked up to build the expected status text.
                Assert.Equal("Enroll Function Failed! - " + UCBioAPI.Error.GetErrorDescription(uint.Parse(result)) + " [" + result + "]", Ui.Text(form, "txtStatus"));
            }
        }

        [Fact]
        public void CaptureAndEnrollWithAColourThatIsNoByteFail()
        {
            Ui.Finger("alice-right-index");
            using (Form1 form = Ui.Show(new Form1()))
            {
                // An empty colour field cannot be turned into a byte, so capture and enroll must
                // both report failure before anything else happens.
                Ui.Get<TextBox>(form, "txtFpColorR").Text = "";
                Ui.Click(form, "btnCapture");
                Assert.StartsWith("Capture Function Failed - ", Ui.Text(form, "txtStatus"));
                Ui.Click(form, "btnEnroll");
                Assert.StartsWith("Enroll Function Failed - ", Ui.Text(form, "txtStatus"));
            }
        }

        [Fact]
        public void StyleFlagsReachTheWindowOption()
        {
            Ui.Finger("alice-right-index");
            using (Form1 form = Ui.Show(new Form1()))
            {
                Ui.Get<CheckBox>(form, "chbNoFingerprintImage").Checked = true;
                Ui.Get<CheckBox>(form, "ckbNoTopMostWindow").Checked = true;
                Ui.Click(form, "btnCapture");
                // The checkboxes build up over the steps, and each expected style is compared
                // exactly as written.
                Assert.Equal(65536u + 262144u, WindowStyle(form));

                Ui.Get<CheckBox>(form, "ckbNoWelcomPage").Checked = true;
                Ui.Click(form, "btnEnroll");
                Assert.Equal(65536u + 131072u, WindowStyle(form));

                Ui.Get<RadioButton>(form, "rdbInvisibleType").Checked = true;
                Ui.Get<CheckBox>(form, "chbNoFingerprintImage").Checked = false;
                Ui.Click(form, "btnCapture");
                Assert.Equal(1u + 262144u, WindowStyle(form));
                // The finger window handle is expected to be the picture box handle, cast through
                // int to uint.
                Assert.Equal((uint)(int)Ui.Get<PictureBox>(form, "ptbFingerPrint").Handle, Ui.Get<UCBioAPI.Type.WINDOW_OPTION>(form, "winOption").FingerWnd);
            }
        }

        [Fact]
        public void SetSkinTakesADllOnly()
        {
            using (Form1 form = Ui.Show(new Form1()))
            {
                // The UCBioAPI assembly file is a real DLL, so setting the skin from it must not
                // give the failure text.
                Ui.ChooseFile(typeof(UCBioAPI).Assembly.Location);
                Ui.Click(form, "btnSetSkin");
                Assert.NotEqual("Set Skin failed!", Ui.Text(form, "txtStatus"));

                string notDll = Ui.TempFile(".dll");
                // A file with a .dll extension but text content must still be refused.
                File.WriteAllText(notDll, "not a DLL");
                Ui.ChooseFile(notDll);
                Ui.Click(form, "btnSetSkin");
                Assert.Equal("Set Skin failed!", Ui.Text(form, "txtStatus"));
            }
        }

        [Fact]
        public void CancelClosesTheWindow()
        {
            Form1 form = Ui.Show(new Form1());
            Ui.Click(form, "btnCancel");
            // Clicking Cancel must dispose the form, not just hide it.
            Assert.True(form.IsDisposed);
        }
    }
}
