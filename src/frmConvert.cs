/*
 * Runs a queue of conversion steps through one external converter program, one step at a time,
 * while a dialog lists their progress. On load, frmConvert_Load builds a list of BatchItem steps
 * from Structs.Cfg (top and bottom slices in portrait mode, left and right slices in landscape
 * mode) and starts the first step. Each time the process exits, objProcess_Exited runs off the UI
 * thread: it deletes the finished step's input file, drops that step and starts the next one. It
 * passes status text back to the UI through Invoke. A nonzero exit code ends the queue, and either
 * final status turns the Cancel button into Close.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using HDWall.Properties;

namespace HDWall
{
    public class frmConvert : Form
    {
        private IContainer components;
        private Button btnCancel;
        private ListBox lstStatus;
        private Label label1;
        private Label label2;
        private PictureBox pictureBox1;

        /// <summary>
        /// Lets the status text be handed to AddStatusText on the UI thread, because the Exited
        /// event is not raised on that thread.
        /// </summary>
        private delegate void dAddStatusText(string txt);
        /// <summary>
        /// One Process object serves every step: the Exited handler is attached once, and only
        /// Arguments change before each new Start.
        /// </summary>
        private Process objProcess = new Process();

        public frmConvert()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Disposing the Process object releases its handle but does not end a converter that
            // is still running.
            if (disposing)
            {
                objProcess.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.lstStatus = new ListBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btnCancel.Image = Resources.fileclose_32;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleRight;
            this.btnCancel.Location = new Point(255, 234);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 42);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lstStatus
            // 
            this.lstStatus.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lstStatus.FormattingEnabled = true;
            this.lstStatus.ItemHeight = 17;
            this.lstStatus.Location = new Point(12, 88);
            this.lstStatus.Name = "lstStatus";
            this.lstStatus.Size = new Size(343, 140);
            this.lstStatus.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.BackColor = SystemColors.ActiveCaption;
            this.label1.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = SystemColors.ActiveCaptionText;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(369, 48);
            this.label1.TabIndex = 3;
            this.label1.Text = "             Converting files...";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new Point(12, 60);
            this.label2.Name = "label2";
            this.label2.Size = new Size(309, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "Please wait, this can take several minutes...";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = SystemColors.ActiveCaption;
            this.pictureBox1.Image = Resources.images_48;
            this.pictureBox1.Location = new Point(12, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(48, 48);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // frmConvert
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(366, 285);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstStatus);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmConvert";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Conversion";
            this.Load += new EventHandler(this.frmConvert_Load);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

            
        /// <summary>
        /// Always reached on the UI thread, either directly or through Invoke. The exact strings
        /// "All done." and "Process stopped." are the only triggers that turn the button into
        /// Close, and btnCancel_Click checks that Close text.
        /// </summary>
        private void AddStatusText(string txt)
        {
            lstStatus.Items.Add(txt);
            if ((txt == "All done.")|| (txt == "Process stopped."))
            {
                btnCancel.Image = Resources.apply_32;
                btnCancel.Text = "Close";
                
            }
            
            // Only a full successful run sets a created flag, and it is the flag that matches the
            // current orientation. A stopped run sets neither flag.
            if (txt == "All done.")
            {
                if (Structs.Cfg.LandscapeMode)
                {
                    Structs.Cfg.CreatedLW = true;
                }
                else
                {
                    Structs.Cfg.CreatedPW = true;
                }
            }
        }
        
        private delegate void dActForm();
        /// <summary>
        /// Called through Invoke after each next step starts, so it holds the UI thread for half a
        /// second.
        /// </summary>
        private void ActForm()
        {
            Thread.Sleep(500);
            
        }

        /// <summary>
        /// For example, with OutputFolder "C:\out\" the call ("-pq", "top.png", "top.qtc", ...)
        /// gives -pq "C:\out\top.png" "C:\out\top.qtc". Paths are joined with no separator, so
        /// OutputFolder must end in one. The quotes keep paths with spaces intact. tempFile is the
        /// step's input, which is deleted once the step succeeds.
        /// </summary>
        private struct BatchItem{
            public string batchCmd;
            public string Statusinfo;
            public string tempFile;
            public BatchItem(string args, string srcFile, string destFile, string statusInf)
            {
                batchCmd = args + " \"" + Structs.Cfg.OutputFolder + srcFile + "\" \"" + Structs.Cfg.OutputFolder + destFile + "\"";
                Statusinfo = statusInf;
                tempFile = Structs.Cfg.OutputFolder + srcFile;
            }
        }

        /// <summary>
        /// An ordered queue in which index 0 is always the step now running or just finished.
        /// </summary>
        private ArrayList batchCmds;
        

        private void frmConvert_Load(object sender, EventArgs e)
        {
            batchCmds = new ArrayList();
            // Each slice becomes a chain in which every step reads the file the previous step
            // wrote, so the order of adds matters. UltraHQ is one -pc step straight to the final
            // name and overrides UseCFCCompression. Otherwise there is -pq png to qtc, then either
            // -c qtc to cfc and -p cfc to final, or -p qtc to final. That gives 1, 2 or 3 steps
            // per slice, and 2, 4 or 6 in total.
            if (!Structs.Cfg.LandscapeMode)
            {
                if (Structs.Cfg.UltraHQCompression)
                {
                    batchCmds.Add(new BatchItem("-pc", "top.png", Structs.Cfg.TopManilaFilename, "Top Slice - Converting PNG -> CFC UltraHQ"));
                    
                }
                else
                {
                    
                    batchCmds.Add(new BatchItem("-pq", "top.png", "top.qtc", "Top Slice - Converting PNG -> QTC"));
                    
                    if (Structs.Cfg.UseCFCCompression)
                    {
                        batchCmds.Add(new BatchItem("-c", "top.qtc", "top.cfc", "Top Slice - Compressing QTC -> CFC"));
                        batchCmds.Add(new BatchItem("-p", "top.cfc", Structs.Cfg.TopManilaFilename, "Top Slice - Padding CFC file"));
                    }
                    else
                    {
                        batchCmds.Add(new BatchItem("-p", "top.qtc", Structs.Cfg.TopManilaFilename, "Top Slice - Padding QTC file"));
                    }
                    
                }
                
                if (Structs.Cfg.UltraHQCompression)
                {
                    batchCmds.Add(new BatchItem("-pc", "bottom.png", Structs.Cfg.BottomManilaFilename, "Bottom Slice - Converting PNG -> CFC UltraHQ"));
                }
                else
                {
                    batchCmds.Add(new BatchItem("-pq", "bottom.png", "bottom.qtc", "Bottom Slice - Converting PNG -> QTC"));
                    if (Structs.Cfg.UseCFCCompression)
                    {
                        batchCmds.Add(new BatchItem("-c", "bottom.qtc", "bottom.cfc", "Bottom Slice - Compressing QTC -> CFC"));
                        batchCmds.Add(new BatchItem("-p", "bottom.cfc", Structs.Cfg.BottomManilaFilename, "Bottom Slice - Padding CFC file"));
                    }
                    else
                    {
                        batchCmds.Add(new BatchItem("-p", "bottom.qtc", Structs.Cfg.BottomManilaFilename, "Bottom Slice - Padding QTC file"));
                    }
                }
            }
            else
            {
                // Landscape mode builds the same chains for the left slice and then the right
                // slice.
                if (Structs.Cfg.UltraHQCompression)
                {
                    batchCmds.Add(new BatchItem("-pc", "left.png", Structs.Cfg.LeftManilaFilename, "Left Slice - Converting PNG -> CFC UltraHQ"));
                }
                else
                {
                    batchCmds.Add(new BatchItem("-pq", "left.png", "left.qtc", "Left Slice - Converting PNG -> QTC"));
                    if (Structs.Cfg.UseCFCCompression)
                    {
                        batchCmds.Add(new BatchItem("-c", "left.qtc", "left.cfc", "Left Slice - Compressing QTC -> CFC"));
                        batchCmds.Add(new BatchItem("-p", "left.cfc", Structs.Cfg.LeftManilaFilename, "Left Slice - Padding CFC file"));
                    }
                    else
                    {
                        batchCmds.Add(new BatchItem("-p", "left.qtc", Structs.Cfg.LeftManilaFilename, "Left Slice - Padding QTC file"));
                    }
                }

                if (Structs.Cfg.UltraHQCompression)
                {
                    batchCmds.Add(new BatchItem("-pc", "right.png", Structs.Cfg.RightManilaFilename, "Right Slice - Converting PNG -> CFC UltraHQ"));
                }
                else
                {
                    batchCmds.Add(new BatchItem("-pq", "right.png", "right.qtc", "Right Slice - Converting PNG -> QTC"));
                    if (Structs.Cfg.UseCFCCompression)
                    {
                        batchCmds.Add(new BatchItem("-c", "right.qtc", "right.cfc", "Right Slice - Compressing QTC -> CFC"));
                        batchCmds.Add(new BatchItem("-p", "right.cfc", Structs.Cfg.RightManilaFilename, "Right Slice - Padding CFC file"));
                    }
                    else
                    {
                        batchCmds.Add(new BatchItem("-p", "right.qtc", Structs.Cfg.RightManilaFilename, "Right Slice - Padding QTC file"));
                    }
                }
                
            }

            objProcess.StartInfo.FileName = Structs.Cfg.CFCexePath;
            objProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // Without EnableRaisingEvents the Exited event would never fire, and the queue would
            // stall after its first step.
            objProcess.EnableRaisingEvents = true;
            objProcess.Exited += objProcess_Exited;
            
            // Every branch above queues at least two steps, so index 0 exists here. The status is
            // added directly because Load already runs on the UI thread.
            lstStatus.Items.Add(((BatchItem)batchCmds[0]).Statusinfo);
            objProcess.StartInfo.Arguments = ((BatchItem)batchCmds[0]).batchCmd;
            objProcess.Start();
            Thread.Sleep(500);
        }

        private void objProcess_Exited(object sender, EventArgs e)
        {
            // A kill from btnCancel_Click, or any failing step, gives a nonzero code. That leaves
            // the remaining steps queued and never started.
            if (objProcess.ExitCode == 0)
            {
                // This must come before RemoveAt, because it reads the finished step at index 0.
                // The original PNG and every intermediate qtc or cfc file are removed this way,
                // but the final output never is.
                File.Delete(((BatchItem)batchCmds[0]).tempFile);
                
                batchCmds.RemoveAt(0);
                if (batchCmds.Count==0)
                {
                    this.Invoke(new dAddStatusText(this.AddStatusText), new object[] { "All done." });
                    
                }
                else
                {
                    // Invoke waits until the UI has listed the new status, and only then does the
                    // next step start.
                    this.Invoke(new dAddStatusText(this.AddStatusText), new object[] {((BatchItem)batchCmds[0]).Statusinfo });
                    objProcess.StartInfo.Arguments = ((BatchItem)batchCmds[0]).batchCmd;
                    objProcess.Start();
                    this.Invoke(new dActForm(this.ActForm));
                }
            }
            else
            {
                this.Invoke(new dAddStatusText(this.AddStatusText), new object[] { "Process stopped." });
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The button has three effective states. While the converter runs, it offers to kill
            // it. After exit with the text Close, it closes the form. After exit while the text
            // still reads Cancel, the click does nothing.
            if (objProcess.HasExited == false)
            {
                if (MessageBox.Show("Process still running, force end?", "Cancel", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    // Killing yields a nonzero exit code, which routes through the stop branch of
                    // objProcess_Exited rather than closing the form here. The run may have ended
                    // while the question was open.
                    if (this.objProcess.HasExited == false)
                    {
                        this.objProcess.Kill();
                    }
                }
            }
            else if (btnCancel.Text == "Close")
            {
                // Between two steps no converter runs, but the run is not over until
                // AddStatusText switches the button to Close.
                this.Close();
            }
        }

    }
}
