/*
 * Captures a fingerprint, converts it to a template of the chosen type, and saves it as
 * space-separated decimal bytes; the import side reads such a file back, turns it into a FIR
 * handle and passes it to Verify with the device open. The constructor builds one API object and
 * an Export helper bound to it, and both click handlers share the pair. Each handler maps the
 * checked radio button to a template type and opens device 255 around its SDK calls, closing it
 * only when the open succeeded. A failing SDK step ends as a numeric code in the status label.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace UCBioBSP.NET_ExportDemoCS
{
    public partial class Form1 : Form
    {
        // Declare an object variable
        UNIONCOMM.SDK.UCBioBSP.UCBioAPI ucBioAPI;
        /// <summary>
        /// Converts between FIR handles and template byte arrays in both directions.
        /// </summary>
        UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Export ucBioAPI_Export;

        public Form1()
        {
            InitializeComponent();

            // Creates an object
            ucBioAPI = new UNIONCOMM.SDK.UCBioBSP.UCBioAPI();
            // The Export helper is built from ucBioAPI, so the API object has to exist first.
            ucBioAPI_Export = new UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Export(ucBioAPI);

            lblStatus.Text = "Ready";
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.TEMPLATE_TYPE templateType;

            // Radio buttons in one group box are mutually exclusive and rdbExport400 starts
            // checked, so a branch normally matches; the final return leaves the label unchanged
            // if none does.
            if (rdbExport400.Checked) templateType = UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.TEMPLATE_TYPE.UNION_SUITABLE_400;
            else if (rdbExport800.Checked) templateType = UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.TEMPLATE_TYPE.UNION_SUITABLE_800;
            else if (rdbExport320.Checked) templateType = UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.TEMPLATE_TYPE.SUPREMA_SUITABLE_320;
            else if (rdbExport256.Checked) templateType = UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.TEMPLATE_TYPE.SUPREMA_SUITABLE_256;
            else if (rdbExportISO500.Checked) templateType = UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.TEMPLATE_TYPE.ISO_19794_2_2005_500;
            else if (rdbExportISO600.Checked) templateType = UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.TEMPLATE_TYPE.ISO_19794_2_2005_600;
            else return;

            UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.HFIR hFIR = new UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.HFIR();

            short deviceID = 255;
            uint ret;

            // ret holds the latest SDK result, and each step runs only if the one before returned
            // NO_ERROR; if Capture fails, FIRToTemplate is skipped, the device still closes, and
            // the check at the end shows the Capture code.
            ret = ucBioAPI.OpenDevice(deviceID);

            if (ret == UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Error.NO_ERROR)
            {
                ret = ucBioAPI.Capture(UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.FIR_PURPOSE.VERIFY,
                                       out hFIR,
                                       -1,
                                       null,
                                       null);

                if (ret == UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Error.NO_ERROR)
                {
                    UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.INPUT_FIR inputFIR = new UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.INPUT_FIR();

                    // FIR_HANDLE marks that the input is carried in FIRinBSP as the handle Capture
                    // returned.
                    inputFIR.Form = UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.INPUT_FIR_FORM.FIR_HANDLE;
                    inputFIR.InputFIR.FIRinBSP = hFIR;

                    UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Export.EXPORT_DATA templateData = new UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Export.EXPORT_DATA();

                    ret = ucBioAPI_Export.FIRToTemplate(inputFIR, 
                                                        out templateData,
                                                        templateType);

                    if (ret == UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Error.NO_ERROR)
                    {
                        string str_Template = null;
                        // Only the first template of the first finger is written; bytes {12, 0,
                        // 255} become "12 0 255", with no leading or trailing space, which is the
                        // format btnImport_Click splits apart.
                        for (int i = 0; i < templateData.FingerInfo[0].Template[0].Data.Length; i++)
                        {
                            if (string.IsNullOrEmpty(str_Template)) str_Template = templateData.FingerInfo[0].Template[0].Data[i].ToString();
                            else str_Template = str_Template + " " + templateData.FingerInfo[0].Template[0].Data[i].ToString();
                        }

                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = "Template file(*.uct)|*.uct|All file(*.*)|*.*";
                        // Cancelling the dialog discards the template without changing the label,
                        // though the device is still closed below.
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            string filePath = saveFileDialog.FileName;

                            //check file status
                            FileInfo f = new FileInfo(filePath);
                            if (!f.Exists)
                            {
                                FileStream fs = f.Create();
                                fs.Close();
                            }

                            //save template data in specific file.
                            StreamWriter sw = new StreamWriter(filePath);
                            sw.Write(str_Template);
                            sw.Close();

                            lblStatus.Text = "Has been saved successfully.";
                        }
                    }
                }

                // Runs after capture or export fails as well; its return value is not stored, so
                // ret keeps the earlier failure code for the check below.
                ucBioAPI.CloseDevice(deviceID);
            }

            if (ret != UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Error.NO_ERROR)
            {
                lblStatus.Text = string.Format("Erro code : {0}", ret);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.TEMPLATE_TYPE templateType;

            if (rdbImport400.Checked) templateType = UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.TEMPLATE_TYPE.UNION_SUITABLE_400;
            else if (rdbImport800.Checked) templateType = UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.TEMPLATE_TYPE.UNION_SUITABLE_800;
            else if (rdbImport320.Checked) templateType = UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.TEMPLATE_TYPE.SUPREMA_SUITABLE_320;
            else if (rdbImport256.Checked) templateType = UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.TEMPLATE_TYPE.SUPREMA_SUITABLE_256;
            else if (rdbImportISO500.Checked) templateType = UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.TEMPLATE_TYPE.ISO_19794_2_2005_500;
            else if (rdbImportISO600.Checked) templateType = UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.TEMPLATE_TYPE.ISO_19794_2_2005_600;
            else return;

            // The file is read and parsed before any device access, so a cancelled dialog or a bad
            // file never opens the device.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Template file(*.uct)|*.uct|All file(*.*)|*.*";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                byte[] templateData;

                FileStream fs = new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read);
                // Encoding.Default is enough because an exported file holds only digits and
                // spaces.
                StreamReader sr = new StreamReader(fs, Encoding.Default);

                String str_Template = sr.ReadToEnd();
                sr.Close();
                // "12 0 255" splits into three tokens and becomes bytes {12, 0, 255}; two adjacent
                // spaces or an empty file give an empty token, which TryParse rejects.
                string[] str_Data = str_Template.Split(' ');

                templateData = new byte[str_Data.Length];

                for (int i = 0; i < str_Data.Length; i++)
                {
                    // Each token must be a decimal number from 0 to 255; a file with anything else
                    // is no template.
                    if (!byte.TryParse(str_Data[i], out templateData[i]))
                    {
                        lblStatus.Text = "Failed to read the template file!";
                        return;
                    }
                }

                short deviceID = 255;
                UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.HFIR hFIR = new UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.HFIR();
                uint ret;

                // The conversion runs before OpenDevice, so a template that does not match the
                // chosen type fails here without opening the device; the type chosen must be the
                // one used at export.
                ret = ucBioAPI_Export.TemplateToFIR(templateData,
                                                    templateType,
                                                    UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.FIR_PURPOSE.VERIFY,
                                                    out hFIR);

                if (ret == UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Error.NO_ERROR)
                {
                    ret = ucBioAPI.OpenDevice(deviceID);

                    if (ret == UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Error.NO_ERROR)
                    {
                        UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.INPUT_FIR inputFIR = new UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.INPUT_FIR();
                        inputFIR.Form = UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Type.INPUT_FIR_FORM.FIR_HANDLE;
                        inputFIR.InputFIR.FIRinBSP = hFIR;

                        bool isVerify;

                        // NO_ERROR means only that Verify completed; whether it matched comes back
                        // in isVerify.
                        ret = ucBioAPI.Verify(inputFIR, out isVerify, null, -1, null, null);

                        if (ret == UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Error.NO_ERROR)
                        {
                            if (isVerify) lblStatus.Text = "Succeeded to verify!";
                            else lblStatus.Text = "Failed to verify!";
                        }

                        // Reached only when OpenDevice succeeded; its result is not stored, so the
                        // Verify code survives for the check below.
                        ucBioAPI.CloseDevice(deviceID);
                    }
                }

                if (ret != UNIONCOMM.SDK.UCBioBSP.UCBioAPI.Error.NO_ERROR)
                {
                    lblStatus.Text = string.Format("Erro code : {0}", ret);
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Closes the same device ID that both handlers use before the form closes.
            ucBioAPI.CloseDevice(255);
            this.Close();
        }
    }
}
