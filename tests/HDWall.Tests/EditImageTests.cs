/*
 * Exercises the path from LoadImageEditor through the editor dialog to the stored wall picture for
 * the current mode, plus cancel, an unreadable file, the recent-files menu and drag and drop. The
 * editor and message boxes are modal and block the call that opens them, so each test registers
 * its Ui.When or Ui.Answer handlers first. Those handlers then run on timers inside the dialog's
 * own message loop.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HDWall.Tests
{
    public class EditImageTests
    {
        [Fact]
        public void Applied_picture_is_fitted_to_the_mode_and_previewed()
        {
            string dir = Ui.TempDir();
            string file = Ui.MakePng(dir, "wall.png", 300, 200);
            Ui.Run(delegate (frmMain main)
            {
                PictureBox preview = Ui.Get<PictureBox>(main, "picPortraitWall");
                Image live = null;
                // While the editor is open, changing numX must swap in a fresh preview bitmap with
                // different pixels.
                Ui.When<frmEditImage>(delegate (frmEditImage editor)
                {
                    live = preview.Image;
                    Ui.Get<NumericUpDown>(editor, "numX").Value = 40;
                    Assert.NotSame(live, preview.Image);
                    Assert.False(Ui.SamePixels(live, preview.Image));
                    live = preview.Image;
                    Ui.Click(editor, "btnApply");
                });
                // After Apply a message box follows; the test answers Yes and later expects
                // OutputFolder to be the picture's folder.
                Ui.Answer("Yes");
                Ui.Call(main, "LoadImageEditor", file);

                Bitmap wall = (Bitmap)Structs.Cfg.imgPortrait;
                // The stored portrait is the very bitmap last shown in the editor's preview.
                Assert.Same(live, wall);
                Assert.Equal(new Size(480, 696), wall.Size);
                // Scaled by 696 / 200 to cover the frame, centred, then moved 40 to the right.
                Assert.Equal(Color.Red.ToArgb(), wall.GetPixel(10, 20).ToArgb());
                // Worked numbers: 200 high scales to 696, so 300 wide becomes 1044; centring in
                // 480 gives (480 - 1044) / 2 = -282, plus 40 is -242. The red half, 150 source
                // pixels or 522 scaled, ends at -242 + 522 = 280, so x 270 is red and x 290 is
                // blue.
                Assert.Equal(Color.Red.ToArgb(), wall.GetPixel(270, 20).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), wall.GetPixel(290, 20).ToArgb());
                Assert.Equal(Color.Yellow.ToArgb(), wall.GetPixel(470, 680).ToArgb());
                // The preview holds a separate copy with the same pixels.
                Assert.NotSame(wall, preview.Image);
                Assert.True(Ui.SamePixels(wall, preview.Image));
                Assert.Equal(dir, Structs.Cfg.OutputFolder);

                // No Answer is registered for this pass, so any prompt would stay open until
                // Ui.Run's watchdog fails the test.
                Ui.Click(main, "btnFormat");
                Ui.When<frmEditImage>(delegate (frmEditImage editor)
                {
                    Ui.Get<NumericUpDown>(editor, "numZoom").Value = 200;
                    Ui.Click(editor, "btnApply");
                });
                Ui.Call(main, "LoadImageEditor", file);
                Assert.Equal(new Size(800, 377), Structs.Cfg.imgLandscape.Size);
                // Applying in landscape leaves the portrait picture untouched.
                Assert.Same(wall, Structs.Cfg.imgPortrait);
            });
        }

        [Fact]
        public void Cancel_keeps_the_current_picture()
        {
            string file = Ui.MakePng(Ui.TempDir(), "wall.png", 100, 100);
            Ui.Run(delegate (frmMain main)
            {
                Image before = Structs.Cfg.imgPortrait;
                Ui.When<frmEditImage>(delegate (frmEditImage editor) { Ui.Click(editor, "btnCancel"); });
                Ui.Call(main, "LoadImageEditor", file);
                // Cancel keeps both the stored reference and the preview pixels.
                Assert.Same(before, Structs.Cfg.imgPortrait);
                Assert.True(Ui.SamePixels(before, Ui.Get<PictureBox>(main, "picPortraitWall").Image));
            });
        }

        [Fact]
        public void A_file_that_is_not_an_image_is_reported()
        {
            // The braces and backslash make an unusual name that the error message must still
            // quote exactly.
            string file = Path.Combine(Ui.TempDir(), @"notes\{1}.png");
            File.WriteAllText(file, "not a picture");
            Ui.Run(delegate (frmMain main)
            {
                string text = null;
                Ui.When<frmDialog>(delegate (frmDialog dlg)
                {
                    Assert.Equal("Error opening file", dlg.Text);
                    text = Ui.Get<RichTextBox>(dlg, "txtMessage").Text;
                    Ui.Click(dlg, "btnOK");
                });
                // A tripwire: if the editor ever shows, the assertion fails inside Ui's guard and
                // Ui.Run rethrows it.
                Ui.When<frmEditImage>(delegate (frmEditImage editor) { Assert.Fail("the editor opened"); });
                Ui.Call(main, "LoadImageEditor", file);
                Assert.Contains("Error opening file:", text);
                Assert.Contains(file, text);
                // A file that failed to open is not added to the recent-files menu.
                Assert.Empty(Ui.Get<ContextMenuStrip>(main, "menuRecent").Items);
            });
        }

        [Fact]
        public void Recent_files_hold_each_file_once_and_reopen_it()
        {
            string file = Ui.MakePng(Ui.TempDir(), "wall.png", 100, 100);
            Ui.Run(delegate (frmMain main)
            {
                ContextMenuStrip recent = Ui.Get<ContextMenuStrip>(main, "menuRecent");
                string opened = null;
                for (int i = 0; i < 2; i++)
                {
                    Ui.When<frmEditImage>(delegate (frmEditImage editor) { Ui.Click(editor, "btnCancel"); });
                    Ui.Call(main, "LoadImageEditor", file);
                }
                // Two loads of the same file, even cancelled, leave a single entry whose text is
                // the full path.
                Assert.Equal(new[] { file }, recent.Items.Cast<ToolStripItem>().Select(t => t.Text));
                Ui.When<frmEditImage>(delegate (frmEditImage editor)
                {
                    opened = editor.imgFileName;
                    Ui.Click(editor, "btnCancel");
                });
                // The entry opens the editor modally, so opened is set once PerformClick returns.
                recent.Items[0].PerformClick();
                Assert.Equal(file, opened);
            });
        }

        [Fact]
        public void A_dropped_file_reaches_the_editor()
        {
            string file = Ui.MakePng(Ui.TempDir(), "wall.png", 100, 100);
            Ui.Run(delegate (frmMain main)
            {
                string opened = null;
                Ui.When<frmEditImage>(delegate (frmEditImage editor)
                {
                    opened = editor.imgFileName;
                    Ui.Click(editor, "btnCancel");
                });
                DataObject data = new DataObject(DataFormats.FileDrop, new[] { file });
                Ui.Call(main, "frmMain_DragDrop", main, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
                // The drop handler may return before the editor opens, so messages are pumped
                // until the callback records the name.
                Ui.WaitFor(() => opened != null);
                Assert.Equal(file, opened);
            });
        }
    }
}
