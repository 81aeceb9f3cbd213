/*
 * Drives the FastSearch demo window and checks its lists, labels and progress bar against the stub
 * engine. Each enrollment adds one row per sample, since the stub's AddFIR stores one entry per
 * sample. The expected lists therefore read user 1 samples 0 and 1, then user 2 samples 0 and 1.
 * Identify runs on a worker thread that reports back through Invoke, so the tests pump the message
 * loop before reading the form. Rows turns a list view into comma-joined strings such as "1,1,0"
 * so whole lists can be compared.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UCBioBSP.NET_FastSearchDemoCS;
using Xunit;

namespace Security.Tests
{
    public class FastSearchDemoTests
    {
        /// <summary>Starts the program and enrolls user 1 with finger A and user 2 with finger B.</summary>
        static Form1 StartWithTwoUsers()
        {
            Form1 form = Ui.Show(new Form1());
            Ui.Finger("finger-A");
            Ui.Click(form, "btnEnroll");
            Ui.Finger("finger-B");
            Ui.Click(form, "btnEnroll");
            return form;
        }

        static string[] Rows(Form1 form, string list)
        {
            return Ui.Get<ListView>(form, list).Items.Cast<ListViewItem>()
                .Select(i => string.Join(",", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }

        /// <summary>Identify on the worker thread; pumps its Invoke calls until the button is back.</summary>
        static void Identify(Form1 form, string finger)
        {
            Ui.Finger(finger);
            Ui.Click(form, "btnIdentify");
            // The button is already disabled at this point, so PumpUntil waits for the search to
            // end instead of returning at once.
            Assert.False(Ui.Get<Button>(form, "btnIdentify").Enabled);
            Ui.PumpUntil(() => Ui.Get<Button>(form, "btnIdentify").Enabled);
        }

        /// <summary>
        /// Stop clicked before the worker's first Invoke is pumped, so the search ends at its first
        /// callback; Identify clicked again at once starts no second search. Stop gives the button
        /// back at once, so the worker's end is awaited by time.
        /// </summary>
        static void IdentifyAndStop(Form1 form)
        {
            Ui.Click(form, "btnIdentify");
            Ui.Click(form, "btnStop");
            Ui.Click(form, "btnIdentify");
            Ui.PumpUntil(() => Ui.Text(form, "lblIdentifyTime") != "0");
            Ui.Pump(500);
        }

        static void DeleteRow(Form1 form, int row)
        {
            Ui.Get<ListView>(form, "lsvUser").Items[row].Selected = true;
            Ui.Click(form, "btnDeleteData");
        }

        [Fact]
        public void StartShowsVersionAndReady()
        {
            using (Form1 form = Ui.Show(new Form1()))
            {
                Assert.Matches(@"^C# FastSearch \(BSP:v\d+\.\d+\.\d+\.\d+\)$", form.Text);
                Assert.Equal("Ready", Ui.Text(form, "lblStatus"));
            }
        }

        [Fact]
        public void EnrollAddsARowPerSample()
        {
            using (Form1 form = StartWithTwoUsers())
            {
                // Each row reads UserID, FingerID and sample number. The ID box moves on to 3, the
                // next ID after users 1 and 2.
                Assert.Equal(new[] { "1,1,0", "1,1,1", "2,1,0", "2,1,1" }, Rows(form, "lsvUser"));
                Assert.Equal("3", Ui.Text(form, "txtUserID"));
                Assert.Equal("Total data count: 4", Ui.Text(form, "lblTotalCount"));
            }
        }

        [Fact]
        public void IdentifyFindsTheEnrolledUser()
        {
            using (Form1 form = StartWithTwoUsers())
            {
                Identify(form, "finger-B");

                // Only the best entry is listed. The stub replaces its best entry only on a
                // strictly higher score, so a tie between user 2's two samples keeps sample 0.
                Assert.Equal(new[] { "2,1,0" }, Rows(form, "lsvResult"));
                // The stub calls back once for each of the four entries, so the bar ends at 4. The
                // status names the fourth row, user 2 sample 1.
                Assert.Equal(4, Ui.Get<ProgressBar>(form, "pgbIdentify").Value);
                Assert.StartsWith("Index:4,UserID:2, FP ID:1, Sample#:1, Score:", Ui.Text(form, "lblIdentifyStatus"));
                Assert.NotEqual("0", Ui.Text(form, "lblIdentifyTime"));
            }
        }

        [Fact]
        public void IdentifyUnknownOrNoFingerMatchesNothing()
        {
            using (Form1 form = StartWithTwoUsers())
            {
                // With no finger, the status still reads "Ready", so no callback ran to change it.
                Identify(form, null);
                Assert.Empty(Rows(form, "lsvResult"));
                Assert.Equal("Ready", Ui.Text(form, "lblIdentifyStatus"));

                // None of the entries reaches the stub's threshold, so Identify ends in
                // IDENTIFY_NOT_FOUND.
                Identify(form, "finger-never-enrolled");
                Assert.Empty(Rows(form, "lsvResult"));
                Assert.Equal("Not found", Ui.Text(form, "lblIdentifyStatus"));
            }
        }

        [Fact]
        public void StopEndsTheSearchAtTheNextCallback()
        {
            using (Form1 form = StartWithTwoUsers())
            {
                IdentifyAndStop(form);

                // The stub returns IDENTIFY_STOPPED at the first callback. The bar stops at 1, the
                // status names row 1, and no result is listed.
                Assert.Equal(1, Ui.Get<ProgressBar>(form, "pgbIdentify").Value);
                Assert.Empty(Rows(form, "lsvResult"));
                Assert.StartsWith("Index:1,UserID:1, FP ID:1, Sample#:0,", Ui.Text(form, "lblIdentifyStatus"));
            }
        }

        [Fact]
        public void DeleteKeepsMatchedIndexOnTheRightRow()
        {
            using (Form1 form = StartWithTwoUsers())
            {
                // Deleting row 0 leaves 1,1,1 then 2,1,0 and 2,1,1. Index 1 of a stopped search
                // now names user 1 sample 1.
                DeleteRow(form, 0);
                Assert.Equal("Total data count: 3", Ui.Text(form, "lblTotalCount"));

                IdentifyAndStop(form);
                Assert.StartsWith("Index:1,UserID:1, FP ID:1, Sample#:1,", Ui.Text(form, "lblIdentifyStatus"));

                // Row 2 is deleted before row 1 so the first deletion does not shift the other
                // row's position. Only user 1 sample 1 remains, so finger B then finds nothing.
                DeleteRow(form, 2);
                DeleteRow(form, 1);
                Identify(form, "finger-B");
                Assert.Equal("Not found", Ui.Text(form, "lblIdentifyStatus"));
            }
        }

        [Fact]
        public void SavedDBLoadsBack()
        {
            string path = Ui.TempFile(".UFS");
            using (Form1 form = StartWithTwoUsers())
            {
                Ui.ChooseFile(path);
                Ui.Click(form, "btnSaveDB");
                // Clearing between the save and the load shows that the rows come back from the
                // file, in the saved order.
                Ui.Click(form, "btnClearDB");
                Assert.Empty(Rows(form, "lsvUser"));

                Ui.ChooseFile(path);
                Ui.Click(form, "btnLoadDB");
                Assert.Equal(new[] { "1,1,0", "1,1,1", "2,1,0", "2,1,1" }, Rows(form, "lsvUser"));
                Identify(form, "finger-B");
                Assert.Equal(new[] { "2,1,0" }, Rows(form, "lsvResult"));

                // An empty DB still saves the magic and a count of 0. On load, the stub finds 0
                // bytes after the header, which equals the size of 0 entries, so the file is
                // accepted.
                string empty = Ui.TempFile(".UFS");
                Ui.Click(form, "btnClearDB");
                Ui.ChooseFile(empty);
                Ui.Click(form, "btnSaveDB");
                Ui.ChooseFile(empty);
                Ui.Click(form, "btnLoadDB");
                Assert.Equal("Successfully loaded from file", Ui.Text(form, "lblStatus"));
                Assert.Empty(Rows(form, "lsvUser"));
            }
        }

        [Fact]
        public void SaveDBShowsAFailedSave()
        {
            using (Form1 form = StartWithTwoUsers())
            {
                // No file can be created under /proc on Linux, so the save fails. The pattern
                // accepts any nonzero code.
                Ui.ChooseFile("/proc/no-db-here.UFS");
                Ui.Click(form, "btnSaveDB");
                Assert.Matches(@"^Failed to save database to file \(Error : [1-9]\d*\)$", Ui.Text(form, "lblStatus"));
            }
        }

        [Fact]
        public void LoadAsksFirstAndRefusesAFileThatIsNoDB()
        {
            string path = Ui.TempFile(".UFS");
            File.WriteAllText(path, "not a DB");
            using (Form1 form = StartWithTwoUsers())
            {
                // Loading asks a question first. The file is queued inside the answer, so it is
                // set only once the question is shown and Yes is pressed.
                Ui.Answer(question =>
                {
                    Ui.ChooseFile(path);
                    Ui.Press(question, "Yes");
                });
                Ui.Click(form, "btnLoadDB");

                Assert.Empty(Rows(form, "lsvUser"));
                // The file's first bytes are not the stub's magic, so LoadDBFromFile refuses it
                // with INVALID_DB_FILE.
                Assert.Matches(@"^Failed to load database from file \(Error : [1-9]\d*\)$", Ui.Text(form, "lblStatus"));
            }
        }

        [Fact]
        public void OkClosesTheWindow()
        {
            Form1 form = StartWithTwoUsers();
            Ui.Click(form, "btnOK");
            Assert.True(form.IsDisposed);
        }
    }
}
