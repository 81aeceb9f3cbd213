/*
 * xUnit tests that drive the SmartCard demo form through the Ui helpers. They click its buttons,
 * fill its private text boxes by reflection and read back both the fields and the card image file.
 * Card copies a blank image from the stubs folder to a fresh temp file and points the
 * UCBIOBSP_CARD environment variable at it, so each test calls it before acting on the card.
 * Because that variable is process-wide, the tests depend on the assembly-level setting in Ui.cs
 * that turns off parallel runs. StartWithFieldOn clicks power-on first, which the block read and
 * write tests need.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UCBioBSP.NET_SmartCardDemoCS;
using Xunit;

namespace Security.Tests
{
    public class SmartCardDemoTests
    {
        /// <summary>
        /// One block's worth of 16 hex strings, from 00 up to FF in steps of 0x11.
        /// </summary>
        static readonly string[] Data = { "00", "11", "22", "33", "44", "55", "66", "77", "88", "99", "AA", "BB", "CC", "DD", "EE", "FF" };

        /// <summary>Puts a copy of the blank card on the reader; null takes the card off.</summary>
        static string Card(string blank = "blank-card.bin")
        {
            // With blank set to null nothing is copied, so the variable names a file that does not
            // exist.
            string path = Ui.TempFile(".bin");
            if (blank != null) File.Copy(FindStubs(blank), path);
            Environment.SetEnvironmentVariable("UCBIOBSP_CARD", path);
            return path;
        }

        static string FindStubs(string file)
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs", file))) dir = dir.Parent;
            return Path.Combine(dir.FullName, "stubs", file);
        }

        static Form1 StartWithFieldOn()
        {
            Form1 form = Ui.Show(new Form1());
            Ui.Click(form, "btnRFPowerOn");
            return form;
        }

        static void Address(Form1 form, string sector, string block)
        {
            Ui.Get<TextBox>(form, "txtSector").Text = sector;
            Ui.Get<TextBox>(form, "txtBlock").Text = block;
        }

        static void UseKey(Form1 form, char which, params string[] key)
        {
            Ui.Get<RadioButton>(form, "rdbUseKey" + which).Checked = true;
            // With no key given, all six fields get FF; a given key must have at least six
            // entries.
            for (int i = 0; i < 6; i++) Ui.Get<TextBox>(form, "txtKey" + which + (i + 1)).Text = key.Length > 0 ? key[i] : "FF";
        }

        static string[] BlockFields(Form1 form)
        {
            // Reads txtBlockData1 through txtBlockData16 in order, matching the layout of Data.
            return Enumerable.Range(1, 16).Select(i => Ui.Text(form, "txtBlockData" + i)).ToArray();
        }

        static void Write(Form1 form, string[] data)
        {
            for (int i = 0; i < 16; i++) Ui.Get<TextBox>(form, "txtBlockData" + (i + 1)).Text = data[i];
            Ui.Click(form, "btnWriteBlock");
        }

        /// <summary>Clicks a button whose handler shows the error box; gives the box's message.</summary>
        static string ClickExpectingError(Form1 form, string button)
        {
            Func<string> message = Ui.Acknowledge();
            Ui.Click(form, button);
            // The closure only has a value once the timer has answered the box inside the click,
            // so it is read after Click; it is then read again to return the same string.
            Assert.Matches(@"^Failed to execute! \(Error : 0x[0-9A-F]+\)$", message());
            return message();
        }

        [Fact]
        public void StartListsTheReaderAndOpensAutoDetect()
        {
            Card();
            using (Form1 form = Ui.Show(new Form1()))
            {
                Assert.Matches(@"^C# SmartCard \(BSP:v\d+\.\d+\.\d+\.\d+\)$", form.Text);
                ComboBox devices = Ui.Get<ComboBox>(form, "cmbDevice");
                Assert.Equal(2, devices.Items.Count);
                Assert.Equal("Auto_Detect", devices.Items[0]);
                // Right after start the form is expected to hold 255 here, and
                // ChoosingTheReaderOpensIt expects a different value once index 1 is chosen.
                Assert.Equal((short)255, Ui.Get<short>(form, "m_nLastOpenedDeviceID"));
            }
        }

        [Fact]
        public void ChoosingTheReaderOpensIt()
        {
            Card();
            using (Form1 form = Ui.Show(new Form1()))
            {
                Ui.Get<ComboBox>(form, "cmbDevice").SelectedIndex = 1;
                Assert.NotEqual((short)255, Ui.Get<short>(form, "m_nLastOpenedDeviceID"));
                Ui.Click(form, "btnReadSerial");
                // The form writes each serial byte followed by a space, which leaves a trailing
                // space.
                Assert.Equal("3A 5C 91 0E ", Ui.Text(form, "txtSerial"));
            }
        }

        [Fact]
        public void ReadSerialShowsTheCardsSerialOrTheError()
        {
            Card();
            using (Form1 form = Ui.Show(new Form1()))
            {
                Ui.Click(form, "btnReadSerial");
                Assert.Equal("3A 5C 91 0E ", Ui.Text(form, "txtSerial"));

                Card(null);
                ClickExpectingError(form, "btnReadSerial");
                // On failure the field shows a comma-separated zero form, not the spaced format
                // used on success.
                Assert.Equal("00, 00, 00, 00", Ui.Text(form, "txtSerial"));
            }
        }

        [Fact]
        public void RFPowerSwitchesBlockAccess()
        {
            Card();
            using (Form1 form = StartWithFieldOn())
            {
                Assert.True(Ui.Get<Button>(form, "btnReadBlock").Enabled && Ui.Get<Button>(form, "btnWriteBlock").Enabled);
                Ui.Click(form, "btnRFPowerOff");
                Assert.False(Ui.Get<Button>(form, "btnReadBlock").Enabled || Ui.Get<Button>(form, "btnWriteBlock").Enabled);
            }
        }

        [Theory]
        [InlineData('A')]
        [InlineData('B')]
        public void WrittenBlockReadsBack(char key)
        {
            string card = Card();
            using (Form1 form = StartWithFieldOn())
            {
                Address(form, "1", "0");
                UseKey(form, key);
                Write(form, Data);
                // Clearing one field makes sure the values checked below come from the read and
                // not from the write.
                Ui.Get<TextBox>(form, "txtBlockData1").Text = "";
                Ui.Click(form, "btnReadBlock");

                Assert.Equal(Data, BlockFields(form));
                // Sector 1 block 0 is expected at byte 64 of the image, after four 16-byte blocks.
                Assert.Equal(Data.Select(d => Convert.ToByte(d, 16)), File.ReadAllBytes(card).Skip(64).Take(16));
            }
        }

        [Fact]
        public void EachKeyModeChecksItsOwnKey()
        {
            string card = Card();
            byte[] image = File.ReadAllBytes(card);
            // Offset 7*16+10 = 122 is 10 bytes into block 7; the checks below show the reader
            // treats these six bytes as key B for sector 1.
            new byte[] { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66 }.CopyTo(image, 7 * 16 + 10);
            File.WriteAllBytes(card, image);
            using (Form1 form = StartWithFieldOn())
            {
                Address(form, "1", "0");
                UseKey(form, 'B');
                ClickExpectingError(form, "btnReadBlock");
                // A failed read leaves every data field at 00.
                Assert.All(BlockFields(form), f => Assert.Equal("00", f));

                UseKey(form, 'A', "11", "22", "33", "44", "55", "66");
                ClickExpectingError(form, "btnReadBlock");

                UseKey(form, 'B', "11", "22", "33", "44", "55", "66");
                Write(form, Data);
                // Key A was never changed, so reading with the default key A still works after the
                // write with key B.
                UseKey(form, 'A');
                Ui.Click(form, "btnReadBlock");
                Assert.Equal(Data, BlockFields(form));
            }
        }

        [Fact]
        public void BlockAccessNeedsFieldCardAndAddress()
        {
            Card();
            using (Form1 form = StartWithFieldOn())
            {
                // Sector 16 is expected to be rejected as out of range.
                Address(form, "16", "0");
                string outOfRange = ClickExpectingError(form, "btnReadBlock");

                Address(form, "1", "0");
                Card(null);
                string noCard = ClickExpectingError(form, "btnReadBlock");

                Card();
                // The test relies on reselecting the reader to leave the RF field off, so the
                // write below fails only for that reason.
                Ui.Get<ComboBox>(form, "cmbDevice").SelectedIndex = 1;
                string fieldOff = ClickExpectingError(form, "btnWriteBlock");

                // Each cause must give a different error code, so the three messages must all
                // differ.
                Assert.Equal(3, new[] { outOfRange, noCard, fieldOff }.Distinct().Count());
            }
        }

        [Fact]
        public void KeyFieldKeepsTwoCharacters()
        {
            using (Form1 form = Ui.Show(new Form1()))
            {
                Ui.Get<TextBox>(form, "txtKeyB4").Text = "ABC";
                // The key field must keep only its first two characters.
                Assert.Equal("AB", Ui.Text(form, "txtKeyB4"));
            }
        }

        [Fact]
        public void OkClosesTheWindow()
        {
            Form1 form = Ui.Show(new Form1());
            Ui.Click(form, "btnOK");
            Assert.True(form.IsDisposed);
        }
    }
}
