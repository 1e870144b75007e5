/*
 * Lets the user build a Windows Mobile cabinet from a list of files and, when asked, saves
 * wallpaper thumbnails beside it. The shared state is lstCABFiles: each item's Text is the file's
 * name in the list, SubItems[1] its full source path, and Tag its length as a long. The item's
 * position in the list sets the name the file gets inside the cabinet. Items are added from the
 * folder browser, by drag and drop, or as wallpaper pairs from the output folder through the two
 * include checkboxes, and CalculateSize runs after each edit. Create runs CheckOK, then CreateXML,
 * CreateCAB, the clean-up of setup.temp and finally CreateThumbs, in that order. Paths and the
 * wallpaper images come from Structs.Cfg.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using CabLib;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Media;
using HDWall.Properties;
using System.Drawing.Imaging;
using System.Threading;

namespace HDWall {
    public partial class frmCreateCAB : System.Windows.Forms.Form {
        /// <summary>
        /// InitializeComponent builds every control and wires every event handler, so nothing else
        /// on the form may be used before it runs.
        /// </summary>
        public frmCreateCAB() {
            InitializeComponent();
        }

        /// <summary>
        /// Appends one separator only when it is missing, so "C:\out" becomes "C:\out\" and
        /// "C:\out\" stays as it is. A file name can then be concatenated onto the result.
        /// </summary>
        public string FormatDir(string dir) {
            if (!dir.EndsWith(Path.DirectorySeparatorChar.ToString())) {
                return dir + Path.DirectorySeparatorChar;
            } else {
                return dir;
            }
        }

        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Setting Checked from code doesn't raise Click, so the click handlers are called directly
        /// here to add the wallpaper pairs that an earlier conversion left in the output folder.
        /// The CheckedChanged handlers still run and enable the thumbnail options.
        /// </summary>
        private void frmCreateCAB_Load(object sender, EventArgs e) {
            // The name is concatenated with no separator, so Structs.Cfg.OutputFolder is expected
            // to end with one. Every other output path in this form is built the same way.
            this.txtCabFilename.Text = Structs.Cfg.OutputFolder + "MyWallpaper.cab";
            if (Structs.Cfg.CreatedPW) {
                this.chkIncludePortrait.Checked = true;
                this.chkIncludePortrait_Click(this, new EventArgs());
            } else {
                this.chkIncludePortrait.Checked = false;
            }
            if (Structs.Cfg.CreatedLW) {
                this.chkIncludeLandscape.Checked = true;
                this.chkIncludeLandscape_Click(this, new EventArgs());
            } else {
                this.chkIncludeLandscape.Checked = false;
            }
            folderBrowser.SelectPath(Structs.Cfg.OutputFolder, true);
            // Index 0 is "JPEG", the first entry in the combo box, so CreateThumbs saves .jpg
            // files unless the user picks PNG.
            cmbThumbFormat.SelectedIndex = 0;
        }

        private void btnBrowse_Click(object sender, EventArgs e) {
            this.saveFileDialog1.InitialDirectory = Structs.Cfg.OutputFolder;
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK) {
                this.txtCabFilename.Text = this.saveFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Pads to at least three digits: 7 becomes "007" and 42 becomes "042". Values of 1000 or
        /// more keep all their digits.
        /// </summary>
        private string int2str(int i){
            return i.ToString().PadLeft(3,'0');
        }

        /// <summary>
        /// Builds one entry that maps a listed file name to the stored name it is extracted from.
        /// The stored name must match the one CreateCAB gives the same item. For pos 1 the Source
        /// is "FILE0" + "001" + "." + "001" = "FILE0001.001".
        /// </summary>
        private XmlElement newCABFileRef(ref XmlDocument xmlDoc, string filename, int pos) {
            XmlElement charRef = xmlDoc.CreateElement("characteristic");
            charRef.SetAttribute("type", filename);
            charRef.SetAttribute("translation", "install");
            XmlElement extract = xmlDoc.CreateElement("characteristic");
            extract.SetAttribute("type", "Extract");
            XmlElement source = xmlDoc.CreateElement("parm");
            source.SetAttribute("name", "Source");
            source.SetAttribute("value", "FILE0" + int2str(pos) + "." + int2str(pos));
            extract.AppendChild(source);
            charRef.AppendChild(extract);
            return charRef;
        }

        /// <summary>
        /// Writes the installer XML to OutputFolder + "setup.temp", which CreateCAB then packs as
        /// _SETUP.XML. The root holds, in append order, an Install characteristic, a FileOperation
        /// with one extract entry per listed file, and an empty Registry characteristic.
        /// </summary>
        private void CreateXML() {
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement wap = xmlDoc.CreateElement("wap-provisioningdoc");
            XmlElement install = xmlDoc.CreateElement("characteristic");
            install.SetAttribute("type", "Install");
            XmlElement installphase = xmlDoc.CreateElement("parm");
            installphase.SetAttribute("name", "InstallPhase");
            installphase.SetAttribute("value", "install");
            install.AppendChild(installphase);
            // This parm and the DLL that CreateCAB adds as CAB00000.999 depend on the same
            // checkbox, so both appear in a cabinet or neither does.
            if (chkRestartTouchFlo.Checked) {
                XmlElement setuppath = xmlDoc.CreateElement("parm");
                setuppath.SetAttribute("name", "SetupDLL");
                setuppath.SetAttribute("value", "1");
                install.AppendChild(setuppath);
            }
            XmlElement parmosvmin = xmlDoc.CreateElement("parm");
            parmosvmin.SetAttribute("name", "OSVersionMin");
            parmosvmin.SetAttribute("value", "5.0");
            XmlElement parmosvmax = xmlDoc.CreateElement("parm");
            parmosvmax.SetAttribute("name", "OSVersionMax");
            parmosvmax.SetAttribute("value", "7.0");
            XmlElement parmappname = xmlDoc.CreateElement("parm");
            parmappname.SetAttribute("name", "AppName");
            parmappname.SetAttribute("value", this.txtAppName.Text);
            XmlElement parminstalldir = xmlDoc.CreateElement("parm");
            parminstalldir.SetAttribute("name", "InstallDir");
            parminstalldir.SetAttribute("value", "%CE2%");
            parminstalldir.SetAttribute("translation", "install");
            XmlElement parmnumdirs = xmlDoc.CreateElement("parm");
            parmnumdirs.SetAttribute("name", "NumDirs");
            parmnumdirs.SetAttribute("value", "1");
            XmlElement parmnumfiles = xmlDoc.CreateElement("parm");
            parmnumfiles.SetAttribute("name", "NumFiles");
            // NumFiles counts only the listed files. The setup XML and the optional DLL are not
            // included in it.
            parmnumfiles.SetAttribute("value", this.lstCABFiles.Items.Count.ToString());
            XmlElement parmnumregkeys = xmlDoc.CreateElement("parm");
            parmnumregkeys.SetAttribute("name", "NumRegKeys");
            parmnumregkeys.SetAttribute("value", "0");
            XmlElement parmnumregvals = xmlDoc.CreateElement("parm");
            parmnumregvals.SetAttribute("name", "NumRegVals");
            parmnumregvals.SetAttribute("value", "0");
            XmlElement parmnumshortcuts = xmlDoc.CreateElement("parm");
            parmnumshortcuts.SetAttribute("name", "NumShortcuts");
            parmnumshortcuts.SetAttribute("value", "0");
            install.AppendChild(parmosvmin);
            install.AppendChild(parmosvmax);
            install.AppendChild(parmappname);
            install.AppendChild(parminstalldir);
            install.AppendChild(parmnumdirs);
            install.AppendChild(parmnumfiles);
            install.AppendChild(parmnumregkeys);
            install.AppendChild(parmnumregvals);
            install.AppendChild(parmnumshortcuts);
            wap.AppendChild(install);

            XmlElement fileop = xmlDoc.CreateElement("characteristic");
            fileop.SetAttribute("type", "FileOperation");

            XmlElement ce2 = xmlDoc.CreateElement("characteristic");
            ce2.SetAttribute("type", "%CE2%");
            ce2.SetAttribute("translation", "install");
            XmlElement makedir = xmlDoc.CreateElement("characteristic");
            makedir.SetAttribute("type", "MakeDir");
            ce2.AppendChild(makedir);

            // The maximum is one more than the item count. This loop leaves the bar one step
            // short, and CreateCAB fills it to the maximum only when the cabinet exists. With 3
            // files the bar stops at 3 of 4 here.
            progressBarCAB.Maximum = lstCABFiles.Items.Count + 1;
            progressBarCAB.Value = 0;
            foreach (ListViewItem item in lstCABFiles.Items) {
                // Index + 1 gives the first item the number 001. CreateCAB uses the same formula,
                // which keeps the XML reference and the stored file name paired.
                ce2.AppendChild(newCABFileRef(ref xmlDoc, item.Text, item.Index + 1));
                lblStatusState.Text = item.Text;
                // The status strip is refreshed by hand because the loop runs on the UI thread.
                // The 200 ms sleep per item adds 0.6 s for three files.
                statusStrip1.Refresh();
                progressBarCAB.Value += 1;
                Thread.Sleep(200);
            }
            fileop.AppendChild(ce2);
            wap.AppendChild(fileop);

            XmlElement regop = xmlDoc.CreateElement("characteristic");
            regop.SetAttribute("type", "Registry");
            wap.AppendChild(regop);

            xmlDoc.AppendChild(wap);
            xmlDoc.Save(Structs.Cfg.OutputFolder + "setup.temp");
        }

        /// <summary>
        /// Builds a list of two-element string arrays, each holding a source path and its name
        /// inside the cabinet, then hands the list to CabLib's Compress. The result is judged only
        /// by whether the target file exists afterwards.
        /// </summary>
        private bool CreateCAB() {
            ArrayList sourceFiles = new ArrayList();
            string[] setupfile = { Structs.Cfg.OutputFolder + "setup.temp", "_SETUP.XML" };
            sourceFiles.Add(setupfile);
            foreach (ListViewItem item in lstCABFiles.Items) {
                // SubItems[1] holds the full source path. The stored name follows the numbering
                // scheme from newCABFileRef, so the second item becomes FILE0002.002.
                string[] srcfile = { item.SubItems[1].Text, "FILE0" + int2str(item.Index + 1) + "." + int2str(item.Index + 1) };
                sourceFiles.Add(srcfile);
            }
            if (chkRestartTouchFlo.Checked) {
                string[] dllfile = { Structs.Cfg.SetupDLLPath, "CAB00000.999" };
                sourceFiles.Add(dllfile);
            }
            // Success is judged by whether the target file exists afterwards, so a cabinet left
            // from an earlier run is deleted first and can't count as created.
            if (File.Exists(this.txtCabFilename.Text)) {
                File.Delete(this.txtCabFilename.Text);
            }
            Compress cbCompress = new Compress();
            cbCompress.SwitchCompression(false);
            cbCompress.CompressFileList(sourceFiles, this.txtCabFilename.Text, true, true, 0);
            bool created = File.Exists(this.txtCabFilename.Text);
            if (created) {
                lblStatusState.Text = "CAB File Created.";
                progressBarCAB.Value = progressBarCAB.Maximum;
            } else {
                lblStatusState.Text = "An error occured.";
            }
            return created;
        }

        /// <summary>
        /// Shows a dialog and returns false if the list is empty, or at the first item whose source
        /// path no longer exists. Later missing files are reported only on a later attempt.
        /// </summary>
        private bool CheckOK() {
            if (lstCABFiles.Items.Count == 0) {
                frmDialog message = new frmDialog();
                message.MessageTitle = "Error creating CAB File";
                message.Message = "No files added to CAB File list.";
                message.ShowDialog();
                message.Dispose();
                return false;
            }
            foreach (ListViewItem item in lstCABFiles.Items) {
                if (!File.Exists(item.SubItems[1].Text)) {
                    frmDialog message = new frmDialog();
                    message.MessageTitle = "Error creating CAB File";
                    message.Message = "The file " + message.ParseMessage(item.SubItems[1].Text) + " not found or inaccessible";
                    message.ShowDialog();
                    message.Dispose();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The order matters. The XML must exist before the cabinet is compressed, and the
        /// intermediate images are deleted only after they have been packed into a new cabinet.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e) {
            // Nothing is written unless every listed source file still exists.
            if (CheckOK()) {
                this.CreateXML();
                bool created = this.CreateCAB();
                // setup.temp is removed whether or not compression succeeded.
                File.Delete(Structs.Cfg.OutputFolder + "setup.temp");
                // The intermediate wallpaper files are deleted only when the cabinet exists and
                // the box is checked. The Created flags are cleared so the next Load doesn't
                // pre-select files that are gone.
                if (created && this.chkDeleteTemp.Checked) {
                    File.Delete(Structs.Cfg.OutputFolder + Structs.Cfg.TopManilaFilename);
                    File.Delete(Structs.Cfg.OutputFolder + Structs.Cfg.BottomManilaFilename);
                    File.Delete(Structs.Cfg.OutputFolder + Structs.Cfg.LeftManilaFilename);
                    File.Delete(Structs.Cfg.OutputFolder + Structs.Cfg.RightManilaFilename);
                    Structs.Cfg.CreatedLW = false;
                    Structs.Cfg.CreatedPW = false;
                }
                // Thumbnails are made whether or not the cabinet was created, because this call
                // sits outside the created test.
                this.CreateThumbs();
            }
        }

        /// <summary>
        /// Compares item Text exactly, including case, and walks the whole collection. It returns
        /// true if any item matches.
        /// </summary>
        private bool findInList(ListView.ListViewItemCollection col, string str) {
            bool retVal = false;
            foreach (ListViewItem i in col) {
                if (i.Text == str) {
                    retVal = true;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Returns the last item whose Text matches exactly, or null when none does. The remove
        /// paths rely on that null check.
        /// </summary>
        private ListViewItem findItemInList(ListView.ListViewItemCollection col, string str) {
            ListViewItem retVal = null;
            foreach (ListViewItem i in col) {
                if (i.Text == str) {
                    retVal = i;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Only selected files whose name isn't already listed are added, so two files with the
        /// same name from different folders can't both be added. The full path joins the browser's
        /// current folder with the name, and the Tag copies the length that PopulateFileList
        /// stored.
        /// </summary>
        private void btnAddFile_Click(object sender, EventArgs e) {
            if (lstFiles.SelectedIndices.Count > 0) {
                foreach (int i in lstFiles.SelectedIndices) {
                    if (!this.findInList(this.lstCABFiles.Items, this.lstFiles.Items[i].Text)) {
                        ListViewItem newlvi = new ListViewItem(new string[] { this.lstFiles.Items[i].Text, FormatDir(folderBrowser.SelectedItem.Path) + this.lstFiles.Items[i].Text }, 0);
                        newlvi.Tag = this.lstFiles.Items[i].Tag;
                        this.lstCABFiles.Items.Add(newlvi);
                    }
                }
            }
            this.CalculateSize();
        }

        /// <summary>
        /// Each step divides by 1024 and rounds to two places. 1536 gives "1.5 KB", and 1048576
        /// first gives 1024 KB and then "1 MB". Values under 1024 stay in " B" unrounded, and GB is
        /// the largest unit.
        /// </summary>
        private string cnvSize(long size) {
            string retVal;
            double s = size;
            retVal = " B";
            if (size >= 1024) {
                s = Math.Round(size / 1024d, 2);
                retVal = " KB";
            }
            if (s >= 1024) {
                s = Math.Round(s / 1024, 2);
                retVal = " MB";
            }
            if (s >= 1024) {
                s = Math.Round(s / 1024, 2);
                retVal = " GB";
            }
            return s.ToString() + retVal;
        }

        /// <summary>
        /// Only file-system folders are listed, so virtual shell folders leave the list as it was.
        /// The "*_manila" pattern keeps only names ending in _manila. Any exception, such as denied
        /// access, leaves the list empty rather than partly filled.
        /// </summary>
        private void PopulateFileList() {
            if (folderBrowser.SelectedItem.IsFileSystem) {
                try {
                    String[] files;
                    if (this.chkFilterManila.Checked) {
                        files = System.IO.Directory.GetFiles(folderBrowser.SelectedItem.Path, "*_manila");
                    } else {
                        files = System.IO.Directory.GetFiles(folderBrowser.SelectedItem.Path);
                    }
                    lstFiles.Items.Clear();
                    for (int i = 0; i < files.Length; i++) {
                        FileInfo fi = new FileInfo(files[i]);
                        ListViewItem lvi = new ListViewItem(new string[] { fi.Name, cnvSize(fi.Length) }, 1);
                        // The length is stored as a long because CalculateSize unboxes every Tag
                        // as Int64.
                        lvi.Tag = fi.Length;
                        lstFiles.Items.Add(lvi);
                    }
                } catch {
                    lstFiles.Items.Clear();
                }
            }
        }

        private void folderBrowser_SelectedFolderChanged(object sender, FileBrowser.SelectedFolderChangedEventArgs e) {
            PopulateFileList();
        }


        private void chkFilterManila_CheckedChanged(object sender, EventArgs e) {
            PopulateFileList();
        }

        /// <summary>
        /// Items are removed one at a time from SelectedItems while that collection is enumerated.
        /// Each recognised wallpaper file marks its partner for removal: removing the top file sets
        /// bottom, and removing the left file sets right.
        /// </summary>
        private void btnRemoveFile_Click(object sender, EventArgs e) {
            bool top = false;
            bool bottom = false;
            bool left = false;
            bool right = false;
            if (lstCABFiles.SelectedIndices.Count > 0) {
                foreach (ListViewItem i in lstCABFiles.SelectedItems) {
                    if (i.Text == Structs.Cfg.TopManilaFilename) {
                        bottom = true;
                    }
                    if (i.Text == Structs.Cfg.BottomManilaFilename) {
                        top = true;
                    }
                    if (i.Text == Structs.Cfg.LeftManilaFilename) {
                        right = true;
                    }
                    if (i.Text == Structs.Cfg.RightManilaFilename) {
                        left = true;
                    }
                    this.lstCABFiles.Items.Remove(i);
                }
            }
            // The partner is removed and the include box cleared only while that box is checked,
            // so a pair added by hand loses only the selected file. Clearing Checked raises
            // CheckedChanged, which updates the thumbnail options, but not Click.
            if (top && this.chkIncludePortrait.Checked) {
                ListViewItem toremove = findItemInList(this.lstCABFiles.Items, Structs.Cfg.TopManilaFilename);
                if (toremove != null) {
                    this.lstCABFiles.Items.Remove(toremove);
                }
                this.chkIncludePortrait.Checked = false;
            }
            if (bottom && this.chkIncludePortrait.Checked) {
                ListViewItem toremove = findItemInList(this.lstCABFiles.Items, Structs.Cfg.BottomManilaFilename);
                if (toremove != null) {
                    this.lstCABFiles.Items.Remove(toremove);
                }
                this.chkIncludePortrait.Checked = false;
            }
            if (left && this.chkIncludeLandscape.Checked) {
                ListViewItem toremove = findItemInList(this.lstCABFiles.Items, Structs.Cfg.LeftManilaFilename);
                if (toremove != null) {
                    this.lstCABFiles.Items.Remove(toremove);
                }
                this.chkIncludeLandscape.Checked = false;
            }
            if (right && this.chkIncludeLandscape.Checked) {
                ListViewItem toremove = findItemInList(this.lstCABFiles.Items, Structs.Cfg.RightManilaFilename);
                if (toremove != null) {
                    this.lstCABFiles.Items.Remove(toremove);
                }
                this.chkIncludeLandscape.Checked = false;
            }
            this.CalculateSize();
        }

        /// <summary>
        /// Click is raised after the checkbox has already toggled, so Checked here is the new
        /// state. Checking adds the top and bottom pair as a unit. The box is reverted if either
        /// name is already listed or either file is missing from the output folder. Unchecking
        /// removes whichever of the two is present.
        /// </summary>
        private void chkIncludePortrait_Click(object sender, EventArgs e) {
            if (chkIncludePortrait.Checked) {
                if (this.findInList(lstCABFiles.Items, Structs.Cfg.TopManilaFilename) || this.findInList(lstCABFiles.Items, Structs.Cfg.BottomManilaFilename)) {
                    frmDialog message = new frmDialog();
                    message.MessageTitle = "Error adding portrait wallpapers";
                    message.Message = "Portrait wallpaper files already included in file list.";
                    message.ShowDialog();
                    message.Dispose();
                    this.chkIncludePortrait.Checked = false;
                } else if (!File.Exists(Structs.Cfg.OutputFolder + Structs.Cfg.TopManilaFilename) || !File.Exists(Structs.Cfg.OutputFolder + Structs.Cfg.BottomManilaFilename)) {
                    frmDialog message = new frmDialog();
                    message.MessageTitle = "Error creating CAB File";
                    // The text contains RTF control words such as \line and \b, which frmDialog's
                    // message is given as they stand. The folder is passed through ParseMessage
                    // first.
                    message.Message = "Portrait wallpapers not found in " + message.ParseMessage(Structs.Cfg.OutputFolder) + ".\\line \\line Please go back to the main screen, select \\b Portrait mode\\b0  and press \\b \"Convert\"\\b0  or deselect \\b \"Include Portrait Wallpaper\"\\b0 .";
                    message.ShowDialog();
                    message.Dispose();
                    this.chkIncludePortrait.Checked = false;
                } else {
                    // Image index 2 marks wallpaper entries, while index 0 marks files added by
                    // hand or by drag and drop. The Tag holds the length, the same as for any
                    // other item.
                    ListViewItem newlvi = new ListViewItem(new string[] { Structs.Cfg.TopManilaFilename, Structs.Cfg.OutputFolder + Structs.Cfg.TopManilaFilename }, 2);
                    FileInfo fi = new FileInfo(Structs.Cfg.OutputFolder + Structs.Cfg.TopManilaFilename);
                    newlvi.Tag = fi.Length;
                    this.lstCABFiles.Items.Add(newlvi);
                    newlvi = new ListViewItem(new string[] { Structs.Cfg.BottomManilaFilename, Structs.Cfg.OutputFolder + Structs.Cfg.BottomManilaFilename }, 2);
                    fi = new FileInfo(Structs.Cfg.OutputFolder + Structs.Cfg.BottomManilaFilename);
                    newlvi.Tag = fi.Length;
                    this.lstCABFiles.Items.Add(newlvi);
                }
            } else {
                ListViewItem toremove = findItemInList(this.lstCABFiles.Items, Structs.Cfg.TopManilaFilename);
                if (toremove != null) {
                    this.lstCABFiles.Items.Remove(toremove);
                }
                toremove = findItemInList(this.lstCABFiles.Items, Structs.Cfg.BottomManilaFilename);
                if (toremove != null) {
                    this.lstCABFiles.Items.Remove(toremove);
                }
            }
            this.CalculateSize();
        }

        /// <summary>
        /// Does the same for the left and right landscape pair as the portrait handler does for top
        /// and bottom, including reverting the box on a duplicate name or a missing file.
        /// </summary>
        private void chkIncludeLandscape_Click(object sender, EventArgs e) {
            if (chkIncludeLandscape.Checked) {
                if (this.findInList(this.lstCABFiles.Items, Structs.Cfg.LeftManilaFilename) || this.findInList(this.lstCABFiles.Items, Structs.Cfg.RightManilaFilename)) {
                    frmDialog message = new frmDialog();
                    message.MessageTitle = "Error adding landscape wallpapers";
                    message.Message = "Landscape wallpaper files already included in file list.";
                    message.ShowDialog();
                    message.Dispose();
                    this.chkIncludeLandscape.Checked = false;
                } else if (!File.Exists(Structs.Cfg.OutputFolder + Structs.Cfg.LeftManilaFilename) || !File.Exists(Structs.Cfg.OutputFolder + Structs.Cfg.RightManilaFilename)) {
                    frmDialog message = new frmDialog();
                    message.MessageTitle = "Error creating CAB File";
                    message.Message = "Landscape wallpapers not found in " + message.ParseMessage(Structs.Cfg.OutputFolder) + ".\\line \\line Please go back to the main screen, select \\b Landscape mode\\b0  and press \\b \"Convert\"\\b0  or deselect \\b \"Include Landscape Wallpaper\"\\b0 .";
                    message.ShowDialog();
                    message.Dispose();
                    this.chkIncludeLandscape.Checked = false;
                } else {
                    ListViewItem newlvi = new ListViewItem(new string[] { Structs.Cfg.LeftManilaFilename, Structs.Cfg.OutputFolder + Structs.Cfg.LeftManilaFilename }, 2);
                    FileInfo fi = new FileInfo(Structs.Cfg.OutputFolder + Structs.Cfg.LeftManilaFilename);
                    newlvi.Tag = fi.Length;
                    this.lstCABFiles.Items.Add(newlvi);
                    newlvi = new ListViewItem(new string[] { Structs.Cfg.RightManilaFilename, Structs.Cfg.OutputFolder + Structs.Cfg.RightManilaFilename }, 2);
                    fi = new FileInfo(Structs.Cfg.OutputFolder + Structs.Cfg.RightManilaFilename);
                    newlvi.Tag = fi.Length;
                    this.lstCABFiles.Items.Add(newlvi);
                }
            } else {
                ListViewItem toremove = findItemInList(this.lstCABFiles.Items, Structs.Cfg.LeftManilaFilename);
                if (toremove != null) {
                    this.lstCABFiles.Items.Remove(toremove);
                }
                toremove = findItemInList(this.lstCABFiles.Items, Structs.Cfg.RightManilaFilename);
                if (toremove != null) {
                    this.lstCABFiles.Items.Remove(toremove);
                }
            }
            this.CalculateSize();
        }

        /// <summary>
        /// The total is summed before the count checks, and any item whose Tag isn't a boxed long
        /// would throw on the cast. The label reads "No files added.", "1 file, …" or "N files, …".
        /// </summary>
        private void CalculateSize() {
            Int64 totalsize = 0;
            foreach (ListViewItem item in lstCABFiles.Items) {
                totalsize += (Int64)item.Tag;
            }
            if (this.lstCABFiles.Items.Count == 0) {
                lblStatusFiles.Text = "No files added.";
                return;
            }
            if (this.lstCABFiles.Items.Count == 1) {
                lblStatusFiles.Text = "1 file, Total size: " + cnvSize(totalsize);
                return;
            }
            lblStatusFiles.Text = this.lstCABFiles.Items.Count.ToString() + " files, Total size: " + cnvSize(totalsize);
        }

        /// <summary>
        /// The thumbnail group is enabled while either include box is checked. The portrait
        /// thumbnail option follows only the portrait box, and CreateThumbs tests that Enabled
        /// state.
        /// </summary>
        private void chkIncludePortrait_CheckedChanged(object sender, EventArgs e) {
            if (this.chkIncludePortrait.Checked || this.chkIncludeLandscape.Checked) {
                this.grpThumbs.Enabled = true;
            } else {
                this.grpThumbs.Enabled = false;
            }
            this.chkThumbP.Enabled = this.chkIncludePortrait.Checked;
        }

        private void chkIncludeLandscape_CheckedChanged(object sender, EventArgs e) {
            if (this.chkIncludePortrait.Checked || this.chkIncludeLandscape.Checked) {
                this.grpThumbs.Enabled = true;
            } else {
                this.grpThumbs.Enabled = false;
            }
            this.chkThumbL.Enabled = this.chkIncludeLandscape.Checked;
        }

        /// <summary>
        /// A thumbnail is made only for an orientation whose option is both enabled and checked.
        /// The image is scaled by the percentage, which has a minimum of 5, and rounded to whole
        /// pixels: an 800 × 480 image at 50 % becomes 400 × 240.
        /// </summary>
        private void CreateThumbs() {
            if (this.chkThumbP.Enabled && this.chkThumbP.Checked) {
                int newWidth = (int)Math.Round(Structs.Cfg.imgPortrait.Width * (double)this.numThumbSize.Value / 100, 0);
                int newHeight = (int)Math.Round(Structs.Cfg.imgPortrait.Height * (double)this.numThumbSize.Value / 100, 0);
                Bitmap thumb = new Bitmap(newWidth, newHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                Graphics g = Graphics.FromImage(thumb);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.DrawImage(Structs.Cfg.imgPortrait, 0, 0, newWidth, newHeight);
                if (this.chkThumbInt.Checked) {
                    // The clock overlay is stretched to the same size and drawn over the scaled
                    // wallpaper.
                    g.DrawImage(Resources.portrait_clock, 0, 0, newWidth, newHeight);
                }
                if (this.cmbThumbFormat.SelectedIndex == 0) {
                    // The thumbnail is saved beside the cabinet, under its name without the
                    // extension.
                    thumb.Save(Path.ChangeExtension(this.txtCabFilename.Text, null) + "-P.jpg", ImageFormat.Jpeg);
                } else {
                    thumb.Save(Path.ChangeExtension(this.txtCabFilename.Text, null) + "-P.png", ImageFormat.Png);
                }
                // The bitmap is disposed before the Graphics that draws on it. The objects are not
                // in using blocks, so an exception from Save skips both Dispose calls.
                thumb.Dispose();
                g.Dispose();
            }
            // Does the same for the landscape image, saving it with the -L suffix instead of -P.
            if (this.chkThumbL.Enabled && this.chkThumbL.Checked) {
                int newWidth = (int)Math.Round(Structs.Cfg.imgLandscape.Width * (double)this.numThumbSize.Value / 100, 0);
                int newHeight = (int)Math.Round(Structs.Cfg.imgLandscape.Height * (double)this.numThumbSize.Value / 100, 0);
                Bitmap thumb = new Bitmap(newWidth, newHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                Graphics g = Graphics.FromImage(thumb);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.DrawImage(Structs.Cfg.imgLandscape, 0, 0, newWidth, newHeight);
                if (this.chkThumbInt.Checked) {
                    g.DrawImage(Resources.landscape_clock, 0, 0, newWidth, newHeight);
                }
                if (this.cmbThumbFormat.SelectedIndex == 0) {
                    thumb.Save(Path.ChangeExtension(this.txtCabFilename.Text, null) + "-L.jpg", ImageFormat.Jpeg);
                } else {
                    thumb.Save(Path.ChangeExtension(this.txtCabFilename.Text, null) + "-L.png", ImageFormat.Png);
                }
                thumb.Dispose();
                g.Dispose();
            }
        }

        /// <summary>
        /// Only file drops get an effect. Any other data keeps the default of no effect, so the
        /// drop is refused.
        /// </summary>
        private void frmCreateCAB_DragEnter(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, true)){
                e.Effect = DragDropEffects.All;
            }
        }

        private void frmCreateCAB_DragDrop(object sender, DragEventArgs e) {
            string[] values = (string[])e.Data.GetData(DataFormats.FileDrop);
            foreach (string ff in values) {
                // A dropped file is skipped when a file with the same name is already listed. A
                // dropped folder is skipped too, since it has no length.
                if (File.Exists(ff) && !this.findInList(this.lstCABFiles.Items, Path.GetFileName(ff))) {
                    // Dropped files get image index 0 and are checked by name only, just like
                    // files added from the browser list.
                    ListViewItem lvi = new ListViewItem(new string[] { Path.GetFileName(ff), ff }, 0);
                    FileInfo nfi = new FileInfo(ff);
                    lvi.Tag = nfi.Length;
                    this.lstCABFiles.Items.Add(lvi);
                }
            }
            this.CalculateSize();
        }

        /// <summary>
        /// The registry form is shown modally and disposed as soon as it closes. This handler
        /// passes no data to it and reads none back.
        /// </summary>
        private void btnRegistry_Click(object sender, EventArgs e) {
            frmCABRegistry newform = new frmCABRegistry();
            newform.ShowDialog();
            newform.Dispose();
        }
    }
}
