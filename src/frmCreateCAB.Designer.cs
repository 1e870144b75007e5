namespace HDWall {
    partial class frmCreateCAB {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Amadeus.1984.DC.1080p.BluRay.x264-CiNEFiLE", 1, 16);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Tomas", 1, 16, new System.Windows.Forms.TreeNode[] {
            treeNode2});
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Backups", 1, 16, new System.Windows.Forms.TreeNode[] {
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Games", 1, 16, new System.Windows.Forms.TreeNode[] {
            treeNode6});
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Movies", 1, 16, new System.Windows.Forms.TreeNode[] {
            treeNode8});
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("New", 1, 16);
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Review", 1, 16, new System.Windows.Forms.TreeNode[] {
            treeNode11});
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Movies (D:)", 21, 22, new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode3,
            treeNode5,
            treeNode7,
            treeNode9,
            treeNode10,
            treeNode12});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreateCAB));
            this.label1 = new System.Windows.Forms.Label();
            this.chkIncludePortrait = new System.Windows.Forms.CheckBox();
            this.chkIncludeLandscape = new System.Windows.Forms.CheckBox();
            this.txtCabFilename = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.chkDeleteTemp = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkRestartTouchFlo = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAppName = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.folderBrowser = new FileBrowser.Browser();
            this.shellBrowser1 = new ShellDll.ShellBrowser();
            this.lstFiles = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.imgListSmall = new System.Windows.Forms.ImageList(this.components);
            this.chkFilterManila = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnRemoveFile = new System.Windows.Forms.Button();
            this.btnRegistry = new System.Windows.Forms.Button();
            this.btnAddFile = new System.Windows.Forms.Button();
            this.lstCABFiles = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatusFiles = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBarCAB = new System.Windows.Forms.ToolStripProgressBar();
            this.lblStatusState = new System.Windows.Forms.ToolStripStatusLabel();
            this.grpThumbs = new System.Windows.Forms.GroupBox();
            this.cmbThumbFormat = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numThumbSize = new System.Windows.Forms.NumericUpDown();
            this.chkThumbInt = new System.Windows.Forms.CheckBox();
            this.chkThumbL = new System.Windows.Forms.CheckBox();
            this.chkThumbP = new System.Windows.Forms.CheckBox();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.grpThumbs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numThumbSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(708, 48);
            this.label1.TabIndex = 4;
            this.label1.Text = "              Manila CAB Creator";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkIncludePortrait
            // 
            this.chkIncludePortrait.AutoSize = true;
            this.chkIncludePortrait.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkIncludePortrait.Location = new System.Drawing.Point(6, 24);
            this.chkIncludePortrait.Name = "chkIncludePortrait";
            this.chkIncludePortrait.Size = new System.Drawing.Size(311, 21);
            this.chkIncludePortrait.TabIndex = 0;
            this.chkIncludePortrait.Text = "Include Portrait Wallpaper from output folder";
            this.chkIncludePortrait.UseVisualStyleBackColor = true;
            this.chkIncludePortrait.Click += new System.EventHandler(this.chkIncludePortrait_Click);
            this.chkIncludePortrait.CheckedChanged += new System.EventHandler(this.chkIncludePortrait_CheckedChanged);
            // 
            // chkIncludeLandscape
            // 
            this.chkIncludeLandscape.AutoSize = true;
            this.chkIncludeLandscape.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkIncludeLandscape.Location = new System.Drawing.Point(6, 51);
            this.chkIncludeLandscape.Name = "chkIncludeLandscape";
            this.chkIncludeLandscape.Size = new System.Drawing.Size(328, 21);
            this.chkIncludeLandscape.TabIndex = 1;
            this.chkIncludeLandscape.Text = "Include Landscape Wallpaper from output folder";
            this.chkIncludeLandscape.UseVisualStyleBackColor = true;
            this.chkIncludeLandscape.Click += new System.EventHandler(this.chkIncludeLandscape_Click);
            this.chkIncludeLandscape.CheckedChanged += new System.EventHandler(this.chkIncludeLandscape_CheckedChanged);
            // 
            // txtCabFilename
            // 
            this.txtCabFilename.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtCabFilename.Location = new System.Drawing.Point(6, 24);
            this.txtCabFilename.Name = "txtCabFilename";
            this.txtCabFilename.Size = new System.Drawing.Size(290, 25);
            this.txtCabFilename.TabIndex = 4;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "cab";
            this.saveFileDialog1.FileName = "MyWallpaper.cab";
            this.saveFileDialog1.Filter = "Cabinet files (*.cab)|*.cab";
            // 
            // chkDeleteTemp
            // 
            this.chkDeleteTemp.AutoSize = true;
            this.chkDeleteTemp.Checked = true;
            this.chkDeleteTemp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDeleteTemp.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkDeleteTemp.Location = new System.Drawing.Point(6, 105);
            this.chkDeleteTemp.Name = "chkDeleteTemp";
            this.chkDeleteTemp.Size = new System.Drawing.Size(307, 21);
            this.chkDeleteTemp.TabIndex = 3;
            this.chkDeleteTemp.Text = "Delete Wallpaper Manila files after CAB creation";
            this.chkDeleteTemp.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkIncludePortrait);
            this.groupBox1.Controls.Add(this.chkIncludeLandscape);
            this.groupBox1.Controls.Add(this.chkRestartTouchFlo);
            this.groupBox1.Controls.Add(this.chkDeleteTemp);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(341, 51);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(342, 134);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Options";
            // 
            // chkRestartTouchFlo
            // 
            this.chkRestartTouchFlo.AutoSize = true;
            this.chkRestartTouchFlo.Checked = true;
            this.chkRestartTouchFlo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRestartTouchFlo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkRestartTouchFlo.Location = new System.Drawing.Point(6, 78);
            this.chkRestartTouchFlo.Name = "chkRestartTouchFlo";
            this.chkRestartTouchFlo.Size = new System.Drawing.Size(319, 21);
            this.chkRestartTouchFlo.TabIndex = 2;
            this.chkRestartTouchFlo.Text = "Automatically restart TouchFlo 3D after installation";
            this.chkRestartTouchFlo.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtCabFilename);
            this.groupBox2.Controls.Add(this.btnBrowse);
            this.groupBox2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox2.Location = new System.Drawing.Point(341, 191);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(342, 60);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Destination CAB File";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnBrowse.Image = global::HDWall.Properties.Resources.filesave_24;
            this.btnBrowse.Location = new System.Drawing.Point(302, 20);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(34, 34);
            this.btnBrowse.TabIndex = 5;
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.txtAppName);
            this.groupBox3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox3.Location = new System.Drawing.Point(12, 51);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(323, 95);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Application Title";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(6, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(311, 33);
            this.label2.TabIndex = 1;
            this.label2.Text = "Changing the Application Title will affect automatic uninstall of previous versions && \"Remove programs\" list.";
            // 
            // txtAppName
            // 
            this.txtAppName.Location = new System.Drawing.Point(6, 24);
            this.txtAppName.Name = "txtAppName";
            this.txtAppName.Size = new System.Drawing.Size(311, 25);
            this.txtAppName.TabIndex = 0;
            this.txtAppName.Text = "HD Wallpaper";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.folderBrowser);
            this.groupBox4.Controls.Add(this.lstFiles);
            this.groupBox4.Controls.Add(this.chkFilterManila);
            this.groupBox4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox4.Location = new System.Drawing.Point(12, 152);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(323, 516);
            this.groupBox4.TabIndex = 14;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Folder Browser";
            // 
            // folderBrowser
            // 
            this.folderBrowser.Location = new System.Drawing.Point(9, 25);
            this.folderBrowser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.folderBrowser.Name = "folderBrowser";
            treeNode1.ImageIndex = 1;
            treeNode1.Name = "Amadeus.1984.DC.1080p.BluRay.x264-CiNEFiLE";
            treeNode1.SelectedImageIndex = 16;
            treeNode1.Text = "Amadeus.1984.DC.1080p.BluRay.x264-CiNEFiLE";
            treeNode2.Name = "";
            treeNode2.Text = "";
            treeNode3.ImageIndex = 1;
            treeNode3.Name = "Tomas";
            treeNode3.SelectedImageIndex = 16;
            treeNode3.Text = "Tomas";
            treeNode4.Name = "";
            treeNode4.Text = "";
            treeNode5.ImageIndex = 1;
            treeNode5.Name = "Backups";
            treeNode5.SelectedImageIndex = 16;
            treeNode5.Text = "Backups";
            treeNode6.Name = "";
            treeNode6.Text = "";
            treeNode7.ImageIndex = 1;
            treeNode7.Name = "Games";
            treeNode7.SelectedImageIndex = 16;
            treeNode7.Text = "Games";
            treeNode8.Name = "";
            treeNode8.Text = "";
            treeNode9.ImageIndex = 1;
            treeNode9.Name = "Movies";
            treeNode9.SelectedImageIndex = 16;
            treeNode9.Text = "Movies";
            treeNode10.ImageIndex = 1;
            treeNode10.Name = "New";
            treeNode10.SelectedImageIndex = 16;
            treeNode10.Text = "New";
            treeNode11.Name = "";
            treeNode11.Text = "";
            treeNode12.ImageIndex = 1;
            treeNode12.Name = "Review";
            treeNode12.SelectedImageIndex = 16;
            treeNode12.Text = "Review";
            treeNode13.ImageIndex = 21;
            treeNode13.Name = "Movies (D:)";
            treeNode13.SelectedImageIndex = 22;
            treeNode13.Text = "Movies (D:)";
            this.folderBrowser.SelectedNode = treeNode13;
            this.folderBrowser.ShellBrowser = this.shellBrowser1;
            this.folderBrowser.Size = new System.Drawing.Size(308, 207);
            this.folderBrowser.StartUpDirectory = FileBrowser.SpecialFolders.Other;
            this.folderBrowser.StartUpDirectoryOther = "d:\\";
            this.folderBrowser.TabIndex = 9;
            this.folderBrowser.SelectedFolderChanged += new FileBrowser.SelectedFolderChangedEventHandler(this.folderBrowser_SelectedFolderChanged);
            // 
            // lstFiles
            // 
            this.lstFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lstFiles.FullRowSelect = true;
            this.lstFiles.HideSelection = false;
            this.lstFiles.Location = new System.Drawing.Point(6, 266);
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.ShowItemToolTips = true;
            this.lstFiles.Size = new System.Drawing.Size(311, 244);
            this.lstFiles.SmallImageList = this.imgListSmall;
            this.lstFiles.TabIndex = 8;
            this.lstFiles.UseCompatibleStateImageBehavior = false;
            this.lstFiles.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Filename";
            this.columnHeader3.Width = 220;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Size";
            // 
            // imgListSmall
            // 
            this.imgListSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListSmall.ImageStream")));
            this.imgListSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListSmall.Images.SetKeyName(0, "filesurf_16.png");
            this.imgListSmall.Images.SetKeyName(1, "file_16.png");
            this.imgListSmall.Images.SetKeyName(2, "images_16.png");
            // 
            // chkFilterManila
            // 
            this.chkFilterManila.AutoSize = true;
            this.chkFilterManila.Location = new System.Drawing.Point(9, 239);
            this.chkFilterManila.Name = "chkFilterManila";
            this.chkFilterManila.Size = new System.Drawing.Size(125, 21);
            this.chkFilterManila.TabIndex = 7;
            this.chkFilterManila.Text = "Filter Manila files";
            this.chkFilterManila.UseVisualStyleBackColor = true;
            this.chkFilterManila.CheckedChanged += new System.EventHandler(this.chkFilterManila_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnRemoveFile);
            this.groupBox5.Controls.Add(this.btnRegistry);
            this.groupBox5.Controls.Add(this.btnAddFile);
            this.groupBox5.Controls.Add(this.lstCABFiles);
            this.groupBox5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox5.Location = new System.Drawing.Point(341, 257);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(342, 264);
            this.groupBox5.TabIndex = 16;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Files";
            // 
            // btnRemoveFile
            // 
            this.btnRemoveFile.Image = global::HDWall.Properties.Resources.delete_32;
            this.btnRemoveFile.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemoveFile.Location = new System.Drawing.Point(230, 216);
            this.btnRemoveFile.Name = "btnRemoveFile";
            this.btnRemoveFile.Size = new System.Drawing.Size(105, 42);
            this.btnRemoveFile.TabIndex = 2;
            this.btnRemoveFile.Text = "Remove";
            this.btnRemoveFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemoveFile.UseVisualStyleBackColor = true;
            this.btnRemoveFile.Click += new System.EventHandler(this.btnRemoveFile_Click);
            // 
            // btnRegistry
            // 
            this.btnRegistry.Enabled = false;
            this.btnRegistry.Image = global::HDWall.Properties.Resources.system_registry_32;
            this.btnRegistry.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRegistry.Location = new System.Drawing.Point(8, 216);
            this.btnRegistry.Name = "btnRegistry";
            this.btnRegistry.Size = new System.Drawing.Size(105, 42);
            this.btnRegistry.TabIndex = 1;
            this.btnRegistry.Text = "Registry";
            this.btnRegistry.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRegistry.UseVisualStyleBackColor = true;
            this.btnRegistry.Click += new System.EventHandler(this.btnRegistry_Click);
            // 
            // btnAddFile
            // 
            this.btnAddFile.Image = global::HDWall.Properties.Resources.add_32;
            this.btnAddFile.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddFile.Location = new System.Drawing.Point(119, 216);
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Size = new System.Drawing.Size(105, 42);
            this.btnAddFile.TabIndex = 1;
            this.btnAddFile.Text = "Add files";
            this.btnAddFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddFile.UseVisualStyleBackColor = true;
            this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
            // 
            // lstCABFiles
            // 
            this.lstCABFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstCABFiles.FullRowSelect = true;
            this.lstCABFiles.GridLines = true;
            this.lstCABFiles.Location = new System.Drawing.Point(6, 24);
            this.lstCABFiles.Name = "lstCABFiles";
            this.lstCABFiles.ShowItemToolTips = true;
            this.lstCABFiles.Size = new System.Drawing.Size(330, 186);
            this.lstCABFiles.SmallImageList = this.imgListSmall;
            this.lstCABFiles.TabIndex = 0;
            this.lstCABFiles.UseCompatibleStateImageBehavior = false;
            this.lstCABFiles.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Manila File";
            this.columnHeader1.Width = 160;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Source Path";
            this.columnHeader2.Width = 144;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatusFiles,
            this.progressBarCAB,
            this.lblStatusState});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 680);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(695, 22);
            this.statusStrip1.TabIndex = 17;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblStatusFiles
            // 
            this.lblStatusFiles.AutoSize = false;
            this.lblStatusFiles.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.lblStatusFiles.Name = "lblStatusFiles";
            this.lblStatusFiles.Size = new System.Drawing.Size(300, 17);
            this.lblStatusFiles.Text = "No files added.";
            this.lblStatusFiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBarCAB
            // 
            this.progressBarCAB.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.progressBarCAB.Name = "progressBarCAB";
            this.progressBarCAB.Size = new System.Drawing.Size(200, 17);
            // 
            // lblStatusState
            // 
            this.lblStatusState.Name = "lblStatusState";
            this.lblStatusState.Size = new System.Drawing.Size(29, 17);
            this.lblStatusState.Text = "Idle";
            // 
            // grpThumbs
            // 
            this.grpThumbs.Controls.Add(this.cmbThumbFormat);
            this.grpThumbs.Controls.Add(this.label4);
            this.grpThumbs.Controls.Add(this.label3);
            this.grpThumbs.Controls.Add(this.numThumbSize);
            this.grpThumbs.Controls.Add(this.chkThumbInt);
            this.grpThumbs.Controls.Add(this.chkThumbL);
            this.grpThumbs.Controls.Add(this.chkThumbP);
            this.grpThumbs.Enabled = false;
            this.grpThumbs.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grpThumbs.Location = new System.Drawing.Point(341, 527);
            this.grpThumbs.Name = "grpThumbs";
            this.grpThumbs.Size = new System.Drawing.Size(342, 102);
            this.grpThumbs.TabIndex = 18;
            this.grpThumbs.TabStop = false;
            this.grpThumbs.Text = "Thumbnails";
            // 
            // cmbThumbFormat
            // 
            this.cmbThumbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbThumbFormat.FormattingEnabled = true;
            this.cmbThumbFormat.Items.AddRange(new object[] {
            "JPEG",
            "PNG"});
            this.cmbThumbFormat.Location = new System.Drawing.Point(255, 71);
            this.cmbThumbFormat.Name = "cmbThumbFormat";
            this.cmbThumbFormat.Size = new System.Drawing.Size(79, 25);
            this.cmbThumbFormat.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(200, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 17);
            this.label4.TabIndex = 5;
            this.label4.Text = "Format";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(200, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "Size %";
            // 
            // numThumbSize
            // 
            this.numThumbSize.Location = new System.Drawing.Point(263, 40);
            this.numThumbSize.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numThumbSize.Name = "numThumbSize";
            this.numThumbSize.Size = new System.Drawing.Size(71, 25);
            this.numThumbSize.TabIndex = 4;
            this.numThumbSize.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // chkThumbInt
            // 
            this.chkThumbInt.AutoSize = true;
            this.chkThumbInt.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkThumbInt.Location = new System.Drawing.Point(6, 78);
            this.chkThumbInt.Name = "chkThumbInt";
            this.chkThumbInt.Size = new System.Drawing.Size(153, 21);
            this.chkThumbInt.TabIndex = 3;
            this.chkThumbInt.Text = "Overlay Home Screen";
            this.chkThumbInt.UseVisualStyleBackColor = true;
            // 
            // chkThumbL
            // 
            this.chkThumbL.AutoSize = true;
            this.chkThumbL.Enabled = false;
            this.chkThumbL.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkThumbL.Location = new System.Drawing.Point(6, 51);
            this.chkThumbL.Name = "chkThumbL";
            this.chkThumbL.Size = new System.Drawing.Size(153, 21);
            this.chkThumbL.TabIndex = 3;
            this.chkThumbL.Text = "Landscape Thumbnail";
            this.chkThumbL.UseVisualStyleBackColor = true;
            // 
            // chkThumbP
            // 
            this.chkThumbP.AutoSize = true;
            this.chkThumbP.Checked = true;
            this.chkThumbP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkThumbP.Enabled = false;
            this.chkThumbP.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkThumbP.Location = new System.Drawing.Point(6, 24);
            this.chkThumbP.Name = "chkThumbP";
            this.chkThumbP.Size = new System.Drawing.Size(134, 21);
            this.chkThumbP.TabIndex = 3;
            this.chkThumbP.Text = "Portrait Thumbnail";
            this.chkThumbP.UseVisualStyleBackColor = true;
            // 
            // btnCreate
            // 
            this.btnCreate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnCreate.Image = global::HDWall.Properties.Resources.Package_32;
            this.btnCreate.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCreate.Location = new System.Drawing.Point(427, 635);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(125, 42);
            this.btnCreate.TabIndex = 7;
            this.btnCreate.Text = "Create CAB";
            this.btnCreate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.Image = global::HDWall.Properties.Resources.fileclose_32;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.Location = new System.Drawing.Point(558, 635);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(125, 42);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pictureBox1.Image = global::HDWall.Properties.Resources.Package_48;
            this.pictureBox1.Location = new System.Drawing.Point(12, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // frmCreateCAB
            // 
            this.AcceptButton = this.btnCreate;
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(695, 702);
            this.Controls.Add(this.grpThumbs);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCreateCAB";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manila CAB Creator";
            this.Load += new System.EventHandler(this.frmCreateCAB_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmCreateCAB_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmCreateCAB_DragEnter);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.grpThumbs.ResumeLayout(false);
            this.grpThumbs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numThumbSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkIncludePortrait;
        private System.Windows.Forms.CheckBox chkIncludeLandscape;
        private System.Windows.Forms.TextBox txtCabFilename;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.CheckBox chkDeleteTemp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkRestartTouchFlo;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAppName;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chkFilterManila;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ListView lstCABFiles;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btnRemoveFile;
        private System.Windows.Forms.Button btnAddFile;
        private System.Windows.Forms.ListView lstFiles;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private FileBrowser.Browser folderBrowser;
        private ShellDll.ShellBrowser shellBrowser1;
        private System.Windows.Forms.ImageList imgListSmall;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatusFiles;
        private System.Windows.Forms.ToolStripProgressBar progressBarCAB;
        private System.Windows.Forms.ToolStripStatusLabel lblStatusState;
        private System.Windows.Forms.GroupBox grpThumbs;
        private System.Windows.Forms.NumericUpDown numThumbSize;
        private System.Windows.Forms.CheckBox chkThumbInt;
        private System.Windows.Forms.CheckBox chkThumbL;
        private System.Windows.Forms.CheckBox chkThumbP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbThumbFormat;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnRegistry;
    }
}
