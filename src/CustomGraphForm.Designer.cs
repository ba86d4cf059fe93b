namespace AlreTor
{
    partial class CustomGraphForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomGraphForm));
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxY1Value = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxY2Value = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxXValue = new System.Windows.Forms.ComboBox();
            this.graph = new ZedGraph.ZedGraphControl();
            this.buttonClear = new System.Windows.Forms.Button();
            this.checkBoxSameYAxis = new System.Windows.Forms.CheckBox();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.checkBoxPause = new System.Windows.Forms.CheckBox();
            this.buttonApply = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetServoClockOffsetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonSaveDataPoints = new System.Windows.Forms.Button();
            this.numericMaxDataPoints = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericDataIntervalMsec = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericRedrawIntervalMsec = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.zeroComputerClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxDataPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDataIntervalMsec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRedrawIntervalMsec)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(13, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Y1:";
            // 
            // comboBoxY1Value
            // 
            this.comboBoxY1Value.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxY1Value.FormattingEnabled = true;
            this.comboBoxY1Value.Location = new System.Drawing.Point(42, 27);
            this.comboBoxY1Value.Name = "comboBoxY1Value";
            this.comboBoxY1Value.Size = new System.Drawing.Size(163, 21);
            this.comboBoxY1Value.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(13, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Y2:";
            // 
            // comboBoxY2Value
            // 
            this.comboBoxY2Value.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxY2Value.FormattingEnabled = true;
            this.comboBoxY2Value.Location = new System.Drawing.Point(42, 54);
            this.comboBoxY2Value.Name = "comboBoxY2Value";
            this.comboBoxY2Value.Size = new System.Drawing.Size(163, 21);
            this.comboBoxY2Value.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "X:";
            // 
            // comboBoxXValue
            // 
            this.comboBoxXValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxXValue.FormattingEnabled = true;
            this.comboBoxXValue.Location = new System.Drawing.Point(42, 81);
            this.comboBoxXValue.Name = "comboBoxXValue";
            this.comboBoxXValue.Size = new System.Drawing.Size(163, 21);
            this.comboBoxXValue.TabIndex = 1;
            // 
            // graph
            // 
            this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graph.Location = new System.Drawing.Point(12, 108);
            this.graph.Name = "graph";
            this.graph.ScrollGrace = 0;
            this.graph.ScrollMaxX = 0;
            this.graph.ScrollMaxY = 0;
            this.graph.ScrollMaxY2 = 0;
            this.graph.ScrollMinX = 0;
            this.graph.ScrollMinY = 0;
            this.graph.ScrollMinY2 = 0;
            this.graph.Size = new System.Drawing.Size(547, 297);
            this.graph.TabIndex = 7;
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(211, 52);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 8;
            this.buttonClear.Text = "&Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // checkBoxSameYAxis
            // 
            this.checkBoxSameYAxis.AutoSize = true;
            this.checkBoxSameYAxis.Location = new System.Drawing.Point(292, 29);
            this.checkBoxSameYAxis.Name = "checkBoxSameYAxis";
            this.checkBoxSameYAxis.Size = new System.Drawing.Size(84, 17);
            this.checkBoxSameYAxis.TabIndex = 9;
            this.checkBoxSameYAxis.Text = "Same Y axis";
            this.checkBoxSameYAxis.UseVisualStyleBackColor = true;
            this.checkBoxSameYAxis.CheckedChanged += new System.EventHandler(this.checkBoxSameYAxis_CheckedChanged);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 50;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // checkBoxPause
            // 
            this.checkBoxPause.AutoSize = true;
            this.checkBoxPause.Checked = true;
            this.checkBoxPause.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPause.Location = new System.Drawing.Point(292, 53);
            this.checkBoxPause.Name = "checkBoxPause";
            this.checkBoxPause.Size = new System.Drawing.Size(56, 17);
            this.checkBoxPause.TabIndex = 9;
            this.checkBoxPause.Text = "Pause";
            this.checkBoxPause.UseVisualStyleBackColor = true;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(211, 25);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 8;
            this.buttonApply.Text = "&Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(571, 24);
            this.menuStrip1.TabIndex = 10;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resetServoClockOffsetToolStripMenuItem,
            this.zeroComputerClockToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // resetServoClockOffsetToolStripMenuItem
            // 
            this.resetServoClockOffsetToolStripMenuItem.Name = "resetServoClockOffsetToolStripMenuItem";
            this.resetServoClockOffsetToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.resetServoClockOffsetToolStripMenuItem.Text = "&Reset servo clock offset";
            this.resetServoClockOffsetToolStripMenuItem.Click += new System.EventHandler(this.resetServoClockOffsetToolStripMenuItem_Click);
            // 
            // buttonSaveDataPoints
            // 
            this.buttonSaveDataPoints.Location = new System.Drawing.Point(211, 79);
            this.buttonSaveDataPoints.Name = "buttonSaveDataPoints";
            this.buttonSaveDataPoints.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveDataPoints.TabIndex = 11;
            this.buttonSaveDataPoints.Text = "Save data...";
            this.buttonSaveDataPoints.UseVisualStyleBackColor = true;
            this.buttonSaveDataPoints.Click += new System.EventHandler(this.buttonSaveDataPoints_Click);
            // 
            // numericMaxDataPoints
            // 
            this.numericMaxDataPoints.Location = new System.Drawing.Point(393, 28);
            this.numericMaxDataPoints.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericMaxDataPoints.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMaxDataPoints.Name = "numericMaxDataPoints";
            this.numericMaxDataPoints.Size = new System.Drawing.Size(73, 20);
            this.numericMaxDataPoints.TabIndex = 12;
            this.numericMaxDataPoints.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericMaxDataPoints.ValueChanged += new System.EventHandler(this.numericMaxDataPoints_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(472, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "data points";
            // 
            // numericDataIntervalMsec
            // 
            this.numericDataIntervalMsec.Location = new System.Drawing.Point(393, 54);
            this.numericDataIntervalMsec.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericDataIntervalMsec.Name = "numericDataIntervalMsec";
            this.numericDataIntervalMsec.Size = new System.Drawing.Size(73, 20);
            this.numericDataIntervalMsec.TabIndex = 12;
            this.numericDataIntervalMsec.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericDataIntervalMsec.ValueChanged += new System.EventHandler(this.numericDataIntervalMsec_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(472, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "ms data interval";
            // 
            // numericRedrawIntervalMsec
            // 
            this.numericRedrawIntervalMsec.Location = new System.Drawing.Point(393, 80);
            this.numericRedrawIntervalMsec.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericRedrawIntervalMsec.Name = "numericRedrawIntervalMsec";
            this.numericRedrawIntervalMsec.Size = new System.Drawing.Size(73, 20);
            this.numericRedrawIntervalMsec.TabIndex = 12;
            this.numericRedrawIntervalMsec.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(472, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "ms redraw interval";
            // 
            // zeroComputerClockToolStripMenuItem
            // 
            this.zeroComputerClockToolStripMenuItem.Name = "zeroComputerClockToolStripMenuItem";
            this.zeroComputerClockToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.zeroComputerClockToolStripMenuItem.Text = "&Zero computer clock";
            this.zeroComputerClockToolStripMenuItem.Click += new System.EventHandler(this.zeroComputerClockToolStripMenuItem_Click);
            // 
            // CustomGraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 417);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericRedrawIntervalMsec);
            this.Controls.Add(this.numericDataIntervalMsec);
            this.Controls.Add(this.numericMaxDataPoints);
            this.Controls.Add(this.buttonSaveDataPoints);
            this.Controls.Add(this.checkBoxPause);
            this.Controls.Add(this.checkBoxSameYAxis);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.graph);
            this.Controls.Add(this.comboBoxXValue);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxY2Value);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxY1Value);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "CustomGraphForm";
            this.Text = "CymeRa Graph";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxDataPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDataIntervalMsec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRedrawIntervalMsec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxY1Value;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxY2Value;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxXValue;
        private ZedGraph.ZedGraphControl graph;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.CheckBox checkBoxSameYAxis;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.CheckBox checkBoxPause;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetServoClockOffsetToolStripMenuItem;
        private System.Windows.Forms.Button buttonSaveDataPoints;
        private System.Windows.Forms.NumericUpDown numericMaxDataPoints;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericDataIntervalMsec;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericRedrawIntervalMsec;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripMenuItem zeroComputerClockToolStripMenuItem;
    }
}
