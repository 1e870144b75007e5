/*
 * Shows an about dialog whose product name, version and description are read at construction from
 * the attributes of the executing assembly, and whose title is built from the product name. The OK
 * button carries the OK result and is the accept button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using HDWall.Properties;

namespace HDWall
{
    public class AboutBox1 : Form
    {
        private IContainer components;
        private Button btnOK;
        private Label lblProductName;
        private Label lblVersion;
        private Label lblDescription;
        private PictureBox pictureBox1;

        public AboutBox1()
        {
            InitializeComponent();
            Assembly asm = Assembly.GetExecutingAssembly();
            // The assembly must carry a product attribute, since its Product is read straight from
            // the returned attribute.
            this.lblProductName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyProductAttribute))).Product;
            this.lblVersion.Text = "Version " + asm.GetName().Version.ToString();
            this.lblDescription.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyDescriptionAttribute))).Description;
            // This runs after the product label is filled, because the title is built from that
            // label's text.
            this.Text = "About " + this.lblProductName.Text;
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
            this.btnOK = new Button();
            this.lblProductName = new Label();
            this.lblVersion = new Label();
            this.lblDescription = new Label();
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnOK.Image = Resources.apply_32;
            this.btnOK.ImageAlign = ContentAlignment.MiddleRight;
            this.btnOK.Location = new Point(255, 150);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(100, 42);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // lblProductName
            // 
            this.lblProductName.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblProductName.Location = new Point(66, 12);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new Size(289, 24);
            this.lblProductName.TabIndex = 1;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lblVersion.Location = new Point(66, 40);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(289, 20);
            this.lblVersion.TabIndex = 2;
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lblDescription.Location = new Point(66, 68);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(289, 76);
            this.lblDescription.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Resources.info_48;
            this.pictureBox1.Location = new Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(48, 48);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(366, 201);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
