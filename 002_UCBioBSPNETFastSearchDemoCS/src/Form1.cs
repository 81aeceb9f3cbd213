/*
 * Windows Forms front end for a fingerprint fast-search engine: it enrolls captured fingerprints
 * into an in-memory DB, loads, saves, deletes and clears that DB, and runs 1:N identification on a
 * worker thread. lsvUser holds one row per engine entry, and every change to it sets m_bIsDirty so
 * the next identify thread rebuilds m_fpInfoList from those rows before searching. During Identify
 * the engine calls MyFastSearchCallBack, which maps the reported index to an entry, advances the
 * progress bar, shows the current candidate and passes the Stop request back through its return
 * value. All control updates made from the worker go through Invoke-based helpers that re-enter
 * themselves on the UI thread.
 */
namespace UCBioBSP.NET_FastSearchDemoCS
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Threading;
	using System.Diagnostics;

    using UNIONCOMM.SDK.UCBioBSP;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Shared by every handler for opening and closing the device, capturing and enrolling;
        /// m_FastSearch is built from this same instance.
        /// </summary>
        UCBioAPI m_UCBioAPI;
        UCBioAPI.FastSearch m_FastSearch;
        UCBioAPI.Type.INIT_INFO_0 m_InitInfo0;

        /// <summary>
        /// Set to false by btnIdentify_Click before the thread starts and to true by Stop; the
        /// worker reads it inside MyFastSearchCallBack on each call.
        /// </summary>
        private bool m_bStopFlag;
        /// <summary>
        /// Set while an identify thread runs, until its last Invoke; Stop gives the button back
        /// before the stopped search has ended.
        /// </summary>
        private bool m_bIsIdentifying;
        /// <summary>
        /// Positional copy of the lsvUser rows, read by the callback at MatchedIndex; it is rebuilt
        /// only when m_bIsDirty is set.
        /// </summary>
        private List<UCBioAPI.FastSearch.FP_INFO> m_fpInfoList = new List<UCBioAPI.FastSearch.FP_INFO>();

        /// <summary>
        /// Number of callbacks in the current Identify, reset to 0 just before it and incremented
        /// only on the UI thread in UpdatepgbIdentify.
        /// </summary>
        private int m_nSearchCount;
        /// <summary>
        /// Starts true so that the first identify builds m_fpInfoList; every change to lsvUser sets
        /// it again.
        /// </summary>
        private bool m_bIsDirty = true;

        /// <summary>
        /// Delegate types the helper methods below use to call themselves again on the UI thread
        /// through Invoke.
        /// </summary>
        private delegate void UpdatepgbIdentifyInvokeRequired();
        private delegate void AddFPInfoListInvokeRequired();
        private delegate void AddResultListViewInvokeRequired(UCBioAPI.FastSearch.FP_INFO fpInfo);
        private delegate void SetStatusTextInvokeRequired(string txt);
        private delegate void SetIndentifyStatusTextInvokeRequired(string txt);

        public Form1()
        {
            InitializeComponent();
            m_UCBioAPI = new UCBioAPI();
            // Built from the same API object, so FIR handles created by Enroll and Capture can be
            // passed to it as FIR_HANDLE inputs.
            m_FastSearch = new UCBioAPI.FastSearch(m_UCBioAPI);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            UCBioAPI.Type.VERSION version = new UCBioAPI.Type.VERSION();
            m_UCBioAPI.GetVersion(out version);

            this.Text = string.Format("C# FastSearch (BSP:v{0}.{1}.{2}.{3})", version.Major1, version.Major2, version.Minor1, version.Minor2);

            m_UCBioAPI.GetInitInfo(out m_InitInfo0);

            // Runs once during Load, before any button can add to, load or search the DB.
            m_FastSearch.InitEngine();

            SetStatusText("Ready");
            SetIndentifyStatus("Ready");
        }

        private void btnEnroll_Click(object sender, EventArgs e)
        {
            short nDeviceID = 255;
            // The User ID is checked before the device is opened, so a bad one leaves it closed.
            UInt32 userID;
            if (!UInt32.TryParse(txtUserID.Text, out userID))
            {
                this.SetStatusText("Invalid User ID!");
                return;
            }
            UInt32 retVal = m_UCBioAPI.OpenDevice(nDeviceID);
            if (retVal != UCBioAPI.Error.NO_ERROR)
            {
                this.SetStatusText("Failed to open device");
                return;
            }

            //capture the fingerprint and return all sample to internal(BSP) FIR required by Enroll API.
            UCBioAPI.Type.HFIR internFIR;
            retVal = m_UCBioAPI.Enroll(null, out internFIR, null, -1, null, null);

            if (retVal == UCBioAPI.Error.NO_ERROR)
            {
                // Wraps the handle produced by Enroll so that AddFIR can read it as its input FIR.
                UCBioAPI.Type.INPUT_FIR enrollFIR = new UCBioAPI.Type.INPUT_FIR();
                enrollFIR.Form = UCBioAPI.Type.INPUT_FIR_FORM.FIR_HANDLE;
                enrollFIR.InputFIR.FIRinBSP = internFIR;

                UCBioAPI.FastSearch.FP_INFO[] fpInfo;
                // fpInfo gets one entry per stored sample, and each entry becomes an lsvUser row
                // in the order returned.
                retVal = m_FastSearch.AddFIR(enrollFIR, userID, out fpInfo);//1st parameter is user ID

                if (retVal == UCBioAPI.Error.NO_ERROR)
                {
                    //add data to list
                    for(int i=0; i < fpInfo.Length; i++)
                    {
                        ListViewItem li = new ListViewItem(fpInfo[i].ID.ToString());
                        li.SubItems.Add(fpInfo[i].FingerID.ToString());
                        li.SubItems.Add(fpInfo[i].SampleNumber.ToString());
                        lsvUser.Items.Add(li);
                    }

                    // Marks the identify lookup list as stale so the next identify thread rebuilds
                    // it.
                    m_bIsDirty = true;
                    this.SetStatusText("Successfully added to DB");
                }
                else
                {
                    this.SetStatusText("Failed to add fingerprint data to DB!");
                }

                //UserID is increased automatically
                txtUserID.Text = Convert.ToString(int.Parse(txtUserID.Text) + 1);
            }

            // Reached after a successful open whether or not enrolling worked, so the device is
            // always closed; the count label is refreshed even when nothing was added.
            m_UCBioAPI.CloseDevice(nDeviceID);

            lblTotalCount.Text = string.Format("Total data count: {0}", lsvUser.Items.Count);
        }

        private void btnLoadDB_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when rows exist; an empty list loads straight away.
            if (lsvUser.Items.Count > 0)
            {
                if (MessageBox.Show("If you load database from file, existing memory database will be cleared!\nAre you sure you want to load database?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.Filter = "UnionFastSearch DB(*.UFS)|*.UFS|All file(*.*)|*.*";
            if (fileDlg.ShowDialog() == DialogResult.OK)
            {
                // Clear DB empties both the engine DB and lsvUser, so the file's entries are
                // loaded into an empty DB.
                btnClearDB.PerformClick();
                lsvUser.Items.Clear();

                UInt32 retVal = m_FastSearch.LoadDBFromFile(fileDlg.FileName);
                if (retVal == UCBioAPI.Error.NO_ERROR)
                {
                    UInt32 fpCount;
                    m_FastSearch.GetFpCount(out fpCount);
                    // The last Value set is fpCount - 1, so this makes the bar end full; for 10
                    // entries, Maximum 9 and Values 0..9. An empty DB gives Maximum 0.
                    this.pgbUser.Maximum = Math.Max((int)fpCount - 1, 0);
                    this.pgbUser.Value = 0;

                    for (UInt32 i = 0; i < fpCount; i++)
                    {
                        //get fp info.
                        UCBioAPI.FastSearch.FP_INFO fpInfo;
                        // Rows are added for i = 0 up to fpCount - 1, so each lsvUser row position
                        // equals the engine index i.
                        m_FastSearch.GetFpInfo(i, out fpInfo);
                        //add data to list
                        ListViewItem li = new ListViewItem(fpInfo.ID.ToString());
                        li.SubItems.Add(fpInfo.FingerID.ToString());
                        li.SubItems.Add(fpInfo.SampleNumber.ToString());
                        lsvUser.Items.Add(li);

                        this.pgbUser.Value = (int)i;
                    }//for

                    m_bIsDirty = true;
                    this.SetStatusText("Successfully loaded from file");
                }
                else
                {
                    this.SetStatusText(string.Format("Failed to load database from file (Error : {0})", retVal));
                }
            }

            lblTotalCount.Text = string.Format("Total data count: {0}", lsvUser.Items.Count);
        }

        private void btnSaveDB_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfdlg = new SaveFileDialog();
            sfdlg.Filter = "UnionFastSearch DB(*.UFS)|*.UFS|All file(*.*)|*.*";
            if (sfdlg.ShowDialog() == DialogResult.OK)
            {
                // Writes whatever the engine DB holds; lsvUser is not consulted.
                UInt32 retVal = m_FastSearch.SaveDBToFile(sfdlg.FileName);
                if (retVal == UCBioAPI.Error.NO_ERROR)
                {
                    this.SetStatusText("Successfully saved to file!");
                }
                else
                {
                    this.SetStatusText(string.Format("Failed to save database to file (Error : {0})", retVal));
                }
            }
        }

        private void btnDeleteData_Click(object sender, EventArgs e)
        {
            if (lsvUser.SelectedItems.Count == 0)
            {
                return;
            }

            // The key is rebuilt from the three column texts of the first selected row; only that
            // row is removed.
            UCBioAPI.FastSearch.FP_INFO fpInfo = new UCBioAPI.FastSearch.FP_INFO();
            fpInfo.ID = Convert.ToUInt32(lsvUser.SelectedItems[0].SubItems[0].Text);
            fpInfo.FingerID = Convert.ToByte(lsvUser.SelectedItems[0].SubItems[1].Text);
            fpInfo.SampleNumber = Convert.ToByte(lsvUser.SelectedItems[0].SubItems[2].Text);

            m_FastSearch.RemoveFp(fpInfo);

            // The row is removed whatever RemoveFp returned, and the dirty flag forces the lookup
            // list to be rebuilt.
            lsvUser.Items.RemoveAt(lsvUser.SelectedIndices[0]);
            m_bIsDirty = true;
            lblTotalCount.Text = string.Format("Total data count: {0}", lsvUser.Items.Count);
        }

        private void btnClearDB_Click(object sender, EventArgs e)
        {
            // Also reached from btnLoadDB_Click through PerformClick; the total count label is not
            // updated here.
            m_FastSearch.ClearDB();
            lsvUser.Items.Clear();
            m_bIsDirty = true;
        }

        private void btnIdentify_Click(object sender, EventArgs e)
        {
            // Blocks a second search while a worker thread still runs, even after Stop has
            // re-enabled the button.
            if (m_bIsIdentifying)
            {
                return;
            }
            m_bIsIdentifying = true;

            UInt32 fpCount;
            m_FastSearch.GetFpCount(out fpCount);
            // UpdatepgbIdentify sets Value to 1, 2, and so on, once per callback, so with 50
            // entries the 50th callback fills the bar.
            pgbIdentify.Maximum = (int)fpCount;
            pgbIdentify.Value = 0;

            m_bStopFlag = false;

            // Identify blocks until a match, a timeout or a stop, so it runs off the UI thread;
            // the worker touches controls only through Invoke.
            Thread th = new Thread(MyIndentifyThread);
            th.Start();

            btnIdentify.Enabled = false;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Only raises the flag; the running search sees it at its next callback.
            m_bStopFlag = true;
            btnIdentify.Enabled = true;
        }

        private void MyIndentifyThread()
        {
            // Runs on the worker thread; AddFPInfoList reads lsvUser on the UI thread and blocks
            // until it has finished.
            if (m_bIsDirty)
            {
                m_fpInfoList.Clear();
                AddFPInfoList();
                m_bIsDirty = false;
            }

            short nDeviceID = 255;
            UInt32 retVal = m_UCBioAPI.OpenDevice(nDeviceID);
            if (retVal != UCBioAPI.Error.NO_ERROR)
            {
                this.SetStatusText("Failed to open device!");
            }
            else
            {
                try
                {
                    //capture
                    UCBioAPI.Type.HFIR internFIR = new UCBioAPI.Type.HFIR();
                    // The captured FIR stays in an engine handle and is used as the probe.
                    retVal = m_UCBioAPI.Capture(UCBioAPI.Type.FIR_PURPOSE.IDENTIFY, out internFIR, -1, null, null);

                    if (retVal == UCBioAPI.Error.NO_ERROR)
                    {
                        UCBioAPI.Type.INPUT_FIR probeFIR = new UCBioAPI.Type.INPUT_FIR();
                        probeFIR.Form = UCBioAPI.Type.INPUT_FIR_FORM.FIR_HANDLE;
                        probeFIR.InputFIR.FIRinBSP = internFIR;

                        UCBioAPI.FastSearch.FP_INFO MatchedID;

                        UCBioAPI.FastSearch.CALLBACK_INFO_0 cbInfo = new UCBioAPI.FastSearch.CALLBACK_INFO_0();
                        UCBioAPI.FastSearch.FASTSEARCH_CALLBACK func = new UCBioAPI.FastSearch.FASTSEARCH_CALLBACK(MyFastSearchCallBack);
                        cbInfo.CallBackFunction = func;
                        cbInfo.UserCallBackParam = IntPtr.Zero;

                        // Reset before Identify so the progress value and the Index shown in the
                        // status both start at 1 on the first callback.
                        m_nSearchCount = 0;

						Stopwatch stopWatch = new Stopwatch();
						stopWatch.Start();
						retVal = m_FastSearch.Identify(probeFIR, 5, out MatchedID, cbInfo); //5s timeout.
						stopWatch.Stop();
						// Invoke waits for the UI thread, so the result list is cleared before
						// AddResultListView adds the match; Elapsed shows as text such as
						// "00:00:01.2345678".
						this.Invoke(new MethodInvoker(delegate { 
							lblIdentifyTime.Text = string.Format("{0}", stopWatch.Elapsed);
							lsvResult.Items.Clear();
						}));

                        // Code 1031 sets no status text and leaves the result list empty; any
                        // other failure writes both failure messages.
                        switch (retVal)
                        {
                            case UCBioAPI.Error.NO_ERROR:
                                //add data to list
                                AddResultListView(MatchedID);
                                break;
                            case 1031:
                                break;
                            default:
                                this.SetStatusText("Failed to identify fingerprint data from DB!");
                                this.SetIndentifyStatus("Not found");
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
					// An exception from capture or identify is shown from the worker thread, and
					// finally still closes the device.
					MessageBox.Show(ex.ToString());
                }
                finally
                {
                    m_UCBioAPI.CloseDevice(nDeviceID);
                }
            }

			// Runs on every path, including a failed device open, so the guard flag and the button
			// are reset together on the UI thread.
			this.Invoke(new MethodInvoker(delegate { m_bIsIdentifying = false; btnIdentify.Enabled = true; }));
        }

        private UInt32 MyFastSearchCallBack(ref UCBioAPI.FastSearch.CALLBACK_PARAM_0 pParam0, IntPtr pUserParam)
        {
            // MatchedIndex is used as a position in m_fpInfoList, which was copied from the
            // lsvUser rows in order.
            UCBioAPI.FastSearch.FP_INFO matchedID = m_fpInfoList[(int)pParam0.MatchedIndex];

            // The Invoke inside is synchronous, so m_nSearchCount is already incremented when the
            // status reads it; the first callback shows Index:1.
            this.UpdatepgbIdentify();

            this.SetIndentifyStatus(string.Format("Index:{0},UserID:{1}, FP ID:{2}, Sample#:{3}, Score:{4}"
                                                    , m_nSearchCount
                                                    , matchedID.ID, matchedID.FingerID, matchedID.SampleNumber
                                                    , pParam0.MatchedScore));

            // In this code the return value is the only way Stop reaches the running search: it is
            // 1 once m_bStopFlag is set and 0 otherwise.
            if (m_bStopFlag)
            {
                return 1;
            }

            return 0;
        }

        private void UpdatepgbIdentify()
        {
            // Any control on the form reports InvokeRequired for the UI thread; lsvUser is the one
            // checked.
            if (lsvUser.InvokeRequired)
            {
                UpdatepgbIdentifyInvokeRequired updateProgress = new UpdatepgbIdentifyInvokeRequired(UpdatepgbIdentify);
                this.Invoke(updateProgress);
            }
            else
            {
                this.pgbIdentify.Value = ++m_nSearchCount;
            }
        }

        private void AddFPInfoList()
        {
            if (lsvUser.InvokeRequired)
            {
                AddFPInfoListInvokeRequired addlist = new AddFPInfoListInvokeRequired(AddFPInfoList);
                this.Invoke(addlist);
            }
            else
            {
                // Rows are only ever added from FP_INFO values formatted with ToString, so these
                // column texts parse back to the same numbers.
                foreach (ListViewItem li in lsvUser.Items)
                {
                    UCBioAPI.FastSearch.FP_INFO fpInfo = new UCBioAPI.FastSearch.FP_INFO();
                    fpInfo.ID = Convert.ToUInt32(li.SubItems[0].Text);
                    fpInfo.FingerID = Convert.ToByte(li.SubItems[1].Text);
                    fpInfo.SampleNumber = Convert.ToByte(li.SubItems[2].Text);
                    m_fpInfoList.Add(fpInfo);
                }
            }
        }

        private void AddResultListView(UCBioAPI.FastSearch.FP_INFO fpInfo)
        {
            if (lsvResult.InvokeRequired)
            {
                AddResultListViewInvokeRequired addlist = new AddResultListViewInvokeRequired(AddResultListView);
                // fpInfo travels in Invoke's argument array to this same method on the UI thread.
                this.Invoke(addlist, fpInfo);
            }
            else
            {
                ListViewItem li = new ListViewItem(fpInfo.ID.ToString());
                li.SubItems.Add(fpInfo.FingerID.ToString());
                li.SubItems.Add(fpInfo.SampleNumber.ToString());
                lsvResult.Items.Add(li);
            }
        }

        private void SetStatusText(String txt)
        {
            if (lblStatus.InvokeRequired)
            {
                SetStatusTextInvokeRequired set = new SetStatusTextInvokeRequired(SetStatusText);
                // From the worker, Invoke blocks until the label is set; on the UI thread the text
                // is set directly.
                this.Invoke(set, txt);
            }
            else
            {
                this.lblStatus.Text = txt;
            }
        }
        
        private void SetIndentifyStatus(string txt)
        {
            if (lblIdentifyStatus.InvokeRequired)
            {
                SetIndentifyStatusTextInvokeRequired set = new SetIndentifyStatusTextInvokeRequired(SetIndentifyStatus);
                // Same pattern as SetStatusText, applied to the label inside the progress box.
                this.Invoke(set, txt);
            }
            else
            {
                this.lblIdentifyStatus.Text = txt;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, where the engine DB is cleared.
            m_bStopFlag = false;
            this.Close();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Empties the engine's in-memory DB on every way of closing, including the title-bar
            // close button.
            m_FastSearch.ClearDB();
        }
    }
}
