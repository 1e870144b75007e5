/*
 * Shows a message dialog with a fixed layout. Its title goes to both the window caption and a
 * header label, and its body is RTF shown in a read-only rich text box. Callers set MessageTitle
 * and Message, and ParseMessage escapes plain text before it is put into the fragment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HDWall.Properties;

namespace HDWall
{
    public class frmDialog : Form
    {
        private IContainer components;
        private Button btnOK;
        private RichTextBox txtMessage;
        private Label label1;
        private PictureBox pictureBox1;

        public frmDialog()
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
            this.btnOK = new Button();
            this.txtMessage = new RichTextBox();
            this.label1 = new Label();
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
            this.btnOK.Location = new Point(255, 174);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(100, 42);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // txtMessage
            // 
            this.txtMessage.BackColor = SystemColors.Control;
            this.txtMessage.BorderStyle = BorderStyle.None;
            this.txtMessage.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.txtMessage.Location = new Point(12, 60);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            this.txtMessage.Size = new Size(343, 108);
            this.txtMessage.TabIndex = 1;
            this.txtMessage.TabStop = false;
            // 
            // label1
            // 
            this.label1.BackColor = SystemColors.ActiveCaption;
            this.label1.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = SystemColors.ActiveCaptionText;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(369, 48);
            this.label1.TabIndex = 2;
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = SystemColors.ActiveCaption;
            this.pictureBox1.Image = Resources.info_48;
            this.pictureBox1.Location = new Point(12, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(48, 48);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // frmDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(366, 225);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The caption of the window and of its header.
        /// </summary>
        public string MessageTitle
        {
            get { return this.Text; }
            set
            {
                this.Text = value;
                // The leading spaces keep the text clear of the icon placed over the header's left
                // end.
                label1.Text = "             " + value;
            }
        }

        /// <summary>
        /// An RTF fragment; callers format it with \b, \b0 and \line.
        /// </summary>
        public string Message
        {
            // Wraps the fragment in a minimal RTF document, so braces in the fragment must be
            // balanced or escaped.
            set { txtMessage.Rtf = @"{\rtf1\ansi " + value + "}"; }
        }

        /// <summary>
        /// Escapes backslashes and braces, so the text shows as it is written.
        /// </summary>
        public string ParseMessage(string txt)
        {
            // Backslashes are doubled first so those added for braces are not doubled again, for
            // example a{b} becomes a\{b\}.
            return txt.Replace(@"\", @"\\").Replace("{", @"\{").Replace("}", @"\}");
        }
    }
}
