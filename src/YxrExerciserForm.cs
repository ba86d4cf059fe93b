/*
 * Lets a user step through a text box of comma-separated test lines, sending each chosen line to
 * the main form's SiTech link as one Yxr packet. A polling timer keeps the line-number box in step
 * with the caret and, when auto-stop is checked, stops movement once a run has lasted longer than
 * the set milliseconds. The number box and the text box drive each other, with a flag breaking the
 * loop.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace AlreTor
{
    public class YxrExerciserForm : PWLib.Forms.SingleInstanceForm
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxTests;
        private System.Windows.Forms.NumericUpDown numericLineToRun;
        private System.Windows.Forms.Button buttonRunLine;
        private System.Windows.Forms.Button buttonRunLineAndAdvance;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Supplies both the SiTech link that packets are sent on and StopMovement.
        /// </summary>
        private AlreTorMainForm _mainForm;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.CheckBox checkBoxAutoStop;
        private System.Windows.Forms.NumericUpDown numericAutoStopMsec;

        public YxrExerciserForm(AlreTorMainForm mainForm)
        {
            InitializeComponent();
            _mainForm = mainForm;

            HighlightSelectedLine();
        }

        /// <summary>
        /// Selects the whole of the 1-based line shown in numericLineToRun and scrolls to it. A
        /// negative start index leaves the selection unchanged, and the length stays zero when the
        /// line is not in Lines.
        /// </summary>
        private void HighlightSelectedLine()
        {
            int line = (int)numericLineToRun.Value - 1;
            int idx = textBoxTests.GetFirstCharIndexFromLine(line);

            if (idx >= 0)
            {
                int length = 0;
                if (line < textBoxTests.Lines.Length)
                {
                    length = textBoxTests.Lines[line].Length;
                }

                textBoxTests.Select(idx, length);
                textBoxTests.ScrollToCaret();
            }

        }

        /// <summary>
        /// Cleared while UpdateLineNumber writes the number box, so the ValueChanged that follows
        /// does not reselect the line under the user's caret.
        /// </summary>
        private bool _enableLineNumberChangeUpdate = true;
        /// <summary>
        /// Starts at -1, so the first poll always writes the box.
        /// </summary>
        private int _lastLineNumber = -1;
        private void UpdateLineNumber()
        {
            // The timer polls this, so clicking or typing in the text box moves the line number.
            // Counted from the text, as Mono's GetLineFromCharIndex counts lines from 1.
            int idx = textBoxTests.Text.Substring(0, textBoxTests.SelectionStart).Split('\n').Length - 1;
            if (idx != _lastLineNumber)
            {
                _enableLineNumberChangeUpdate = false;
                numericLineToRun.Value = idx + 1;
                _enableLineNumberChangeUpdate = true;
            }

            _lastLineNumber = idx;
        }

        private void numericLineToRun_ValueChanged(object sender, EventArgs e)
        {
            if (_enableLineNumberChangeUpdate)
            {
                HighlightSelectedLine();
            }
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            UpdateLineNumber();
            // With no Interval set, the timer ticks every 100 ms, so auto-stop lands on the first
            // tick past the limit, just after 5000 ms by default. Clearing the flag keeps later
            // ticks from stopping again.
            if (_isRunningTest && checkBoxAutoStop.Checked && _testRunDuration.ElapsedMilliseconds > (double)numericAutoStopMsec.Value)
            {
                _mainForm.StopMovement();
                _isRunningTest = false;
            }
        }

        /// <summary>
        /// Set only after a packet is sent, and cleared by Stop or auto-stop.
        /// </summary>
        private bool _isRunningTest = false;
        private Stopwatch _testRunDuration = new Stopwatch();
        private void RunSelectedLine()
        {
            // The line box is 1-based, and lines past the end or blank after trimming send
            // nothing.
            int line = (int)numericLineToRun.Value - 1;
            if (line >= textBoxTests.Lines.Length)
            {
                return;
            }

            string lineText = textBoxTests.Lines[line].Trim();
            if (lineText == string.Empty)
            {
                return;
            }

            HighlightSelectedLine();

            try
            {
                // Parse the Yxr data from the line
                PWLib.SiTech.SiTechYxrPacket packet = new PWLib.SiTech.SiTechYxrPacket();

                // Fields 0 to 2 fill Alt and fields 3 to 5 fill Az. A short line or a non-integer
                // field throws into the catch below, and the adder loop count is fixed for both
                // axes.
                string[] fields = lineText.Split(',');
                packet.AltDestination = int.Parse(fields[0]);
                packet.AltSpeedBaseRate = int.Parse(fields[1]);
                packet.AltRateAdder = int.Parse(fields[2]);
                packet.AltRateAdderServoLoops = 3906;

                packet.AzDestination = int.Parse(fields[3]);
                packet.AzSpeedBaseRate = int.Parse(fields[4]);
                packet.AzRateAdder = int.Parse(fields[5]);
                packet.AzRateAdderServoLoops = 3906;

                _mainForm.SiTech.SendYxr(packet);
                // The stopwatch restarts only after the send returns, so auto-stop times from the
                // send.
                _testRunDuration = Stopwatch.StartNew();
                _isRunningTest = true;
            }
            catch (Exception ex)
            {
                // On any parse or send error, no run is marked as started.
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private void buttonRunLine_Click(object sender, EventArgs e)
        {
            RunSelectedLine();
        }

        private void buttonRunNextLine_Click(object sender, EventArgs e)
        {
            // Raising the value fires ValueChanged with updates enabled, so the new line is
            // highlighted before it runs.
            numericLineToRun.Value += 1;
            RunSelectedLine();
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            _mainForm.StopMovement();
            _isRunningTest = false;
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YxrExerciserForm));
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxTests = new System.Windows.Forms.TextBox();
            this.numericLineToRun = new System.Windows.Forms.NumericUpDown();
            this.buttonRunLine = new System.Windows.Forms.Button();
            this.buttonRunLineAndAdvance = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.buttonStop = new System.Windows.Forms.Button();
            this.checkBoxAutoStop = new System.Windows.Forms.CheckBox();
            this.numericAutoStopMsec = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericLineToRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAutoStopMsec)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(521, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "XDestination, XBaseRate, XRateAdder, XAdderLoops, YDestination, YBaseRate, YRateA" +
                "dder, YAdderLoops";
            // 
            // textBoxTests
            // 
            this.textBoxTests.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTests.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTests.HideSelection = false;
            this.textBoxTests.Location = new System.Drawing.Point(15, 25);
            this.textBoxTests.Multiline = true;
            this.textBoxTests.Name = "textBoxTests";
            this.textBoxTests.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxTests.Size = new System.Drawing.Size(624, 384);
            this.textBoxTests.TabIndex = 1;
            this.textBoxTests.Text = resources.GetString("textBoxTests.Text");
            // 
            // numericLineToRun
            // 
            this.numericLineToRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numericLineToRun.Location = new System.Drawing.Point(48, 415);
            this.numericLineToRun.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericLineToRun.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericLineToRun.Name = "numericLineToRun";
            this.numericLineToRun.Size = new System.Drawing.Size(68, 20);
            this.numericLineToRun.TabIndex = 2;
            this.numericLineToRun.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericLineToRun.ValueChanged += new System.EventHandler(this.numericLineToRun_ValueChanged);
            // 
            // buttonRunLine
            // 
            this.buttonRunLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRunLine.Location = new System.Drawing.Point(122, 412);
            this.buttonRunLine.Name = "buttonRunLine";
            this.buttonRunLine.Size = new System.Drawing.Size(75, 23);
            this.buttonRunLine.TabIndex = 3;
            this.buttonRunLine.Text = "&Run";
            this.buttonRunLine.UseVisualStyleBackColor = true;
            this.buttonRunLine.Click += new System.EventHandler(this.buttonRunLine_Click);
            // 
            // buttonRunLineAndAdvance
            // 
            this.buttonRunLineAndAdvance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRunLineAndAdvance.Location = new System.Drawing.Point(203, 412);
            this.buttonRunLineAndAdvance.Name = "buttonRunLineAndAdvance";
            this.buttonRunLineAndAdvance.Size = new System.Drawing.Size(75, 23);
            this.buttonRunLineAndAdvance.TabIndex = 3;
            this.buttonRunLineAndAdvance.Text = "Run &Next";
            this.buttonRunLineAndAdvance.UseVisualStyleBackColor = true;
            this.buttonRunLineAndAdvance.Click += new System.EventHandler(this.buttonRunNextLine_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 417);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Lin&e:";
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // buttonStop
            // 
            this.buttonStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStop.Location = new System.Drawing.Point(284, 412);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 5;
            this.buttonStop.Text = "&Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // checkBoxAutoStop
            // 
            this.checkBoxAutoStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxAutoStop.AutoSize = true;
            this.checkBoxAutoStop.Checked = true;
            this.checkBoxAutoStop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutoStop.Location = new System.Drawing.Point(388, 416);
            this.checkBoxAutoStop.Name = "checkBoxAutoStop";
            this.checkBoxAutoStop.Size = new System.Drawing.Size(72, 17);
            this.checkBoxAutoStop.TabIndex = 6;
            this.checkBoxAutoStop.Text = "Stop after";
            this.checkBoxAutoStop.UseVisualStyleBackColor = true;
            // 
            // numericAutoStopMsec
            // 
            this.numericAutoStopMsec.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericAutoStopMsec.Location = new System.Drawing.Point(466, 415);
            this.numericAutoStopMsec.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericAutoStopMsec.Name = "numericAutoStopMsec";
            this.numericAutoStopMsec.Size = new System.Drawing.Size(83, 20);
            this.numericAutoStopMsec.TabIndex = 7;
            this.numericAutoStopMsec.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // YxrExerciserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 444);
            this.Controls.Add(this.numericAutoStopMsec);
            this.Controls.Add(this.checkBoxAutoStop);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonRunLineAndAdvance);
            this.Controls.Add(this.buttonRunLine);
            this.Controls.Add(this.numericLineToRun);
            this.Controls.Add(this.textBoxTests);
            this.Controls.Add(this.label1);
            this.Name = "YxrExerciserForm";
            this.Text = "YXR Exerciser";
            ((System.ComponentModel.ISupportInitialize)(this.numericLineToRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAutoStopMsec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
