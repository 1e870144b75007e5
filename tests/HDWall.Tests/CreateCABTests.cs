/*
 * Exercises the CAB creation window. ConvertedPortrait fakes a finished portrait conversion by
 * writing two small text files under the configured manila names and setting CreatedPW. CreateCAB
 * queues a handler that performs the given steps on frmCreateCAB and closes it, then clicks
 * btnCreateCAB. The tests check the cabinet's contents by unpacking it with the external
 * cabextract tool, along with the setup XML, the thumbnail and the cleanup. They also cover adding
 * files from the filtered folder list and by drop, removing a portrait pair, and the error dialogs
 * for an empty list or a vanished file.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace HDWall.Tests
{
    public class CreateCABTests
    {
        /// <summary>
        /// Writes the portrait pair into a new output folder, as a finished conversion leaves it.
        /// </summary>
        static string ConvertedPortrait()
        {
            string dir = Structs.Cfg.OutputFolder = Ui.TempDir();
            // The contents are plain text rather than images, so the tests can compare exactly
            // what the cabinet stores.
            File.WriteAllText(dir + Structs.Cfg.TopManilaFilename, "top slice");
            File.WriteAllText(dir + Structs.Cfg.BottomManilaFilename, "bottom slice");
            Structs.Cfg.CreatedPW = true;
            return dir;
        }

        static void CreateCAB(frmMain main, System.Action<frmCreateCAB> steps)
        {
            Ui.When<frmCreateCAB>(delegate (frmCreateCAB cab)
            {
                steps(cab);
                // Closing the window after the steps lets the click that opened it return to the
                // test.
                cab.Close();
            });
            Ui.Click(main, "btnCreateCAB");
        }

        static ListView CabFiles(frmCreateCAB cab)
        {
            return Ui.Get<ListView>(cab, "lstCABFiles");
        }

        [Fact]
        public void Create_CAB_packs_the_portrait_pair_with_setup_and_thumbnail()
        {
            Ui.Run(delegate (frmMain main)
            {
                string dir = ConvertedPortrait();
                string cabFile = Ui.TempDir() + "Wall.cab";
                string state = null;
                CreateCAB(main, delegate (frmCreateCAB cab)
                {
                    // Both boxes start checked because CreatedPW was set by ConvertedPortrait.
                    Assert.True(Ui.Get<CheckBox>(cab, "chkIncludePortrait").Checked);
                    Assert.True(Ui.Get<CheckBox>(cab, "chkRestartTouchFlo").Checked);
                    Ui.Get<TextBox>(cab, "txtCabFilename").Text = cabFile;
                    Ui.Get<TextBox>(cab, "txtAppName").Text = "My Wall";
                    // Deleting temporary files is what later leaves the output folder empty and
                    // clears CreatedPW.
                    Ui.Get<CheckBox>(cab, "chkDeleteTemp").Checked = true;
                    Ui.Get<NumericUpDown>(cab, "numThumbSize").Value = 10;
                    Ui.Click(cab, "btnCreate");
                    state = Ui.Get<ToolStripStatusLabel>(cab, "lblStatusState").Text;
                });
                Assert.Equal("CAB File Created.", state);

                string outDir = Ui.TempDir();
                // cabextract must be on the PATH. Quoting both paths keeps folders with spaces
                // intact, and WaitForExit makes sure the files are unpacked before they are
                // listed.
                Process.Start("cabextract", "-q -d \"" + outDir + "\" \"" + cabFile + "\"").WaitForExit();
                // Ordinal order puts _SETUP.XML last because '_' (95) sorts after 'C' (67) and 'F'
                // (70). The two slices are stored as numbered FILE entries in list order, and the
                // setup DLL is stored as CAB00000.999.
                Assert.Equal(new[] { "CAB00000.999", "FILE0001.001", "FILE0002.002", "_SETUP.XML" }, Directory.GetFiles(outDir).Select(Path.GetFileName).OrderBy(f => f, System.StringComparer.Ordinal).ToArray());
                Assert.Equal("top slice", File.ReadAllText(outDir + "FILE0001.001"));
                Assert.Equal("bottom slice", File.ReadAllText(outDir + "FILE0002.002"));
                // The setup DLL must be copied byte for byte.
                Assert.Equal(File.ReadAllBytes(Structs.Cfg.SetupDLLPath), File.ReadAllBytes(outDir + "CAB00000.999"));

                XmlDocument xml = new XmlDocument();
                xml.Load(outDir + "_SETUP.XML");
                Assert.Equal("2", xml.SelectSingleNode("//parm[@name='NumFiles']/@value").Value);
                Assert.Equal("My Wall", xml.SelectSingleNode("//parm[@name='AppName']/@value").Value);
                Assert.Equal("1", xml.SelectSingleNode("//parm[@name='SetupDLL']/@value").Value);
                // Each characteristic is keyed by the manila file name and points at the numbered
                // entry that holds it, with top as FILE0001.001 and bottom as FILE0002.002.
                Assert.Equal("FILE0001.001", xml.SelectSingleNode("//characteristic[@type='70083a29_manila']/characteristic/parm[@name='Source']/@value").Value);
                Assert.Equal("FILE0002.002", xml.SelectSingleNode("//characteristic[@type='77feee1d_manila']/characteristic/parm[@name='Source']/@value").Value);

                // The thumbnail is written beside the cabinet under the cabinet path without its
                // extension plus -P.jpg, so Wall.cab gives Wall-P.jpg.
                using (Image thumb = Image.FromFile(Path.ChangeExtension(cabFile, null) + "-P.jpg"))
                {
                    Assert.Equal(new Size(48, 70), thumb.Size);
                }
                Assert.Empty(Directory.GetFiles(dir));
                Assert.False(Structs.Cfg.CreatedPW);
            });
        }

        [Fact]
        public void Files_are_added_from_the_filtered_folder_list_and_by_drop_and_a_dropped_folder_is_skipped()
        {
            Ui.Run(delegate (frmMain main)
            {
                string dir = Structs.Cfg.OutputFolder = Ui.TempDir();
                File.WriteAllText(dir + "extra_manila", "extra");
                File.WriteAllText(dir + "notes.txt", "notes");
                CreateCAB(main, delegate (frmCreateCAB cab)
                {
                    ListView folder = Ui.Get<ListView>(cab, "lstFiles");
                    // Before filtering, the folder list shows both files. The manila filter leaves
                    // only extra_manila.
                    Assert.Equal(2, folder.Items.Count);
                    Ui.Get<CheckBox>(cab, "chkFilterManila").Checked = true;
                    Assert.Equal(new[] { "extra_manila" }, folder.Items.Cast<ListViewItem>().Select(i => i.Text));
                    folder.Items[0].Selected = true;
                    Ui.Click(cab, "btnAddFile");
                    string folderDropped = Directory.CreateDirectory(dir + "sub").FullName;
                    DataObject drop = new DataObject(DataFormats.FileDrop, new[] { dir + "notes.txt", folderDropped });
                    // The same drop is made twice, and the list is expected to hold notes.txt
                    // once. This shows that duplicates are not added and that the dropped folder
                    // is skipped.
                    for (int i = 0; i < 2; i++)
                    {
                        // The drop handler is invoked by name with a built DragEventArgs carrying
                        // the file-drop data.
                        Ui.Call(cab, "frmCreateCAB_DragDrop", cab, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
                    }
                    Assert.Equal(new[] { dir + "extra_manila", dir + "notes.txt" }, CabFiles(cab).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                    // 10 B is the five bytes of "extra" plus the five bytes of "notes".
                    Assert.Equal("2 files, Total size: 10 B", Ui.Get<ToolStripStatusLabel>(cab, "lblStatusFiles").Text);
                });
            });
        }

        [Fact]
        public void Removing_one_file_of_a_pair_removes_both()
        {
            Ui.Run(delegate (frmMain main)
            {
                ConvertedPortrait();
                CreateCAB(main, delegate (frmCreateCAB cab)
                {
                    Assert.Equal(2, CabFiles(cab).Items.Count);
                    // Selecting only the bottom slice of the pair is enough to remove both and to
                    // uncheck the portrait box.
                    CabFiles(cab).Items[1].Selected = true;
                    Ui.Click(cab, "btnRemoveFile");
                    Assert.Empty(CabFiles(cab).Items);
                    Assert.False(Ui.Get<CheckBox>(cab, "chkIncludePortrait").Checked);
                });
            });
        }

        [Fact]
        public void An_empty_list_or_a_missing_file_is_reported_and_no_cabinet_is_written()
        {
            Ui.Run(delegate (frmMain main)
            {
                string dir = Structs.Cfg.OutputFolder = Ui.TempDir();
                string cabFile = dir + "Wall.cab";
                string gone = dir + "gone_manila";
                var messages = new System.Collections.Generic.List<string>();
                CreateCAB(main, delegate (frmCreateCAB cab)
                {
                    Ui.Get<TextBox>(cab, "txtCabFilename").Text = cabFile;
                    // In the first pass the list is empty, so Create reports that no files were
                    // added. The drop then adds gone_manila while it exists, and the file is
                    // deleted straight after. In the second pass Create finds the listed file
                    // missing. A dialog handler is queued before each click.
                    for (int i = 0; i < 2; i++)
                    {
                        Ui.When<frmDialog>(delegate (frmDialog dlg)
                        {
                            messages.Add(dlg.Text + ": " + Ui.Get<RichTextBox>(dlg, "txtMessage").Text);
                            Ui.Click(dlg, "btnOK");
                        });
                        Ui.Click(cab, "btnCreate");
                        // The file is created only so that the drop accepts it, and it is deleted
                        // at once so that creation meets a missing file.
                        File.WriteAllText(gone, "");
                        Ui.Call(cab, "frmCreateCAB_DragDrop", cab, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { gone }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
                        File.Delete(gone);
                    }
                });
                // Each message is recorded as the dialog title, a colon and the message text.
                Assert.Equal(new[] { "Error creating CAB File: No files added to CAB File list.", "Error creating CAB File: The file " + gone + " not found or inaccessible" }, messages);
                // Neither error leaves a cabinet behind.
                Assert.False(File.Exists(cabFile));
            });
        }
    }
}
