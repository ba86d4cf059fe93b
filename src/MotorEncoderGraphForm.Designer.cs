namespace AlreTor
{
    partial class MotorEncoderGraphForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( MotorEncoderGraphForm ) );
            this.buttonSyncYMotorToEncoder = new System.Windows.Forms.Button();
            this.buttonSyncXMotorToEncoder = new System.Windows.Forms.Button();
            this.numericYMotorOffsetDegs = new System.Windows.Forms.NumericUpDown();
            this.numericXMotorOffsetDegs = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.graphYDelta = new ZedGraph.ZedGraphControl();
            this.graphYMotorEncoder = new ZedGraph.ZedGraphControl();
            this.graphXDelta = new ZedGraph.ZedGraphControl();
            this.graphXMotorEncoder = new ZedGraph.ZedGraphControl();
            this.splitContainerLeftRight = new System.Windows.Forms.SplitContainer();
            this.splitContainerUpDownLeftSide = new System.Windows.Forms.SplitContainer();
            this.splitContainerUpDownRightSide = new System.Windows.Forms.SplitContainer();
            this.buttonClearGraphs = new System.Windows.Forms.Button();
            this.comboBoxUnits = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxSameYAxis = new System.Windows.Forms.CheckBox();
            this.checkBoxLimitXRange = new System.Windows.Forms.CheckBox();
            this.numericXRangeSeconds = new PWLib.UserControls.ucDoubleUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxPause = new System.Windows.Forms.CheckBox();
            ( (System.ComponentModel.ISupportInitialize)( this.numericYMotorOffsetDegs ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numericXMotorOffsetDegs ) ).BeginInit();
            this.splitContainerLeftRight.Panel1.SuspendLayout();
            this.splitContainerLeftRight.Panel2.SuspendLayout();
            this.splitContainerLeftRight.SuspendLayout();
            this.splitContainerUpDownLeftSide.Panel1.SuspendLayout();
            this.splitContainerUpDownLeftSide.Panel2.SuspendLayout();
            this.splitContainerUpDownLeftSide.SuspendLayout();
            this.splitContainerUpDownRightSide.Panel1.SuspendLayout();
            this.splitContainerUpDownRightSide.Panel2.SuspendLayout();
            this.splitContainerUpDownRightSide.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.numericXRangeSeconds ) ).BeginInit();
            this.SuspendLayout();
            // 
            // buttonSyncYMotorToEncoder
            // 
            this.buttonSyncYMotorToEncoder.Location = new System.Drawing.Point( 218, 36 );
            this.buttonSyncYMotorToEncoder.Name = "buttonSyncYMotorToEncoder";
            this.buttonSyncYMotorToEncoder.Size = new System.Drawing.Size( 194, 23 );
            this.buttonSyncYMotorToEncoder.TabIndex = 12;
            this.buttonSyncYMotorToEncoder.Text = "Sync RA/Az motor to encoder";
            this.buttonSyncYMotorToEncoder.UseVisualStyleBackColor = true;
            this.buttonSyncYMotorToEncoder.Click += new System.EventHandler( this.ButtonSyncYMotorToEncoder_Click );
            // 
            // buttonSyncXMotorToEncoder
            // 
            this.buttonSyncXMotorToEncoder.Location = new System.Drawing.Point( 17, 36 );
            this.buttonSyncXMotorToEncoder.Name = "buttonSyncXMotorToEncoder";
            this.buttonSyncXMotorToEncoder.Size = new System.Drawing.Size( 197, 23 );
            this.buttonSyncXMotorToEncoder.TabIndex = 13;
            this.buttonSyncXMotorToEncoder.Text = "Sync Dec/Alt motor to encoder";
            this.buttonSyncXMotorToEncoder.UseVisualStyleBackColor = true;
            this.buttonSyncXMotorToEncoder.Click += new System.EventHandler( this.ButtonSyncXMotorToEncoder_Click );
            // 
            // numericYMotorOffsetDegs
            // 
            this.numericYMotorOffsetDegs.DecimalPlaces = 8;
            this.numericYMotorOffsetDegs.Location = new System.Drawing.Point( 326, 10 );
            this.numericYMotorOffsetDegs.Maximum = new decimal( new int[] { 99999999, 0, 0, 0 } );
            this.numericYMotorOffsetDegs.Minimum = new decimal( new int[] { 999999999, 0, 0, -2147483648 } );
            this.numericYMotorOffsetDegs.Name = "numericYMotorOffsetDegs";
            this.numericYMotorOffsetDegs.Size = new System.Drawing.Size( 86, 20 );
            this.numericYMotorOffsetDegs.TabIndex = 10;
            // 
            // numericXMotorOffsetDegs
            // 
            this.numericXMotorOffsetDegs.DecimalPlaces = 8;
            this.numericXMotorOffsetDegs.Location = new System.Drawing.Point( 128, 10 );
            this.numericXMotorOffsetDegs.Maximum = new decimal( new int[] { 99999999, 0, 0, 0 } );
            this.numericXMotorOffsetDegs.Minimum = new decimal( new int[] { 999999999, 0, 0, -2147483648 } );
            this.numericXMotorOffsetDegs.Name = "numericXMotorOffsetDegs";
            this.numericXMotorOffsetDegs.Size = new System.Drawing.Size( 86, 20 );
            this.numericXMotorOffsetDegs.TabIndex = 11;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point( 220, 12 );
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size( 100, 13 );
            this.label17.TabIndex = 9;
            this.label17.Text = "RA/Az offset (degs)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point( 17, 12 );
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size( 105, 13 );
            this.label16.TabIndex = 8;
            this.label16.Text = "Dec/Alt offset (degs)";
            // 
            // graphYDelta
            // 
            this.graphYDelta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphYDelta.Location = new System.Drawing.Point( 0, 0 );
            this.graphYDelta.Name = "graphYDelta";
            this.graphYDelta.ScrollGrace = 0D;
            this.graphYDelta.ScrollMaxX = 0D;
            this.graphYDelta.ScrollMaxY = 0D;
            this.graphYDelta.ScrollMaxY2 = 0D;
            this.graphYDelta.ScrollMinX = 0D;
            this.graphYDelta.ScrollMinY = 0D;
            this.graphYDelta.ScrollMinY2 = 0D;
            this.graphYDelta.Size = new System.Drawing.Size( 446, 273 );
            this.graphYDelta.TabIndex = 5;
            // 
            // graphYMotorEncoder
            // 
            this.graphYMotorEncoder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphYMotorEncoder.Location = new System.Drawing.Point( 0, 0 );
            this.graphYMotorEncoder.Name = "graphYMotorEncoder";
            this.graphYMotorEncoder.ScrollGrace = 0D;
            this.graphYMotorEncoder.ScrollMaxX = 0D;
            this.graphYMotorEncoder.ScrollMaxY = 0D;
            this.graphYMotorEncoder.ScrollMaxY2 = 0D;
            this.graphYMotorEncoder.ScrollMinX = 0D;
            this.graphYMotorEncoder.ScrollMinY = 0D;
            this.graphYMotorEncoder.ScrollMinY2 = 0D;
            this.graphYMotorEncoder.Size = new System.Drawing.Size( 446, 277 );
            this.graphYMotorEncoder.TabIndex = 4;
            // 
            // graphXDelta
            // 
            this.graphXDelta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphXDelta.Location = new System.Drawing.Point( 0, 0 );
            this.graphXDelta.Name = "graphXDelta";
            this.graphXDelta.ScrollGrace = 0D;
            this.graphXDelta.ScrollMaxX = 0D;
            this.graphXDelta.ScrollMaxY = 0D;
            this.graphXDelta.ScrollMaxY2 = 0D;
            this.graphXDelta.ScrollMinX = 0D;
            this.graphXDelta.ScrollMinY = 0D;
            this.graphXDelta.ScrollMinY2 = 0D;
            this.graphXDelta.Size = new System.Drawing.Size( 450, 273 );
            this.graphXDelta.TabIndex = 7;
            // 
            // graphXMotorEncoder
            // 
            this.graphXMotorEncoder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphXMotorEncoder.Location = new System.Drawing.Point( 0, 0 );
            this.graphXMotorEncoder.Name = "graphXMotorEncoder";
            this.graphXMotorEncoder.ScrollGrace = 0D;
            this.graphXMotorEncoder.ScrollMaxX = 0D;
            this.graphXMotorEncoder.ScrollMaxY = 0D;
            this.graphXMotorEncoder.ScrollMaxY2 = 0D;
            this.graphXMotorEncoder.ScrollMinX = 0D;
            this.graphXMotorEncoder.ScrollMinY = 0D;
            this.graphXMotorEncoder.ScrollMinY2 = 0D;
            this.graphXMotorEncoder.Size = new System.Drawing.Size( 450, 277 );
            this.graphXMotorEncoder.TabIndex = 6;
            // 
            // splitContainerLeftRight
            // 
            this.splitContainerLeftRight.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.splitContainerLeftRight.Location = new System.Drawing.Point( 9, 62 );
            this.splitContainerLeftRight.Margin = new System.Windows.Forms.Padding( 0 );
            this.splitContainerLeftRight.Name = "splitContainerLeftRight";
            // 
            // splitContainerLeftRight.Panel1
            // 
            this.splitContainerLeftRight.Panel1.Controls.Add( this.splitContainerUpDownLeftSide );
            // 
            // splitContainerLeftRight.Panel2
            // 
            this.splitContainerLeftRight.Panel2.Controls.Add( this.splitContainerUpDownRightSide );
            this.splitContainerLeftRight.Size = new System.Drawing.Size( 900, 554 );
            this.splitContainerLeftRight.SplitterDistance = 450;
            this.splitContainerLeftRight.TabIndex = 14;
            // 
            // splitContainerUpDownLeftSide
            // 
            this.splitContainerUpDownLeftSide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerUpDownLeftSide.Location = new System.Drawing.Point( 0, 0 );
            this.splitContainerUpDownLeftSide.Name = "splitContainerUpDownLeftSide";
            this.splitContainerUpDownLeftSide.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerUpDownLeftSide.Panel1
            // 
            this.splitContainerUpDownLeftSide.Panel1.Controls.Add( this.graphXMotorEncoder );
            // 
            // splitContainerUpDownLeftSide.Panel2
            // 
            this.splitContainerUpDownLeftSide.Panel2.Controls.Add( this.graphXDelta );
            this.splitContainerUpDownLeftSide.Size = new System.Drawing.Size( 450, 554 );
            this.splitContainerUpDownLeftSide.SplitterDistance = 277;
            this.splitContainerUpDownLeftSide.TabIndex = 0;
            // 
            // splitContainerUpDownRightSide
            // 
            this.splitContainerUpDownRightSide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerUpDownRightSide.Location = new System.Drawing.Point( 0, 0 );
            this.splitContainerUpDownRightSide.Name = "splitContainerUpDownRightSide";
            this.splitContainerUpDownRightSide.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerUpDownRightSide.Panel1
            // 
            this.splitContainerUpDownRightSide.Panel1.Controls.Add( this.graphYMotorEncoder );
            // 
            // splitContainerUpDownRightSide.Panel2
            // 
            this.splitContainerUpDownRightSide.Panel2.Controls.Add( this.graphYDelta );
            this.splitContainerUpDownRightSide.Size = new System.Drawing.Size( 446, 554 );
            this.splitContainerUpDownRightSide.SplitterDistance = 277;
            this.splitContainerUpDownRightSide.TabIndex = 0;
            // 
            // buttonClearGraphs
            // 
            this.buttonClearGraphs.Location = new System.Drawing.Point( 418, 9 );
            this.buttonClearGraphs.Name = "buttonClearGraphs";
            this.buttonClearGraphs.Size = new System.Drawing.Size( 75, 23 );
            this.buttonClearGraphs.TabIndex = 15;
            this.buttonClearGraphs.Text = "Clear";
            this.buttonClearGraphs.UseVisualStyleBackColor = true;
            this.buttonClearGraphs.Click += new System.EventHandler( this.ButtonClearGraphs_Click );
            // 
            // comboBoxUnits
            // 
            this.comboBoxUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnits.FormattingEnabled = true;
            this.comboBoxUnits.Location = new System.Drawing.Point( 544, 38 );
            this.comboBoxUnits.Name = "comboBoxUnits";
            this.comboBoxUnits.Size = new System.Drawing.Size( 93, 21 );
            this.comboBoxUnits.TabIndex = 16;
            this.comboBoxUnits.SelectedIndexChanged += new System.EventHandler( this.comboBoxUnits_SelectedIndexChanged );
            this.comboBoxUnits.SelectedValueChanged += new System.EventHandler( this.comboBoxUnits_SelectedValueChanged );
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 504, 41 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 34, 13 );
            this.label1.TabIndex = 17;
            this.label1.Text = "Units:";
            // 
            // checkBoxSameYAxis
            // 
            this.checkBoxSameYAxis.AutoSize = true;
            this.checkBoxSameYAxis.Location = new System.Drawing.Point( 651, 17 );
            this.checkBoxSameYAxis.Name = "checkBoxSameYAxis";
            this.checkBoxSameYAxis.Size = new System.Drawing.Size( 85, 17 );
            this.checkBoxSameYAxis.TabIndex = 18;
            this.checkBoxSameYAxis.Text = "Same Y Axis";
            this.checkBoxSameYAxis.UseVisualStyleBackColor = true;
            this.checkBoxSameYAxis.CheckedChanged += new System.EventHandler( this.CheckBoxSameYAxis_CheckedChanged );
            // 
            // checkBoxLimitXRange
            // 
            this.checkBoxLimitXRange.AutoSize = true;
            this.checkBoxLimitXRange.Checked = true;
            this.checkBoxLimitXRange.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxLimitXRange.Location = new System.Drawing.Point( 651, 40 );
            this.checkBoxLimitXRange.Name = "checkBoxLimitXRange";
            this.checkBoxLimitXRange.Size = new System.Drawing.Size( 71, 17 );
            this.checkBoxLimitXRange.TabIndex = 19;
            this.checkBoxLimitXRange.Text = "X Range:";
            this.checkBoxLimitXRange.UseVisualStyleBackColor = true;
            this.checkBoxLimitXRange.CheckedChanged += new System.EventHandler( this.checkBoxLimitXRange_CheckedChanged );
            // 
            // numericXRangeSeconds
            // 
            this.numericXRangeSeconds.DoubleValue = 20D;
            this.numericXRangeSeconds.IntValue = 20;
            this.numericXRangeSeconds.Location = new System.Drawing.Point( 721, 39 );
            this.numericXRangeSeconds.Maximum = new decimal( new int[] { 999999, 0, 0, 0 } );
            this.numericXRangeSeconds.Minimum = new decimal( new int[] { 1, 0, 0, 0 } );
            this.numericXRangeSeconds.Name = "numericXRangeSeconds";
            this.numericXRangeSeconds.Size = new System.Drawing.Size( 68, 20 );
            this.numericXRangeSeconds.TabIndex = 20;
            this.numericXRangeSeconds.Value = new decimal( new int[] { 20, 0, 0, 0 } );
            this.numericXRangeSeconds.ValueChanged += new System.EventHandler( this.numericXRangeSeconds_ValueChanged );
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 795, 41 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 24, 13 );
            this.label2.TabIndex = 8;
            this.label2.Text = "sec";
            // 
            // checkBoxPause
            // 
            this.checkBoxPause.AutoSize = true;
            this.checkBoxPause.Location = new System.Drawing.Point( 544, 15 );
            this.checkBoxPause.Name = "checkBoxPause";
            this.checkBoxPause.Size = new System.Drawing.Size( 56, 17 );
            this.checkBoxPause.TabIndex = 21;
            this.checkBoxPause.Text = "Pause";
            this.checkBoxPause.UseVisualStyleBackColor = true;
            // 
            // MotorEncoderGraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 918, 625 );
            this.Controls.Add( this.checkBoxPause );
            this.Controls.Add( this.numericXRangeSeconds );
            this.Controls.Add( this.checkBoxLimitXRange );
            this.Controls.Add( this.checkBoxSameYAxis );
            this.Controls.Add( this.label1 );
            this.Controls.Add( this.comboBoxUnits );
            this.Controls.Add( this.buttonClearGraphs );
            this.Controls.Add( this.splitContainerLeftRight );
            this.Controls.Add( this.buttonSyncYMotorToEncoder );
            this.Controls.Add( this.buttonSyncXMotorToEncoder );
            this.Controls.Add( this.numericYMotorOffsetDegs );
            this.Controls.Add( this.numericXMotorOffsetDegs );
            this.Controls.Add( this.label17 );
            this.Controls.Add( this.label2 );
            this.Controls.Add( this.label16 );
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.Name = "MotorEncoderGraphForm";
            this.Text = "Motor/Encoder Graphs";
            ( (System.ComponentModel.ISupportInitialize)( this.numericYMotorOffsetDegs ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numericXMotorOffsetDegs ) ).EndInit();
            this.splitContainerLeftRight.Panel1.ResumeLayout( false );
            this.splitContainerLeftRight.Panel2.ResumeLayout( false );
            this.splitContainerLeftRight.ResumeLayout( false );
            this.splitContainerUpDownLeftSide.Panel1.ResumeLayout( false );
            this.splitContainerUpDownLeftSide.Panel2.ResumeLayout( false );
            this.splitContainerUpDownLeftSide.ResumeLayout( false );
            this.splitContainerUpDownRightSide.Panel1.ResumeLayout( false );
            this.splitContainerUpDownRightSide.Panel2.ResumeLayout( false );
            this.splitContainerUpDownRightSide.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.numericXRangeSeconds ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox checkBoxSameYAxis;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxUnits;
        private System.Windows.Forms.Button buttonClearGraphs;
        private System.Windows.Forms.SplitContainer splitContainerUpDownRightSide;
        private System.Windows.Forms.SplitContainer splitContainerUpDownLeftSide;
        private System.Windows.Forms.SplitContainer splitContainerLeftRight;
        private ZedGraph.ZedGraphControl graphXMotorEncoder;
        private ZedGraph.ZedGraphControl graphXDelta;
        private ZedGraph.ZedGraphControl graphYMotorEncoder;
        private ZedGraph.ZedGraphControl graphYDelta;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown numericXMotorOffsetDegs;
        private System.Windows.Forms.NumericUpDown numericYMotorOffsetDegs;
        private System.Windows.Forms.Button buttonSyncXMotorToEncoder;
        private System.Windows.Forms.Button buttonSyncYMotorToEncoder;
        private System.Windows.Forms.CheckBox checkBoxLimitXRange;
        private PWLib.UserControls.ucDoubleUpDown numericXRangeSeconds;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxPause;
    }
}
