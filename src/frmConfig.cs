/*
 * Edits a list of profiles held in an XML file. On load every profile row is read into a typed
 * dataset, its name is listed, and the current profile is selected. The row at shownIndex mirrors
 * the editing fields. StoreProfile copies the fields back into that row, and it runs before
 * another row is shown, before a copy is made and before saving. OK writes the whole dataset back
 * to the same file and passes it, with the shown index, to frmMain.ApplyProfile.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HDWall.Properties;

namespace HDWall
{
    public class frmConfig : Form
    {
        private IContainer components;
        private ListBox lstProfiles;
        private Label label2;
        private TextBox txtName;
        private Label label3;
        private TextBox txtTop;
        private Label label4;
        private TextBox txtBottom;
        private Label label5;
        private TextBox txtLeft;
        private Label label6;
        private TextBox txtRight;
        private CheckBox chkUseCFC;
        private CheckBox chkUltraHQ;
        private Label label7;
        private NumericUpDown numPBOffset;
        private CheckBox chkDefault;
        private Button btnNew;
        private Button btnOK;
        private Button btnCancel;
        private Label label1;
        private PictureBox pictureBox1;

        /// <summary>
        /// Holds all profile rows while the dialog is open. The list order matches the row order
        /// because items are added in row order and New adds a row and an item together.
        /// </summary>
        private dsProfiles dsProf = new dsProfiles();
        /// <summary>
        /// Index of the row the fields show. It stays -1 until the first selection, so that first
        /// change has nothing to store.
        /// </summary>
        private int shownIndex = -1;

        public frmConfig()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.btnNew = new Button();
            this.btnOK = new Button();
            this.chkDefault = new CheckBox();
            this.chkUltraHQ = new CheckBox();
            this.chkUseCFC = new CheckBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.lstProfiles = new ListBox();
            this.numPBOffset = new NumericUpDown();
            this.pictureBox1 = new PictureBox();
            this.txtBottom = new TextBox();
            this.txtLeft = new TextBox();
            this.txtName = new TextBox();
            this.txtRight = new TextBox();
            this.txtTop = new TextBox();
            ((ISupportInitialize)(this.numPBOffset)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnCancel.Image = Resources.fileclose_32;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleRight;
            this.btnCancel.Location = new Point(370, 330);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 42);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnNew
            // 
            this.btnNew.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnNew.Image = Resources.add_32;
            this.btnNew.ImageAlign = ContentAlignment.MiddleRight;
            this.btnNew.Location = new Point(12, 330);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(100, 42);
            this.btnNew.TabIndex = 10;
            this.btnNew.Text = "New";
            this.btnNew.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnOK.Image = Resources.apply_32;
            this.btnOK.ImageAlign = ContentAlignment.MiddleRight;
            this.btnOK.Location = new Point(264, 330);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(100, 42);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // chkDefault
            // 
            this.chkDefault.AutoSize = true;
            this.chkDefault.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.chkDefault.Location = new Point(180, 296);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.TabIndex = 9;
            this.chkDefault.Text = "Default";
            this.chkDefault.UseVisualStyleBackColor = true;
            // 
            // chkUltraHQ
            // 
            this.chkUltraHQ.AutoSize = true;
            this.chkUltraHQ.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.chkUltraHQ.Location = new Point(180, 238);
            this.chkUltraHQ.Name = "chkUltraHQ";
            this.chkUltraHQ.TabIndex = 7;
            this.chkUltraHQ.Text = "UltraHQ compression";
            this.chkUltraHQ.UseVisualStyleBackColor = true;
            // 
            // chkUseCFC
            // 
            this.chkUseCFC.AutoSize = true;
            this.chkUseCFC.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.chkUseCFC.Location = new Point(180, 210);
            this.chkUseCFC.Name = "chkUseCFC";
            this.chkUseCFC.TabIndex = 6;
            this.chkUseCFC.Text = "Use CFC compression";
            this.chkUseCFC.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.BackColor = SystemColors.ActiveCaption;
            this.label1.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = SystemColors.ActiveCaptionText;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(484, 48);
            this.label1.TabIndex = 13;
            this.label1.Text = "             Configuration";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new Point(180, 63);
            this.label2.Name = "label2";
            this.label2.Text = "Name";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new Point(180, 93);
            this.label3.Name = "label3";
            this.label3.Text = "Top manila";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new Point(180, 123);
            this.label4.Name = "label4";
            this.label4.Text = "Bottom manila";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new Point(180, 153);
            this.label5.Name = "label5";
            this.label5.Text = "Left manila";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new Point(180, 183);
            this.label6.Name = "label6";
            this.label6.Text = "Right manila";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new Point(180, 269);
            this.label7.Name = "label7";
            this.label7.Text = "PB offset";
            // 
            // lstProfiles
            // 
            this.lstProfiles.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lstProfiles.IntegralHeight = false;
            this.lstProfiles.Location = new Point(12, 60);
            this.lstProfiles.Name = "lstProfiles";
            this.lstProfiles.Size = new Size(156, 260);
            this.lstProfiles.TabIndex = 0;
            this.lstProfiles.SelectedIndexChanged += new EventHandler(this.lstProfiles_SelectedIndexChanged);
            // 
            // numPBOffset
            // 
            this.numPBOffset.Location = new Point(290, 266);
            this.numPBOffset.Maximum = new decimal(new int[] { 512, 0, 0, 0 });
            this.numPBOffset.Minimum = new decimal(new int[] { 512, 0, 0, -2147483648 });
            this.numPBOffset.Name = "numPBOffset";
            this.numPBOffset.Size = new Size(80, 20);
            this.numPBOffset.TabIndex = 8;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = SystemColors.ActiveCaption;
            this.pictureBox1.Image = Resources.configuration_48;
            this.pictureBox1.Location = new Point(12, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(48, 48);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // txtBottom
            // 
            this.txtBottom.Location = new Point(290, 120);
            this.txtBottom.Name = "txtBottom";
            this.txtBottom.Size = new Size(180, 20);
            this.txtBottom.TabIndex = 3;
            // 
            // txtLeft
            // 
            this.txtLeft.Location = new Point(290, 150);
            this.txtLeft.Name = "txtLeft";
            this.txtLeft.Size = new Size(180, 20);
            this.txtLeft.TabIndex = 4;
            // 
            // txtName
            // 
            this.txtName.Location = new Point(290, 60);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(180, 20);
            this.txtName.TabIndex = 1;
            // 
            // txtRight
            // 
            this.txtRight.Location = new Point(290, 180);
            this.txtRight.Name = "txtRight";
            this.txtRight.Size = new Size(180, 20);
            this.txtRight.TabIndex = 5;
            // 
            // txtTop
            // 
            this.txtTop.Location = new Point(290, 90);
            this.txtTop.Name = "txtTop";
            this.txtTop.Size = new Size(180, 20);
            this.txtTop.TabIndex = 2;
            // 
            // frmConfig
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(482, 381);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.chkDefault);
            this.Controls.Add(this.numPBOffset);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.chkUltraHQ);
            this.Controls.Add(this.chkUseCFC);
            this.Controls.Add(this.txtRight);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtLeft);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtBottom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTop);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lstProfiles);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Configuration";
            this.Load += new EventHandler(this.frmConfig_Load);
            ((ISupportInitialize)(this.numPBOffset)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmConfig_Load(object sender, EventArgs e)
        {
            dsProf.ReadXml(Structs.Cfg.ProfilesXMLPath);
            foreach (DataRow row in dsProf.Profiles.Rows)
            {
                lstProfiles.Items.Add(row["Name"]);
            }
            // Setting the index raises SelectedIndexChanged, which fills the fields. With
            // shownIndex still -1, no row is overwritten.
            lstProfiles.SelectedIndex = Structs.Cfg.CurrentProfileIndex;
        }

        /// <summary>
        /// Keeps the edits of the profile shown before, then shows the selected one.
        /// </summary>
        private void lstProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (shownIndex >= 0)
            {
                StoreProfile();
                // Refreshes the list text so a renamed profile shows its new name.
                lstProfiles.Items[shownIndex] = txtName.Text;
            }
            // shownIndex moves before the row is read, so later stores go to the newly shown row.
            shownIndex = lstProfiles.SelectedIndex;
            DataRow row = dsProf.Profiles.Rows[shownIndex];
            txtName.Text = (string)row["Name"];
            txtTop.Text = (string)row["TopManila"];
            txtBottom.Text = (string)row["BottomManila"];
            txtLeft.Text = (string)row["LeftManila"];
            txtRight.Text = (string)row["RightManila"];
            chkUseCFC.Checked = (bool)row["UseCFCCompression"];
            chkUltraHQ.Checked = (bool)row["UltraHQCompression"];
            // PBOffset must lie within the spin box range of -512 to 512, or assigning Value
            // throws.
            numPBOffset.Value = (int)row["PBOffset"];
            chkDefault.Checked = (bool)row["Default"];
        }

        private void StoreProfile()
        {
            DataRow row = dsProf.Profiles.Rows[shownIndex];
            row["Name"] = txtName.Text;
            row["TopManila"] = txtTop.Text;
            row["BottomManila"] = txtBottom.Text;
            row["LeftManila"] = txtLeft.Text;
            row["RightManila"] = txtRight.Text;
            row["UseCFCCompression"] = chkUseCFC.Checked;
            row["UltraHQCompression"] = chkUltraHQ.Checked;
            // Cast to int because the column is read back as int when the profile is shown.
            row["PBOffset"] = (int)numPBOffset.Value;
            row["Default"] = chkDefault.Checked;
        }

        /// <summary>
        /// Adds a copy of the fields shown under a name that is not in the list yet.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Stores first so the copy carries edits not yet written to the row.
            StoreProfile();
            // ItemArray copies every column value, Default included, into a new row at the end of
            // the table.
            DataRow row = dsProf.Profiles.Rows.Add(dsProf.Profiles.Rows[shownIndex].ItemArray);
            // Numbering starts one past the count: with 3 profiles it tries "Profile 4", then
            // "Profile 5", and so on until the name is free.
            int n = lstProfiles.Items.Count + 1;
            while (lstProfiles.Items.Contains("Profile " + n))
            {
                n++;
            }
            row["Name"] = "Profile " + n;
            // Selecting the new item stores the shown profile again and then shows the copy under
            // its new name.
            lstProfiles.SelectedIndex = lstProfiles.Items.Add(row["Name"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Without this store, edits to the shown profile would reach its row only on a
            // selection change or New.
            StoreProfile();
            dsProf.WriteXml(Structs.Cfg.ProfilesXMLPath);
            // The shown profile is the one applied.
            frmMain.ApplyProfile(dsProf, shownIndex);
            this.Close();
        }
    }
}
