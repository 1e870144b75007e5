/*
 * Checks the main window's start-up state and its simple controls: default profile and paths, the
 * portrait and landscape switch, the clock toggle on the preview, and the About box. Ui.Run resets
 * the mode and clock flags first, so each test starts in portrait with the clock on.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace HDWall.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Start_applies_default_profile_and_shows_default_images()
        {
            Ui.Run(delegate (frmMain main)
            {
                // The output folder and the cfc.exe path are both built from the start-up path
                // plus a trailing separator, and the executable must exist.
                string dir = Application.StartupPath + Path.DirectorySeparatorChar;
                Assert.Equal("Profile: Default; Output dir: " + dir, Ui.Get<ToolStripStatusLabel>(main, "lblStatus").Text);
                Assert.Equal(dir, Structs.Cfg.OutputFolder);
                Assert.Equal(dir + "cfc.exe", Structs.Cfg.CFCexePath);
                Assert.True(File.Exists(Structs.Cfg.CFCexePath));
                // Before any picture is loaded, each preview shows the built-in default image for
                // its mode.
                Assert.True(Ui.SamePixels(Properties.Resources.Default_Portrait, Ui.Get<PictureBox>(main, "picPortraitWall").Image));
                Assert.True(Ui.SamePixels(Properties.Resources.Default_Landscape, Ui.Get<PictureBox>(main, "picLandscapeWall").Image));
            });
        }

        [Fact]
        public void Format_switches_between_portrait_and_landscape()
        {
            Ui.Run(delegate (frmMain main)
            {
                Ui.Click(main, "btnFormat");
                Assert.True(Structs.Cfg.LandscapeMode);
                Assert.True(Ui.Get<PictureBox>(main, "picLandscapeWall").Visible);
                Assert.False(Ui.Get<PictureBox>(main, "picPortraitWall").Visible);
                // The button is labelled with the mode it switches to.
                Assert.Equal("Portrait", Ui.Get<Button>(main, "btnFormat").Text);
                Ui.Click(main, "btnFormat");
                Assert.False(Structs.Cfg.LandscapeMode);
                Assert.True(Ui.Get<PictureBox>(main, "picPortraitWall").Visible);
                Assert.Equal("Landscape", Ui.Get<Button>(main, "btnFormat").Text);
            });
        }

        [Fact]
        public void A_click_on_the_preview_toggles_the_clock()
        {
            Ui.Run(delegate (frmMain main)
            {
                PictureBox preview = Ui.Get<PictureBox>(main, "picLandscapeWall");
                Assert.NotSame(Structs.Cfg.imgLandscape, preview.Image);
                // OnClick is invoked by reflection to raise the preview's Click event; with the
                // clock off the preview shows the stored landscape picture itself.
                Ui.Call(preview, "OnClick", System.EventArgs.Empty);
                Assert.False(Structs.Cfg.DisplayClock);
                Assert.Same(Structs.Cfg.imgLandscape, preview.Image);
                Ui.Call(preview, "OnClick", System.EventArgs.Empty);
                Assert.True(Structs.Cfg.DisplayClock);
                Assert.NotSame(Structs.Cfg.imgLandscape, preview.Image);
            });
        }

        [Fact]
        public void About_names_the_program_and_its_version()
        {
            Ui.Run(delegate (frmMain main)
            {
                string product = null, version = null;
                // The About box is modal, so its labels are read in the handler before btnAbout's
                // click returns.
                Ui.When<AboutBox1>(delegate (AboutBox1 about)
                {
                    product = Ui.Get<Label>(about, "lblProductName").Text;
                    version = Ui.Get<Label>(about, "lblVersion").Text;
                    Ui.Click(about, "btnOK");
                });
                Ui.Click(main, "btnAbout");
                Assert.Equal("HDWall", product);
                Assert.Equal("Version 1.0.0.0", version);
            });
        }
    }
}
