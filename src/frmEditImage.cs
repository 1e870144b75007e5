/*
 * Fits a picture file into a fixed-size frame by zoom and offset, previewing the result in a
 * picture box supplied by the caller. The caller sets imgFileName and picBox before showing the
 * form. Load opens the file and composes the first frame, and each change of the three spin boxes
 * composes again. Apply stores the last composed bitmap in the landscape or portrait slot of
 * Structs.Cfg, sets imgApplied and closes, while Cancel leaves them untouched.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using HDWall.Properties;

namespace HDWall
{
    public class frmEditImage : Form
    {
        private IContainer components;
        private Button btnApply;
        private Button btnCancel;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private NumericUpDown numZoom;
        private NumericUpDown numX;
        private NumericUpDown numY;
        private PictureBox pictureBox1;

        public string imgFileName;
        public PictureBox picBox;
        public bool imgApplied = false;

        private Image imgSource;
        private Bitmap imgComposed;

        public frmEditImage()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Image.FromFile keeps the file open while the image lives, so the source is released
            // with the form.
            if (disposing && (imgSource != null))
            {
                imgSource.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnApply = new Button();
            this.btnCancel = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.numZoom = new NumericUpDown();
            this.numX = new NumericUpDown();
            this.numY = new NumericUpDown();
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)(this.numZoom)).BeginInit();
            ((ISupportInitialize)(this.numX)).BeginInit();
            ((ISupportInitialize)(this.numY)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnApply
            // 
            this.btnApply.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnApply.Image = Resources.apply_32;
            this.btnApply.ImageAlign = ContentAlignment.MiddleRight;
            this.btnApply.Location = new Point(149, 164);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new Size(100, 42);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "Apply";
            this.btnApply.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnCancel.Image = Resources.fileclose_32;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleRight;
            this.btnCancel.Location = new Point(255, 164);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 42);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.BackColor = SystemColors.ActiveCaption;
            this.label1.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = SystemColors.ActiveCaptionText;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(369, 48);
            this.label1.TabIndex = 5;
            this.label1.Text = "             Fit image";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new Point(12, 62);
            this.label2.Name = "label2";
            this.label2.Text = "Zoom %";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new Point(12, 94);
            this.label3.Name = "label3";
            this.label3.Text = "Horizontal position";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new Point(12, 126);
            this.label4.Name = "label4";
            this.label4.Text = "Vertical position";
            // 
            // numZoom
            // 
            this.numZoom.Location = new Point(255, 60);
            this.numZoom.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numZoom.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numZoom.Name = "numZoom";
            this.numZoom.Size = new Size(100, 20);
            this.numZoom.TabIndex = 0;
            this.numZoom.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numZoom.ValueChanged += new EventHandler(this.ComposeImage);
            // 
            // numX
            // 
            this.numX.Location = new Point(255, 92);
            this.numX.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numX.Minimum = new decimal(new int[] { 5000, 0, 0, -2147483648 });
            this.numX.Name = "numX";
            this.numX.Size = new Size(100, 20);
            this.numX.TabIndex = 1;
            this.numX.ValueChanged += new EventHandler(this.ComposeImage);
            // 
            // numY
            // 
            this.numY.Location = new Point(255, 124);
            this.numY.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numY.Minimum = new decimal(new int[] { 5000, 0, 0, -2147483648 });
            this.numY.Name = "numY";
            this.numY.Size = new Size(100, 20);
            this.numY.TabIndex = 2;
            this.numY.ValueChanged += new EventHandler(this.ComposeImage);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = SystemColors.ActiveCaption;
            this.pictureBox1.Image = Resources.wallpapers_folder_48;
            this.pictureBox1.Location = new Point(12, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(48, 48);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // frmEditImage
            // 
            this.AcceptButton = this.btnApply;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(366, 215);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numZoom);
            this.Controls.Add(this.numX);
            this.Controls.Add(this.numY);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditImage";
            this.ShowInTaskbar = false;
            this.Text = "Edit image";
            this.Load += new EventHandler(this.frmEditImage_Load);
            ((ISupportInitialize)(this.numZoom)).EndInit();
            ((ISupportInitialize)(this.numX)).EndInit();
            ((ISupportInitialize)(this.numY)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmEditImage_Load(object sender, EventArgs e)
        {
            imgSource = Image.FromFile(imgFileName);
            // Composes once here because the spin boxes compose again only when a value changes.
            ComposeImage(this, EventArgs.Empty);
        }

        /// <summary>
        /// Draws the picture onto a wallpaper of the current mode's size: 480x696 in portrait,
        /// 800x377 in landscape. At 100 % it is scaled to cover the whole frame; the position
        /// values move it from the centre, in pixels.
        /// </summary>
        private void ComposeImage(object sender, EventArgs e)
        {
            int W = Structs.Cfg.LandscapeMode ? 800 : 480;
            int H = Structs.Cfg.LandscapeMode ? 377 : 696;
            // For a 1600x1200 picture in portrait mode: max(480/1600, 696/1200) = max(0.3, 0.58) =
            // 0.58. At 100 % it is drawn 928x696 and overhangs both sides.
            double scale = Math.Max((double)W / imgSource.Width, (double)H / imgSource.Height) * (double)numZoom.Value / 100;
            // Rounding up keeps the scaled picture from falling a pixel short of the frame edge.
            int w = (int)Math.Ceiling(imgSource.Width * scale);
            int h = (int)Math.Ceiling(imgSource.Height * scale);
            Bitmap bOut = new Bitmap(W, H, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Graphics gIn = Graphics.FromImage(bOut);
            gIn.SmoothingMode = SmoothingMode.AntiAlias;
            gIn.InterpolationMode = InterpolationMode.HighQualityBicubic;
            gIn.PixelOffsetMode = PixelOffsetMode.HighQuality;
            // Black fills any area the picture leaves uncovered after zooming out or moving.
            gIn.Clear(Color.Black);
            // (W - w) / 2 centres the picture. In the example, (480 - 928) / 2 = -224, so it
            // starts 224 pixels left of the frame before numX is added.
            gIn.DrawImage(imgSource, new Rectangle((W - w) / 2 + (int)numX.Value, (H - h) / 2 + (int)numY.Value, w, h));
            gIn.Dispose();
            // Each call makes a new bitmap, and Apply hands over whichever one was composed last.
            imgComposed = bOut;
            picBox.Image = imgComposed;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            if (Structs.Cfg.LandscapeMode)
            {
                Structs.Cfg.imgLandscape = imgComposed;
            }
            else
            {
                Structs.Cfg.imgPortrait = imgComposed;
            }
            imgApplied = true;
            this.Close();
        }
    }
}
