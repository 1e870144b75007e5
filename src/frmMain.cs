/*
 * Main window of the wallpaper tool: it takes an image from the Load button, a dropped file or the
 * Recent menu, checks that it decodes, and opens an edit dialog on the preview box for the current
 * mode. Afterwards the preview shows the images held in the static Structs.Cfg, either as they are
 * or with a clock overlay blended on top. The Convert button crops the current image into two
 * 512-pixel-wide PNGs in the output folder and opens the conversion dialog only if both files
 * exist. All state is shared through Structs.Cfg, and the Load handler must run first because it
 * fills in the paths, the profile and the default images that the other methods read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using HDWall.Properties;

namespace HDWall
{
	public class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Worker thread started by a file drop; DragEnter refuses new drops while it is in
		/// WaitSleepJoin, which is its state while it waits in Invoke for the UI thread.
		/// </summary>
		private System.Threading.Thread thrd;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnFormat;
		private System.Windows.Forms.PictureBox picPortraitWall;
		private System.Windows.Forms.Button btnLoad;
		private System.Windows.Forms.Button btnConvert;
		private System.Windows.Forms.Button btnAbout;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.PictureBox picLandscapeWall;
		private System.Windows.Forms.Button btnCreateCAB;
		private System.Windows.Forms.Button btnConfig;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.PictureBox picPTop;
		private System.Windows.Forms.PictureBox picPBottom;
		private System.Windows.Forms.PictureBox picLTop;
		private System.Windows.Forms.PictureBox picLBottom;
		private System.Windows.Forms.PictureBox picBG;
		private System.Windows.Forms.PictureBox picLogoV;
		private System.Windows.Forms.PictureBox picLogoH;
		private ToolStripStatusLabel lblStatus;
		private Button btnRecent;
		private ContextMenuStrip menuRecent;

		public frmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Appends the directory separator to the string if it is missing
		/// </summary>
		/// <param name="dir"></param>
		/// <returns></returns>
		public string FormatDir(string dir)
		{
			// Example: "C:\out" becomes "C:\out\", while "C:\out\" is returned unchanged; an empty
			// string becomes just the separator, and a null argument throws.
			if (!dir.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				return (dir + Path.DirectorySeparatorChar);
			}
			return (dir);
		}

		/// <summary>
		/// Copies the targetW by targetH region starting at (targetX, targetY) of the current
		/// mode's Cfg image into a new 32-bit ARGB bitmap and saves it as PNG; the source rectangle
		/// is in pixels and maps 1:1 onto the destination.
		/// </summary>
		public void CropImageFile(string targetFile, int targetW, int targetH, int targetX, int targetY)
		{
			Bitmap bOut = new Bitmap(targetW, targetH, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			bOut.SetResolution(72, 72);
			Graphics gIn = Graphics.FromImage(bOut);
			gIn.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			gIn.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
			gIn.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
			// The source image follows LandscapeMode, so it must agree with the crop regions
			// CreatePNG picked from the same flag.
			if (Structs.Cfg.LandscapeMode)
			{
				gIn.DrawImage(Structs.Cfg.imgLandscape, new Rectangle(0, 0, targetW, targetH), targetX, targetY, targetW, targetH, System.Drawing.GraphicsUnit.Pixel);
			}
			else
			{
				gIn.DrawImage(Structs.Cfg.imgPortrait, new Rectangle(0, 0, targetW, targetH), targetX, targetY, targetW, targetH, System.Drawing.GraphicsUnit.Pixel);
			}
			// If Save throws, both objects are still released and the exception reaches
			// CreatePNG's caller.
			try
			{
				bOut.Save(targetFile, System.Drawing.Imaging.ImageFormat.Png);
			}
			finally
			{
				bOut.Dispose();
				gIn.Dispose();
			}
		}

		/// <summary>
		/// File names are appended straight to OutputFolder, so it has to end with a separator, as
		/// FormatDir guarantees where it is set here.
		/// </summary>
		private bool CreatePNG()
		{
			// Portrait: top is rows 0 to 511, bottom is 256 rows starting at 512 + PBOffset; with
			// PBOffset 10 that is rows 522 to 777. Landscape: left and right are the 512x512
			// squares at x 0 and x 512.
			if (!Structs.Cfg.LandscapeMode)
			{
				// Top
				CropImageFile(Structs.Cfg.OutputFolder + "top.png", 512, 512, 0, 0);
				// Bottom    
				CropImageFile(Structs.Cfg.OutputFolder + "bottom.png", 512, 256, 0, 512 + Structs.Cfg.PBOffset);
				if (File.Exists(Structs.Cfg.OutputFolder + "top.png") && File.Exists(Structs.Cfg.OutputFolder + "bottom.png"))
				{
					return true;
				}
			}
			else
			{
				// Left
				CropImageFile(Structs.Cfg.OutputFolder + "left.png", 512, 512, 0, 0);
				// Right
				CropImageFile(Structs.Cfg.OutputFolder + "right.png", 512, 512, 512, 0);
				if (File.Exists(Structs.Cfg.OutputFolder + "left.png") && File.Exists(Structs.Cfg.OutputFolder + "right.png"))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Lets the drag-and-drop worker thread run LoadImageEditor on the UI thread through
		/// Invoke.
		/// </summary>
		private delegate void dLoadImageEditor(string filename);
		private void LoadImageEditor(string filename)
		{
			// Open image
			try
			{
				// This call only checks that the file decodes as an image. The image it returns is
				// released at once.
				Image.FromFile(filename).Dispose();
			}
			catch
			{
				frmDialog dlg = new frmDialog();
				dlg.MessageTitle = "Error opening file";
				// The message uses RTF control words (\b, \b0, \line), and the file name goes
				// through ParseMessage before it is inserted.
				dlg.Message = @"\b Error opening file:\b0 \line " + dlg.ParseMessage(filename) + @"\line \line Please make sure it is an image file.";
				dlg.ShowDialog();
				dlg.Dispose();
				return;
			}

			//Update recent

			foreach (ToolStripMenuItem t in menuRecent.Items)
			{
				if (t.Text == filename)
				{
					menuRecent.Items.Remove(t);
					break;
				}
			}
			ToolStripMenuItem newItem = new ToolStripMenuItem(filename);
			newItem.Image = Resources.image_32;
			newItem.ImageScaling = ToolStripItemImageScaling.None;
			// Every recent item shares one handler, which reads the path back from the item's
			// Text.
			newItem.Click += new EventHandler(menuRecentItem_Click);

			menuRecent.Items.Add(newItem);

			frmEditImage frm = new frmEditImage();

			// With room for both windows they are laid side by side and centred as a pair: screen
			// 1920, main 607, editor 700 gives pad = 306.5, which Math.Round rounds to the even
			// 306, so the editor starts at 913.
			int pad;
			System.Drawing.Rectangle rScreen = Screen.FromControl(this).Bounds;
			if (rScreen.Width > this.Width + frm.Width)
			{
				pad = (int)Math.Round((((double)Screen.FromControl(this).Bounds.Width - this.Width - frm.Width) / 2), 0);
				this.Left = pad;
				this.Top = (int)Math.Round((((double)Screen.FromControl(this).Bounds.Height - this.Height) / 2), 0);
				frm.StartPosition = FormStartPosition.Manual;
				frm.Left = pad + this.Width;
				frm.Top = (int)Math.Round((((double)Screen.FromControl(this).Bounds.Height - frm.Height) / 2), 0);
			}
			else
			{
				// Without room, the main form is centred vertically at the left edge and the
				// editor sits flush with the right edge.
				this.CenterToScreen();
				this.Left = 0;

				frm.StartPosition = FormStartPosition.Manual;
				frm.Left = Screen.FromControl(this).Bounds.Width - frm.Width;
				frm.Top = (int)Math.Round((((double)Screen.FromControl(this).Bounds.Height - frm.Height) / 2), 0);
			}

			frm.imgFileName = filename;
			// The editor gets the preview box of the current mode.
			if (Structs.Cfg.LandscapeMode)
			{
				frm.picBox = picLandscapeWall;
			}
			else
			{
				frm.picBox = picPortraitWall;
			}

			this.Activate();
			frm.ShowDialog(this);
			// The main form is centred again after the modal editor closes, undoing the
			// side-by-side placement.
			this.CenterToScreen();
			// Only an applied edit stores the file name (without extension) and may offer the
			// file's folder as the new output folder.
			if (frm.imgApplied)
			{
				Structs.Cfg.CurrentFilenameLandscape = Path.GetFileNameWithoutExtension(filename);
				FileInfo fi = new FileInfo(filename);
				// Both sides end in the directory separator, so a path that differs only by the
				// trailing separator does not trigger the prompt.
				if (Structs.Cfg.OutputFolder != FormatDir(fi.DirectoryName))
				{
					if (MessageBox.Show("Set output directory to " + fi.DirectoryName + " ?", "Set output directory", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						Structs.Cfg.OutputFolder = FormatDir(fi.DirectoryName);
					}
				}
			}
			frm.Dispose();
			// The preview is refreshed from Cfg: shown as it is without the clock, or rebuilt as
			// blended copies with it.
			if (!Structs.Cfg.DisplayClock)
			{
				picPortraitWall.Image = Structs.Cfg.imgPortrait;
				picLandscapeWall.Image = Structs.Cfg.imgLandscape;
			}
			else
			{
				ApplyBlend();
			}
		}

		private void btnLoad_Click(object sender, System.EventArgs e)
		{
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				LoadImageEditor(openFileDialog1.FileName);
			}
		}

		/// <summary>
		/// All paths are relative to the startup folder; ReadXml throws if Profiles.xml is missing,
		/// so loading aborts before the default images are set.
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// Set default values
			Structs.Cfg.CFCexePath = FormatDir(Application.StartupPath) + "cfc.exe";
			Structs.Cfg.SetupDLLPath = FormatDir(Application.StartupPath) + "SetupDLL.dll";
			Structs.Cfg.ProfilesXMLPath = FormatDir(Application.StartupPath) + "Profiles.xml";
			Structs.Cfg.OutputFolder = FormatDir(Application.StartupPath);

			//Load Default Profile
			dsProfiles dsProf = new dsProfiles();
			dsProf.ReadXml(Structs.Cfg.ProfilesXMLPath);

			// Every row marked Default is applied, so if several are marked, the last one wins.
			for (int i = 0; i < dsProf.Profiles.Rows.Count; i++)
			{
				// The bool cast throws if a row's Default column is DBNull.
				if ((bool)dsProf.Profiles.Rows[i]["Default"] == true)
				{
					ApplyProfile(dsProf, i);
				}
			}
			// The status line is built after the profile loop, so it shows the name of the last
			// default profile applied.
			lblStatus.Text = "Profile: " + Structs.Cfg.CurrentProfile + "; Output dir: " + Structs.Cfg.OutputFolder;
			dsProf.Dispose();

			// Initialize Default Preview Images
			Structs.Cfg.imgPortrait = Resources.Default_Portrait;
			Structs.Cfg.imgLandscape = Resources.Default_Landscape;
			ApplyBlend();
		}

		/// <summary>
		/// Makes profile i the current one. The direct casts throw if any of these columns holds
		/// DBNull.
		/// </summary>
		public static void ApplyProfile(dsProfiles dsProf, int i)
		{
			Structs.Cfg.CurrentProfile = (string)dsProf.Profiles.Rows[i]["Name"];
			Structs.Cfg.TopManilaFilename = (string)dsProf.Profiles.Rows[i]["TopManila"];
			Structs.Cfg.BottomManilaFilename = (string)dsProf.Profiles.Rows[i]["BottomManila"];
			Structs.Cfg.LeftManilaFilename = (string)dsProf.Profiles.Rows[i]["LeftManila"];
			Structs.Cfg.RightManilaFilename = (string)dsProf.Profiles.Rows[i]["RightManila"];
			Structs.Cfg.UseCFCCompression = (bool)dsProf.Profiles.Rows[i]["UseCFCCompression"];
			Structs.Cfg.UltraHQCompression = (bool)dsProf.Profiles.Rows[i]["UltraHQCompression"];
			Structs.Cfg.PBOffset = (int)dsProf.Profiles.Rows[i]["PBOffset"];
			// The row index is stored next to the values, so it only matches while the profile
			// table keeps the same row order.
			Structs.Cfg.CurrentProfileIndex = i;
		}

		private void btnAbout_Click(object sender, System.EventArgs e)
		{
			AboutBox1 frm = new AboutBox1();
			frm.ShowDialog();
			frm.Dispose();

		}
		/// <summary>
		/// Saves top and bottom part to png temp and call next form
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnConvert_Click(object sender, System.EventArgs e)
		{
			// The conversion dialog opens only when both PNG files exist after cropping; an
			// exception from saving is not caught here.
			if (CreatePNG())
			{
				frmConvert frm = new frmConvert();
				frm.ShowDialog();
				frm.Dispose();
			}
		}

		/// <summary>
		/// Switches the layout: landscape puts the buttons in a row along the top of an 831x630
		/// window, portrait puts them in a column at x 498 of a 607x872 window, and each mode shows
		/// only its own preview, menu bars and logo before LandscapeMode is flipped.
		/// </summary>
		private void btnFormat_Click(object sender, System.EventArgs e)
		{
			if (Structs.Cfg.LandscapeMode == false)
			{
				// Switch to Landscape
				this.Hide();
				this.Size = new Size(831, 630);
				btnLoad.Location = new Point(12, 12);
				btnFormat.Location = new Point(108, 12);
				btnConvert.Location = new Point(204, 12);
				btnCreateCAB.Location = new Point(300, 12);
				btnConfig.Location = new Point(396, 12);
				btnAbout.Location = new Point(492, 12);
				btnRecent.Location = new Point(588, 47);
				picPortraitWall.Visible = false;
				picPTop.Visible = false;
				picPBottom.Visible = false;
				picLandscapeWall.Visible = true;
				picLTop.Visible = true;
				picLBottom.Visible = true;
				btnFormat.Text = "Portrait";
				this.picBG.Location = new Point(700, -7);
				this.picLogoH.Visible = true;
				this.picLogoV.Visible = false;
				Structs.Cfg.LandscapeMode = true;
			}
			else
			{
				// Switch to Portrait
				this.Hide();
				this.Size = new Size(607, 872);
				btnLoad.Location = new Point(498, 12);
				btnFormat.Location = new Point(498, 93);
				btnConvert.Location = new Point(498, 174);
				btnCreateCAB.Location = new Point(498, 255);
				btnConfig.Location = new Point(498, 336);
				btnAbout.Location = new Point(498, 417);
                btnRecent.Location = new Point(498, 498);
				picPortraitWall.Visible = true;
				picPTop.Visible = true;
				picPBottom.Visible = true;
				picLandscapeWall.Visible = false;
				picLTop.Visible = false;
				picLBottom.Visible = false;
				btnFormat.Text = "Landscape";
				this.picBG.Location = new Point(477, 687);
				this.picLogoV.Visible = true;
				this.picLogoH.Visible = false;
				Structs.Cfg.LandscapeMode = false;
			}
			CenterToScreen();
			Show();
		}

		private void btnConfig_Click(object sender, System.EventArgs e)
		{
			frmConfig frm = new frmConfig();
			frm.ShowDialog();
			frm.Dispose();
			// After the config dialog the status line shows only the profile, not the output
			// folder shown at load.
			lblStatus.Text = "Selected Profile: " + Structs.Cfg.CurrentProfile;

		}

		private void btnCreateCAB_Click(object sender, System.EventArgs e)
		{
			frmCreateCAB frm = new frmCreateCAB();
			frm.ShowDialog();
			frm.Dispose();
		}

		private void frmMain_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop, true))
			{
				// A drop is accepted only when no worker exists or the last one is not blocked
				// waiting.
				if (thrd == null || thrd.ThreadState != System.Threading.ThreadState.WaitSleepJoin)
				{
					e.Effect = DragDropEffects.All;
				}
			}
		}

		private void thrdLoadImageEditor()
		{
			// Runs on the worker thread and blocks in Invoke until LoadImageEditor, including its
			// modal dialogs, has finished on the UI thread; the path is passed through
			// openFileDialog1.FileName.
			this.Invoke(new frmMain.dLoadImageEditor(LoadImageEditor), openFileDialog1.FileName);
		}

		private void frmMain_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Only the first dropped file is loaded; the rest are ignored.
			string[] filenames = (string[])e.Data.GetData(DataFormats.FileDrop);
			openFileDialog1.FileName = filenames[0];
			thrd = new System.Threading.Thread(new System.Threading.ThreadStart(this.thrdLoadImageEditor));
			thrd.Start();
		}

		private void btnRecent_Click(object sender, EventArgs e)
		{
			// Shows the menu 40 pixels below the button's top-left corner, just under the
			// 40-pixel-high button.
			menuRecent.Show(btnRecent,0,40);
		}

		private void menuRecentItem_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem tsi = (ToolStripMenuItem)sender;
			// FileName is updated so it matches the path of the last load, as with the other load
			// routes.
			openFileDialog1.FileName = tsi.Text;
			LoadImageEditor(tsi.Text);
		}
		/// <summary>
		/// Builds fresh blended previews: each Cfg image is copied, the clock overlay is drawn over
		/// its top-left region, and the copy replaces the preview image; the overlay regions
		/// 480x696 and 800x377 match the preview box heights.
		/// </summary>
		private void ApplyBlend()
		{
			// Portrait

			Bitmap bOut = new Bitmap(Structs.Cfg.imgPortrait);
			Graphics gIn = Graphics.FromImage(bOut);
			gIn.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			gIn.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
			gIn.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
			const int W = 480;
			const int H = 696;
			gIn.DrawImage(Resources.portrait_clock, new Rectangle(0, 0, W, H), 0, 0, W, H, GraphicsUnit.Pixel);
			Image old = picPortraitWall.Image;
			picPortraitWall.Image = bOut;
			gIn.Dispose();
			// The replaced preview is released unless it is the Cfg image itself.
			if (old != Structs.Cfg.imgPortrait)
			{
				old.Dispose();
			}

			// Landscape

			Bitmap bOutl = new Bitmap(Structs.Cfg.imgLandscape);
			Graphics gInl = Graphics.FromImage(bOutl);
			gInl.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			gInl.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
			gInl.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
			const int Wl = 800;
			const int Hl = 377;
			gInl.DrawImage(Resources.landscape_clock, new Rectangle(0, 0, Wl, Hl), 0, 0, Wl, Hl, GraphicsUnit.Pixel);
			old = picLandscapeWall.Image;
			picLandscapeWall.Image = bOutl;
			gInl.Dispose();
			if (old != Structs.Cfg.imgLandscape)
			{
				old.Dispose();
			}

		}

		/// <summary>
		/// Both preview boxes use this handler, so a click on either one toggles the clock overlay
		/// for both modes together.
		/// </summary>
		private void picPortraitWall_Click(object sender, EventArgs e)
		{
			if (Structs.Cfg.DisplayClock)
			{
				// The blended copies that ApplyBlend made are released.
				Image oldPortrait = picPortraitWall.Image;
				Image oldLandscape = picLandscapeWall.Image;
				picPortraitWall.Image = Structs.Cfg.imgPortrait;
				picLandscapeWall.Image = Structs.Cfg.imgLandscape;
				oldPortrait.Dispose();
				oldLandscape.Dispose();
				Structs.Cfg.DisplayClock = false;
			}
			else
			{
				ApplyBlend();
				Structs.Cfg.DisplayClock = true;
			}
			
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released when called from Dispose; the preview images
			// are not released here.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.menuRecent = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.picLogoV = new System.Windows.Forms.PictureBox();
			this.picPBottom = new System.Windows.Forms.PictureBox();
			this.picPTop = new System.Windows.Forms.PictureBox();
			this.btnLoad = new System.Windows.Forms.Button();
			this.btnFormat = new System.Windows.Forms.Button();
			this.picPortraitWall = new System.Windows.Forms.PictureBox();
			this.btnRecent = new System.Windows.Forms.Button();
			this.btnConvert = new System.Windows.Forms.Button();
			this.btnConfig = new System.Windows.Forms.Button();
			this.picLTop = new System.Windows.Forms.PictureBox();
			this.btnAbout = new System.Windows.Forms.Button();
			this.btnCreateCAB = new System.Windows.Forms.Button();
			this.picLandscapeWall = new System.Windows.Forms.PictureBox();
			this.picLBottom = new System.Windows.Forms.PictureBox();
			this.picBG = new System.Windows.Forms.PictureBox();
			this.picLogoH = new System.Windows.Forms.PictureBox();
			this.statusStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picLogoV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPortraitWall)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLandscapeWall)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBG)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLogoH)).BeginInit();
			this.SuspendLayout();
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "Image Files(*.png;*.bmp;*.jpg;*.gif)|*.png;*.bmp;*.jpg;*.gif|All files (*.*)|*.*" +
				" ";
			this.openFileDialog1.Title = "Open File";
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
			this.statusStrip1.Location = new System.Drawing.Point(0, 824);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(601, 22);
			this.statusStrip1.TabIndex = 11;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// lblStatus
			// 
			this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(118, 17);
			this.lblStatus.Text = "toolStripStatusLabel1";
			// 
			// menuRecent
			// 
			this.menuRecent.Name = "menuRecent";
			this.menuRecent.Size = new System.Drawing.Size(61, 4);
			// 
			// picLogoV
			// 
			this.picLogoV.Image = Resources.HDWall_V;
			this.picLogoV.Location = new System.Drawing.Point(543, 544);
			this.picLogoV.Name = "picLogoV";
			this.picLogoV.Size = new System.Drawing.Size(45, 150);
			this.picLogoV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picLogoV.TabIndex = 14;
			this.picLogoV.TabStop = false;
			// 
			// picPBottom
			// 
			this.picPBottom.Image = Resources.Portrait_BottomMenu;
			this.picPBottom.Location = new System.Drawing.Point(12, 763);
			this.picPBottom.Name = "picPBottom";
			this.picPBottom.Size = new System.Drawing.Size(480, 52);
			this.picPBottom.TabIndex = 12;
			this.picPBottom.TabStop = false;
			// 
			// picPTop
			// 
			this.picPTop.Image = Resources.Portrait_TopMenu;
			this.picPTop.Location = new System.Drawing.Point(12, 12);
			this.picPTop.Name = "picPTop";
			this.picPTop.Size = new System.Drawing.Size(480, 55);
			this.picPTop.TabIndex = 12;
			this.picPTop.TabStop = false;
			// 
			// btnLoad
			// 
			this.btnLoad.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnLoad.Image = global::HDWall.Properties.Resources.wallpapers_folder_48;
			this.btnLoad.Location = new System.Drawing.Point(498, 12);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(90, 75);
			this.btnLoad.TabIndex = 0;
			this.btnLoad.Text = "Load...";
			this.btnLoad.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnLoad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnLoad.UseVisualStyleBackColor = true;
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// btnFormat
			// 
			this.btnFormat.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnFormat.Image = global::HDWall.Properties.Resources.htc_touch_front_48;
			this.btnFormat.Location = new System.Drawing.Point(498, 93);
			this.btnFormat.Name = "btnFormat";
			this.btnFormat.Size = new System.Drawing.Size(90, 75);
			this.btnFormat.TabIndex = 1;
			this.btnFormat.Text = "Landscape";
			this.btnFormat.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnFormat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnFormat.UseVisualStyleBackColor = true;
			this.btnFormat.Click += new System.EventHandler(this.btnFormat_Click);
			// 
			// picPortraitWall
			// 
			this.picPortraitWall.Image = Resources.Default_Portrait;
			this.picPortraitWall.InitialImage = null;
			this.picPortraitWall.Location = new System.Drawing.Point(12, 67);
			this.picPortraitWall.Name = "picPortraitWall";
			this.picPortraitWall.Size = new System.Drawing.Size(480, 696);
			this.picPortraitWall.TabIndex = 3;
			this.picPortraitWall.TabStop = false;
			this.picPortraitWall.Click += new System.EventHandler(this.picPortraitWall_Click);
			// 
			// btnRecent
			// 
			this.btnRecent.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnRecent.Image = global::HDWall.Properties.Resources.clock_blue_32;
			this.btnRecent.Location = new System.Drawing.Point(498, 498);
			this.btnRecent.Name = "btnRecent";
			this.btnRecent.Size = new System.Drawing.Size(90, 40);
			this.btnRecent.TabIndex = 15;
			this.btnRecent.Text = "Recent files";
			this.btnRecent.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnRecent.UseVisualStyleBackColor = true;
			this.btnRecent.Click += new System.EventHandler(this.btnRecent_Click);
			// 
			// btnConvert
			// 
			this.btnConvert.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnConvert.Image = global::HDWall.Properties.Resources.images_48;
			this.btnConvert.Location = new System.Drawing.Point(498, 174);
			this.btnConvert.Name = "btnConvert";
			this.btnConvert.Size = new System.Drawing.Size(90, 75);
			this.btnConvert.TabIndex = 2;
			this.btnConvert.Text = "Convert";
			this.btnConvert.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnConvert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnConvert.UseVisualStyleBackColor = true;
			this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
			// 
			// btnConfig
			// 
			this.btnConfig.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnConfig.Image = global::HDWall.Properties.Resources.configuration_48;
			this.btnConfig.Location = new System.Drawing.Point(498, 336);
			this.btnConfig.Name = "btnConfig";
			this.btnConfig.Size = new System.Drawing.Size(90, 75);
			this.btnConfig.TabIndex = 4;
			this.btnConfig.Text = "Config";
			this.btnConfig.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnConfig.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnConfig.UseVisualStyleBackColor = true;
			this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
			// 
			// picLTop
			// 
			this.picLTop.Image = Resources.Landscape_TopMenu;
			this.picLTop.Location = new System.Drawing.Point(12, 93);
			this.picLTop.Name = "picLTop";
			this.picLTop.Size = new System.Drawing.Size(800, 52);
			this.picLTop.TabIndex = 12;
			this.picLTop.TabStop = false;
			this.picLTop.Visible = false;
			// 
			// btnAbout
			// 
			this.btnAbout.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnAbout.Image = global::HDWall.Properties.Resources.info_48;
			this.btnAbout.Location = new System.Drawing.Point(498, 417);
			this.btnAbout.Name = "btnAbout";
			this.btnAbout.Size = new System.Drawing.Size(90, 75);
			this.btnAbout.TabIndex = 5;
			this.btnAbout.Text = "About...";
			this.btnAbout.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnAbout.UseVisualStyleBackColor = true;
			this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
			// 
			// btnCreateCAB
			// 
			this.btnCreateCAB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnCreateCAB.Image = global::HDWall.Properties.Resources.Package_48;
			this.btnCreateCAB.Location = new System.Drawing.Point(498, 255);
			this.btnCreateCAB.Name = "btnCreateCAB";
			this.btnCreateCAB.Size = new System.Drawing.Size(90, 75);
			this.btnCreateCAB.TabIndex = 3;
			this.btnCreateCAB.Text = "Create cab";
			this.btnCreateCAB.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnCreateCAB.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnCreateCAB.UseVisualStyleBackColor = true;
			this.btnCreateCAB.Click += new System.EventHandler(this.btnCreateCAB_Click);
			// 
			// picLandscapeWall
			// 
			this.picLandscapeWall.Image = Resources.Default_Landscape;
			this.picLandscapeWall.Location = new System.Drawing.Point(12, 145);
			this.picLandscapeWall.Name = "picLandscapeWall";
			this.picLandscapeWall.Size = new System.Drawing.Size(804, 377);
			this.picLandscapeWall.TabIndex = 8;
			this.picLandscapeWall.TabStop = false;
			this.picLandscapeWall.Visible = false;
			this.picLandscapeWall.Click += new System.EventHandler(this.picPortraitWall_Click);
			// 
			// picLBottom
			// 
			this.picLBottom.Image = Resources.Landscape_BottomMenu;
			this.picLBottom.Location = new System.Drawing.Point(12, 522);
			this.picLBottom.Name = "picLBottom";
			this.picLBottom.Size = new System.Drawing.Size(800, 52);
			this.picLBottom.TabIndex = 12;
			this.picLBottom.TabStop = false;
			this.picLBottom.Visible = false;
			// 
			// picBG
			// 
			this.picBG.Image = Resources.Images_128_B70;
			this.picBG.Location = new System.Drawing.Point(477, 687);
			this.picBG.Name = "picBG";
			this.picBG.Size = new System.Drawing.Size(128, 128);
			this.picBG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picBG.TabIndex = 13;
			this.picBG.TabStop = false;
			// 
			// picLogoH
			// 
			this.picLogoH.Image = Resources.HDWall_H;
			this.picLogoH.Location = new System.Drawing.Point(585, 5);
			this.picLogoH.Name = "picLogoH";
			this.picLogoH.Size = new System.Drawing.Size(120, 39);
			this.picLogoH.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picLogoH.TabIndex = 14;
			this.picLogoH.TabStop = false;
			this.picLogoH.Visible = false;
			// 
			// frmMain
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(601, 846);
			this.Controls.Add(this.picLogoV);
			this.Controls.Add(this.picPBottom);
			this.Controls.Add(this.picPTop);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.btnLoad);
			this.Controls.Add(this.btnFormat);
			this.Controls.Add(this.picPortraitWall);
			this.Controls.Add(this.btnRecent);
			this.Controls.Add(this.btnConvert);
			this.Controls.Add(this.btnConfig);
			this.Controls.Add(this.picLTop);
			this.Controls.Add(this.btnAbout);
			this.Controls.Add(this.btnCreateCAB);
			this.Controls.Add(this.picLandscapeWall);
			this.Controls.Add(this.picLBottom);
			this.Controls.Add(this.picBG);
			this.Controls.Add(this.picLogoH);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "TouchFLO HD Wallpaper Creator";
			this.TransparencyKey = System.Drawing.Color.Red;
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmMain_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmMain_DragEnter);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picLogoV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picPBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picPTop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picPortraitWall)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLTop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLandscapeWall)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBG)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLogoH)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
