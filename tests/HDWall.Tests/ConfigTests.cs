/*
 * Drives the configuration dialog end to end. Each test starts the main form, points the profile
 * store at a temporary copy that holds an extra profile, queues a handler for frmConfig and then
 * clicks btnConfig, so the handler runs while the dialog is open. Afterwards the test checks the
 * values copied into Structs.Cfg, the status text and the rows written back to the copied XML
 * file. Together the three tests cover switching profiles, creating a profile and cancelling.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HDWall.Tests
{
    public class ConfigTests
    {
        /// <summary>
        /// Points the program at a copy of Profiles.xml that holds a second profile, "Other".
        /// </summary>
        static string CopyProfiles()
        {
            // TempDir's result is joined to a file name by plain concatenation, so it has to be a
            // folder path that ends in a separator.
            string path = Ui.TempDir() + "Profiles.xml";
            dsProfiles ds = new dsProfiles();
            ds.ReadXml(Structs.Cfg.ProfilesXMLPath);
            // The added row follows the existing Default row, so it becomes index 1. Its values
            // are given by position in column order, and the first test reads them back through
            // Structs.Cfg after choosing this profile.
            ds.Profiles.Rows.Add("Other", "t_manila", "b_manila", "l_manila", "r_manila", false, false, true, 4);
            ds.WriteXml(path);
            // Redirecting the path makes OK write to this copy rather than the program's own file,
            // and it is the file whose bytes the cancel test compares.
            Structs.Cfg.ProfilesXMLPath = path;
            return path;
        }

        static void Configure(frmMain main, System.Action<frmConfig> edit)
        {
            // The handler is queued before the click that opens the dialog.
            Ui.When<frmConfig>(edit);
            Ui.Click(main, "btnConfig");
        }

        [Fact]
        public void A_chosen_and_edited_profile_is_applied_and_saved()
        {
            Ui.Run(delegate (frmMain main)
            {
                string path = CopyProfiles();
                Configure(main, delegate (frmConfig cfg)
                {
                    ListBox list = Ui.Get<ListBox>(cfg, "lstProfiles");
                    // The dialog opens with the Default profile selected.
                    Assert.Equal(0, list.SelectedIndex);
                    list.SelectedIndex = 1;
                    Assert.Equal("t_manila", Ui.Get<TextBox>(cfg, "txtTop").Text);
                    Ui.Get<TextBox>(cfg, "txtName").Text = "Edited";
                    Ui.Get<TextBox>(cfg, "txtTop").Text = "new_top_manila";
                    Ui.Get<NumericUpDown>(cfg, "numPBOffset").Value = -5;
                    // Leaving profile 1 and coming back shows that the edits are kept in the list
                    // before OK. The renamed item already reads Edited.
                    list.SelectedIndex = 0;
                    Assert.Equal("Edited", list.Items[1]);
                    list.SelectedIndex = 1;
                    // Profile 1 is selected again so that OK makes the edited profile the current
                    // one.
                    Ui.Click(cfg, "btnOK");
                });
                Assert.Equal("Edited", Structs.Cfg.CurrentProfile);
                Assert.Equal(1, Structs.Cfg.CurrentProfileIndex);
                Assert.Equal("new_top_manila", Structs.Cfg.TopManilaFilename);
                // Only the top file name was edited, so the right file keeps the value from the
                // copied row.
                Assert.Equal("r_manila", Structs.Cfg.RightManilaFilename);
                Assert.Equal(-5, Structs.Cfg.PBOffset);
                // These two flags come from the Other row added in CopyProfiles, because that
                // profile was chosen.
                Assert.False(Structs.Cfg.UseCFCCompression);
                Assert.True(Structs.Cfg.UltraHQCompression);
                Assert.Equal("Selected Profile: Edited", Ui.Get<ToolStripStatusLabel>(main, "lblStatus").Text);
                dsProfiles saved = new dsProfiles();
                saved.ReadXml(path);
                Assert.Equal("new_top_manila", saved.Profiles.Rows[1]["TopManila"]);
                Assert.Equal(-5, saved.Profiles.Rows[1]["PBOffset"]);
                // The edits land only in row 1, and the Default row keeps its name.
                Assert.Equal("Default", saved.Profiles.Rows[0]["Name"]);
            });
        }

        [Fact]
        public void A_new_profile_is_saved_and_can_be_chosen_later()
        {
            Ui.Run(delegate (frmMain main)
            {
                string path = CopyProfiles();
                Configure(main, delegate (frmConfig cfg)
                {
                    Ui.Get<TextBox>(cfg, "txtLeft").Text = "copied_left";
                    // With two profiles present, New is expected to add Profile 3 at index 2. It
                    // carries over the field values on screen, which is why the left file name
                    // typed just before is kept.
                    Ui.Click(cfg, "btnNew");
                    Assert.Equal("Profile 3", Ui.Get<TextBox>(cfg, "txtName").Text);
                    Assert.Equal(2, Ui.Get<ListBox>(cfg, "lstProfiles").SelectedIndex);
                    Ui.Click(cfg, "btnOK");
                });
                Assert.Equal("Profile 3", Structs.Cfg.CurrentProfile);
                Configure(main, delegate (frmConfig cfg)
                {
                    ListBox list = Ui.Get<ListBox>(cfg, "lstProfiles");
                    Assert.Equal(new object[] { "Default", "Other", "Profile 3" }, list.Items.Cast<object>());
                    // Moving to Default and back to index 2 reloads the new profile from the saved
                    // list rather than from text left in the boxes.
                    list.SelectedIndex = 0;
                    list.SelectedIndex = 2;
                    Ui.Click(cfg, "btnOK");
                });
                Assert.Equal(2, Structs.Cfg.CurrentProfileIndex);
                Assert.Equal("copied_left", Structs.Cfg.LeftManilaFilename);
                // The top file name is Default's, copied when the profile was created from the
                // Default fields.
                Assert.Equal("70083a29_manila", Structs.Cfg.TopManilaFilename);
            });
        }

        [Fact]
        public void Cancel_changes_nothing()
        {
            Ui.Run(delegate (frmMain main)
            {
                string path = CopyProfiles();
                // The file is read before the dialog opens, so the final check proves that neither
                // the edit nor the new profile reached the disk.
                byte[] before = File.ReadAllBytes(path);
                Configure(main, delegate (frmConfig cfg)
                {
                    Ui.Get<ListBox>(cfg, "lstProfiles").SelectedIndex = 1;
                    Ui.Get<TextBox>(cfg, "txtTop").Text = "changed";
                    Ui.Click(cfg, "btnNew");
                    Ui.Click(cfg, "btnCancel");
                });
                Assert.Equal("Default", Structs.Cfg.CurrentProfile);
                Assert.Equal("70083a29_manila", Structs.Cfg.TopManilaFilename);
                Assert.Equal(before, File.ReadAllBytes(path));
            });
        }
    }
}
