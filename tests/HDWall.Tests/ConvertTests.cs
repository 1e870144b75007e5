/*
 * Runs the conversion window from the main form and checks what it reports and leaves behind. The
 * Convert helper queues a handler for frmConvert that waits until the status list shows a final
 * line, either success or stop, copies the list and closes the window, and then it clicks
 * btnConvert. The tests compare the status lines, the files in a fresh output folder and the
 * CreatedPW and CreatedLW flags in Structs.Cfg for portrait, landscape and failing runs.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HDWall.Tests
{
    public class ConvertTests
    {
        /// <summary>
        /// Presses Convert, waits for the run to end, closes the window and returns its status list.
        /// </summary>
        static string[] Convert(frmMain main)
        {
            string[] status = null;
            Ui.When<frmConvert>(delegate (frmConvert conv)
            {
                ListBox list = Ui.Get<ListBox>(conv, "lstStatus");
                // Waiting for either final line lets a run that fails also release the wait.
                // Without it the helper would copy a list that is still growing.
                Ui.WaitFor(() => list.Items.Contains("All done.") || list.Items.Contains("Process stopped."));
                status = list.Items.Cast<string>().ToArray();
                Ui.Click(conv, "btnCancel");
            });
            Ui.Click(main, "btnConvert");
            return status;
        }

        static string[] FilesIn(string dir)
        {
            return Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(f => f).ToArray();
        }

        [Fact]
        public void Portrait_with_CFC_compression_ends_in_the_two_manila_files()
        {
            Ui.Run(delegate (frmMain main)
            {
                string dir = Structs.Cfg.OutputFolder = Ui.TempDir();
                string[] status = Convert(main);
                Assert.Equal(7, status.Length);
                Assert.Equal("Top Slice - Compressing QTC -> CFC", status[1]);
                Assert.Equal("All done.", status[6]);
                Assert.Equal(new[] { "70083a29_manila", "77feee1d_manila" }, FilesIn(dir));
                // The padding step rounds the file up to whole 4096-byte blocks. With the cfc
                // stub, for example, 5000 bytes become (5000 + 4095) / 4096 * 4096 = 8192.
                Assert.Equal(0, new FileInfo(dir + "70083a29_manila").Length % 4096);
                Assert.True(Structs.Cfg.CreatedPW);
                Assert.False(Structs.Cfg.CreatedLW);
            });
        }

        [Fact]
        public void Landscape_with_UltraHQ_takes_one_step_a_slice()
        {
            Ui.Run(delegate (frmMain main)
            {
                string dir = Structs.Cfg.OutputFolder = Ui.TempDir();
                Structs.Cfg.UltraHQCompression = true;
                // One click on btnFormat switches the run to landscape, as the Left and Right
                // slice names in the status show.
                Ui.Click(main, "btnFormat");
                string[] status = Convert(main);
                // With UltraHQ each slice is converted in a single PNG to CFC step, so the whole
                // run has only three lines.
                Assert.Equal(new[] { "Left Slice - Converting PNG -> CFC UltraHQ", "Right Slice - Converting PNG -> CFC UltraHQ", "All done." }, status);
                Assert.Equal(new[] { "058acf31_manila", "29cff4fe_manila" }, FilesIn(dir));
                Assert.True(Structs.Cfg.CreatedLW);
                Assert.False(Structs.Cfg.CreatedPW);
            });
        }

        [Fact]
        public void A_failing_step_stops_the_run()
        {
            Ui.Run(delegate (frmMain main)
            {
                string dir = Structs.Cfg.OutputFolder = Ui.TempDir();
                // The top output now lies in a folder that does not exist, so the top slice fails
                // and the run stops at its padding step.
                Structs.Cfg.TopManilaFilename = "missing" + Path.DirectorySeparatorChar + "top_manila";
                string[] status = Convert(main);
                Assert.Equal("Top Slice - Padding CFC file", status[2]);
                Assert.Equal("Process stopped.", status.Last());
                Assert.False(Structs.Cfg.CreatedPW);
                // The bottom slice's PNG stays in the folder, so files made before the failing
                // step are not removed.
                Assert.Contains("bottom.png", FilesIn(dir));
            });
        }
    }
}
