/*
 * Drives the export demo window through the Ui helpers and checks its status label and the files
 * it writes. Ui.Finger sets which finger later captures see, so it is set before the click it is
 * meant for. Export and Import select the template type by the radio button named after it. They
 * queue a file for the dialog and then click, so the dialog opened by the click gets that path.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UCBioBSP.NET_ExportDemoCS;
using Xunit;

namespace Security.Tests
{
    public class ExportDemoTests
    {
        static Form1 Start()
        {
            return Ui.Show(new Form1());
        }

        /// <summary>Capture & Export with the chosen type, saved through the Save dialog.</summary>
        static string Export(Form1 form, string type)
        {
            // A fresh temp path for each call, so each export writes its own file and a test reads
            // back only that file.
            string path = Ui.TempFile(".uct");
            Ui.Get<RadioButton>(form, "rdbExport" + type).Checked = true;
            Ui.ChooseFile(path);
            Ui.Click(form, "btnExport");
            return path;
        }

        static string Import(Form1 form, string type, string path)
        {
            Ui.Get<RadioButton>(form, "rdbImport" + type).Checked = true;
            Ui.ChooseFile(path);
            Ui.Click(form, "btnImport");
            return Ui.Text(form, "lblStatus");
        }

        [Fact]
        public void StartShowsReady()
        {
            using (Form1 form = Start())
            {
                Assert.Equal("Ready", Ui.Text(form, "lblStatus"));
            }
        }

        [Theory]
        [InlineData("400", 400)]
        [InlineData("800", 800)]
        [InlineData("320", 320)]
        [InlineData("256", 256)]
        [InlineData("ISO500", 500)]
        [InlineData("ISO600", 600)]
        public void ExportSavesTheTypesLengthAsDecimalBytes(string type, int length)
        {
            Ui.Finger("alice-right-index");
            using (Form1 form = Start())
            {
                string text = File.ReadAllText(Export(form, type));

                Assert.Equal("Has been saved successfully.", Ui.Text(form, "lblStatus"));
                string[] values = text.Split(' ');
                // There is one value per template byte: type 400 gives 400 values and ISO500 gives
                // 500. A trailing space would add an empty value, which byte.Parse below would
                // reject.
                Assert.Equal(length, values.Length);
                // Each value must parse and print back unchanged, so it is a decimal from 0 to 255
                // with no sign or leading zero. For example, "007" fails because it prints back as
                // "7".
                Assert.All(values, v => Assert.Equal(v, byte.Parse(v).ToString()));
            }
        }

        [Fact]
        public void ExportWithoutFingerShowsTimeout()
        {
            Ui.Finger(null);
            using (Form1 form = Start())
            {
                Ui.Click(form, "btnExport");
                // 771 is 0x0303, the stub's CAPTURE_TIMEOUT, which is returned when no finger is
                // present.
                Assert.Equal("Erro code : 771", Ui.Text(form, "lblStatus"));
            }
        }

        [Fact]
        public void ImportVerifiesTheSameFingerOnly()
        {
            Ui.Finger("alice-right-index");
            using (Form1 form = Start())
            {
                string path = Export(form, "ISO500");

                Assert.Equal("Succeeded to verify!", Import(form, "ISO500", path));
                // The same file is imported three times, and only the finger changes: first the
                // enrolled finger, then another person's finger, then none.
                Ui.Finger("bob-left-thumb");
                Assert.Equal("Failed to verify!", Import(form, "ISO500", path));
                Ui.Finger(null);
                Assert.Equal("Erro code : 771", Import(form, "ISO500", path));
            }
        }

        [Fact]
        public void ImportAsAnotherTypeIsRefused()
        {
            Ui.Finger("alice-right-index");
            using (Form1 form = Start())
            {
                string path = Export(form, "400");

                foreach (string type in new[] { "800", "320", "256", "ISO500", "ISO600" })
                {
                    string status = Import(form, type, path);
                    Assert.StartsWith("Erro code : ", status);
                    // Any nonzero code passes, because the test only requires that the import is
                    // refused, not which error is given.
                    Assert.NotEqual("Erro code : 0", status);
                }
            }
        }

        [Fact]
        public void ImportOfAFileThatIsNoTemplateIsRefused()
        {
            string path = Ui.TempFile(".uct");
            File.WriteAllText(path, "not a template");
            using (Form1 form = Start())
            {
                // Text that is not a template gives the form's own message instead of an error
                // code.
                Assert.Equal("Failed to read the template file!", Import(form, "400", path));
            }
        }

        [Fact]
        public void OkClosesTheWindow()
        {
            // The form is not in a using block, because OK is expected to dispose of it.
            Form1 form = Start();
            Ui.Click(form, "btnOK");
            Assert.True(form.IsDisposed);
        }
    }
}
