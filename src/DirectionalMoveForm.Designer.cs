using System;
using PWLib.UserControls;

namespace AlreTor
{
    partial class DirectionalMoveForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectionalMoveForm));
            this.radioButtonRate = new System.Windows.Forms.RadioButton();
            this.radioButtonOffset = new System.Windows.Forms.RadioButton();
            this.numericMovementAmount = new System.Windows.Forms.NumericUpDown();
            this.labelPerSecond = new System.Windows.Forms.Label();
            this.labelMilliseconds = new System.Windows.Forms.Label();
            this.numericMoveDuration = new System.Windows.Forms.NumericUpDown();
            this.checkBoxStopAfter = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numericPauseDurationSeconds = new PWLib.UserControls.ucDoubleUpDown();
            this.numericPauseIntervalSeconds = new PWLib.UserControls.ucDoubleUpDown();
            this.labelOscillationStatus = new System.Windows.Forms.Label();
            this.buttonStopOscillation = new System.Windows.Forms.Button();
            this.buttonGetAxisPositions = new System.Windows.Forms.Button();
            this.buttonStartOscillation = new System.Windows.Forms.Button();
            this.numericReverseRateTicks = new System.Windows.Forms.NumericUpDown();
            this.numericForwardRateTicks = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.numericEncoderRangeTicks = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numericMinEncoderTicks = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.radioYAxis = new System.Windows.Forms.RadioButton();
            this.radioXAxis = new System.Windows.Forms.RadioButton();
            this.checkBoxImposeSpeedLimits = new System.Windows.Forms.CheckBox();
            this.labelSpeedLimits = new System.Windows.Forms.Label();
            this.buttonGetMaxSpeeds = new System.Windows.Forms.Button();
            this.panelMovementSettings = new System.Windows.Forms.Panel();
            this.ucCyclicButtonAngleUnits = new PWLib.UserControls.ucCyclicButton();
            this.ucDirectionButtons = new PWLib.UserControls.ucDirectionButtons();
            ((System.ComponentModel.ISupportInitialize)(this.numericMovementAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMoveDuration)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericReverseRateTicks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericForwardRateTicks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEncoderRangeTicks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinEncoderTicks)).BeginInit();
            this.panelMovementSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPauseIntervalSeconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPauseDurationSeconds)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButtonRate
            // 
            this.radioButtonRate.AutoSize = true;
            this.radioButtonRate.Checked = true;
            this.radioButtonRate.Location = new System.Drawing.Point(8, 11);
            this.radioButtonRate.Name = "radioButtonRate";
            this.radioButtonRate.Size = new System.Drawing.Size(48, 17);
            this.radioButtonRate.TabIndex = 2;
            this.radioButtonRate.TabStop = true;
            this.radioButtonRate.Text = "Rate";
            this.radioButtonRate.UseVisualStyleBackColor = true;
            this.radioButtonRate.CheckedChanged += new System.EventHandler(this.RadioButtonRate_CheckedChanged);
            // 
            // radioButtonOffset
            // 
            this.radioButtonOffset.AutoSize = true;
            this.radioButtonOffset.Enabled = false;
            this.radioButtonOffset.Location = new System.Drawing.Point(62, 11);
            this.radioButtonOffset.Name = "radioButtonOffset";
            this.radioButtonOffset.Size = new System.Drawing.Size(53, 17);
            this.radioButtonOffset.TabIndex = 2;
            this.radioButtonOffset.Text = "Offset";
            this.radioButtonOffset.UseVisualStyleBackColor = true;
            this.radioButtonOffset.CheckedChanged += new System.EventHandler(this.RadioButtonOffset_CheckedChanged);
            // 
            // numericMovementAmount
            // 
            this.numericMovementAmount.DecimalPlaces = 2;
            this.numericMovementAmount.Location = new System.Drawing.Point(4, 34);
            this.numericMovementAmount.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericMovementAmount.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.numericMovementAmount.Name = "numericMovementAmount";
            this.numericMovementAmount.Size = new System.Drawing.Size(69, 20);
            this.numericMovementAmount.TabIndex = 3;
            this.numericMovementAmount.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // labelPerSecond
            // 
            this.labelPerSecond.AutoSize = true;
            this.labelPerSecond.Location = new System.Drawing.Point(160, 36);
            this.labelPerSecond.Name = "labelPerSecond";
            this.labelPerSecond.Size = new System.Drawing.Size(60, 13);
            this.labelPerSecond.TabIndex = 5;
            this.labelPerSecond.Text = "per second";
            // 
            // labelMilliseconds
            // 
            this.labelMilliseconds.AutoSize = true;
            this.labelMilliseconds.Location = new System.Drawing.Point(154, 62);
            this.labelMilliseconds.Name = "labelMilliseconds";
            this.labelMilliseconds.Size = new System.Drawing.Size(63, 13);
            this.labelMilliseconds.TabIndex = 5;
            this.labelMilliseconds.Text = "milliseconds";
            // 
            // numericMoveDuration
            // 
            this.numericMoveDuration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericMoveDuration.Location = new System.Drawing.Point(79, 60);
            this.numericMoveDuration.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericMoveDuration.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.numericMoveDuration.Name = "numericMoveDuration";
            this.numericMoveDuration.Size = new System.Drawing.Size(69, 20);
            this.numericMoveDuration.TabIndex = 3;
            this.numericMoveDuration.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // checkBoxStopAfter
            // 
            this.checkBoxStopAfter.AutoSize = true;
            this.checkBoxStopAfter.Location = new System.Drawing.Point(4, 61);
            this.checkBoxStopAfter.Name = "checkBoxStopAfter";
            this.checkBoxStopAfter.Size = new System.Drawing.Size(72, 17);
            this.checkBoxStopAfter.TabIndex = 7;
            this.checkBoxStopAfter.Text = "Stop after";
            this.checkBoxStopAfter.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numericPauseDurationSeconds);
            this.groupBox1.Controls.Add(this.numericPauseIntervalSeconds);
            this.groupBox1.Controls.Add(this.labelOscillationStatus);
            this.groupBox1.Controls.Add(this.buttonStopOscillation);
            this.groupBox1.Controls.Add(this.buttonGetAxisPositions);
            this.groupBox1.Controls.Add(this.buttonStartOscillation);
            this.groupBox1.Controls.Add(this.numericReverseRateTicks);
            this.groupBox1.Controls.Add(this.numericForwardRateTicks);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.numericEncoderRangeTicks);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.numericMinEncoderTicks);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.radioYAxis);
            this.groupBox1.Controls.Add(this.radioXAxis);
            this.groupBox1.Location = new System.Drawing.Point(12, 178);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(383, 223);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Oscillation";
            // 
            // numericPauseDurationSeconds
            // 
            this.numericPauseDurationSeconds.DecimalPlaces = 2;
            this.numericPauseDurationSeconds.DoubleValue = 0D;
            this.numericPauseDurationSeconds.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericPauseDurationSeconds.IntValue = 0;
            this.numericPauseDurationSeconds.Location = new System.Drawing.Point(77, 194);
            this.numericPauseDurationSeconds.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericPauseDurationSeconds.Name = "numericPauseDurationSeconds";
            this.numericPauseDurationSeconds.Size = new System.Drawing.Size(93, 20);
            this.numericPauseDurationSeconds.TabIndex = 9;
            this.numericPauseDurationSeconds.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericPauseIntervalSeconds
            // 
            this.numericPauseIntervalSeconds.DecimalPlaces = 2;
            this.numericPauseIntervalSeconds.DoubleValue = 0D;
            this.numericPauseIntervalSeconds.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericPauseIntervalSeconds.IntValue = 0;
            this.numericPauseIntervalSeconds.Location = new System.Drawing.Point(77, 168);
            this.numericPauseIntervalSeconds.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericPauseIntervalSeconds.Name = "numericPauseIntervalSeconds";
            this.numericPauseIntervalSeconds.Size = new System.Drawing.Size(93, 20);
            this.numericPauseIntervalSeconds.TabIndex = 9;
            this.numericPauseIntervalSeconds.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelOscillationStatus
            // 
            this.labelOscillationStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelOscillationStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOscillationStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOscillationStatus.Location = new System.Drawing.Point(302, 30);
            this.labelOscillationStatus.Name = "labelOscillationStatus";
            this.labelOscillationStatus.Size = new System.Drawing.Size(75, 26);
            this.labelOscillationStatus.TabIndex = 4;
            this.labelOscillationStatus.Text = "Stopped";
            this.labelOscillationStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonStopOscillation
            // 
            this.buttonStopOscillation.Location = new System.Drawing.Point(302, 90);
            this.buttonStopOscillation.Name = "buttonStopOscillation";
            this.buttonStopOscillation.Size = new System.Drawing.Size(75, 23);
            this.buttonStopOscillation.TabIndex = 8;
            this.buttonStopOscillation.Text = "Stop";
            this.buttonStopOscillation.UseVisualStyleBackColor = true;
            this.buttonStopOscillation.Click += new System.EventHandler(this.ButtonStopOscillation_Click);
            // 
            // buttonGetAxisPositions
            // 
            this.buttonGetAxisPositions.Location = new System.Drawing.Point(211, 61);
            this.buttonGetAxisPositions.Name = "buttonGetAxisPositions";
            this.buttonGetAxisPositions.Size = new System.Drawing.Size(49, 23);
            this.buttonGetAxisPositions.TabIndex = 6;
            this.buttonGetAxisPositions.Text = "Get";
            this.buttonGetAxisPositions.UseVisualStyleBackColor = true;
            this.buttonGetAxisPositions.Click += new System.EventHandler(this.ButtonGetAxisPositions_Click);
            // 
            // buttonStartOscillation
            // 
            this.buttonStartOscillation.Location = new System.Drawing.Point(302, 61);
            this.buttonStartOscillation.Name = "buttonStartOscillation";
            this.buttonStartOscillation.Size = new System.Drawing.Size(75, 23);
            this.buttonStartOscillation.TabIndex = 7;
            this.buttonStartOscillation.Text = "Start";
            this.buttonStartOscillation.UseVisualStyleBackColor = true;
            this.buttonStartOscillation.Click += new System.EventHandler(this.ButtonStartOscillation_Click);
            // 
            // numericReverseRateTicks
            // 
            this.numericReverseRateTicks.Location = new System.Drawing.Point(77, 142);
            this.numericReverseRateTicks.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericReverseRateTicks.Name = "numericReverseRateTicks";
            this.numericReverseRateTicks.Size = new System.Drawing.Size(93, 20);
            this.numericReverseRateTicks.TabIndex = 5;
            this.numericReverseRateTicks.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // numericForwardRateTicks
            // 
            this.numericForwardRateTicks.Location = new System.Drawing.Point(77, 116);
            this.numericForwardRateTicks.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericForwardRateTicks.Name = "numericForwardRateTicks";
            this.numericForwardRateTicks.Size = new System.Drawing.Size(93, 20);
            this.numericForwardRateTicks.TabIndex = 4;
            this.numericForwardRateTicks.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 196);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Pause for:";
            // 
            // numericEncoderRangeTicks
            // 
            this.numericEncoderRangeTicks.Location = new System.Drawing.Point(77, 90);
            this.numericEncoderRangeTicks.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericEncoderRangeTicks.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericEncoderRangeTicks.Name = "numericEncoderRangeTicks";
            this.numericEncoderRangeTicks.Size = new System.Drawing.Size(93, 20);
            this.numericEncoderRangeTicks.TabIndex = 3;
            this.numericEncoderRangeTicks.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 170);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Pause every:";
            // 
            // numericMinEncoderTicks
            // 
            this.numericMinEncoderTicks.Location = new System.Drawing.Point(77, 64);
            this.numericMinEncoderTicks.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericMinEncoderTicks.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.numericMinEncoderTicks.Name = "numericMinEncoderTicks";
            this.numericMinEncoderTicks.Size = new System.Drawing.Size(93, 20);
            this.numericMinEncoderTicks.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Rev rate:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(176, 196);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "seconds";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Fwd rate:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(176, 170);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "seconds";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Range:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(176, 144);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "ticks/sec";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(176, 118);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "ticks/sec";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(176, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "ticks";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(176, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "ticks";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Min position:";
            // 
            // radioYAxis
            // 
            this.radioYAxis.AutoSize = true;
            this.radioYAxis.Location = new System.Drawing.Point(116, 30);
            this.radioYAxis.Name = "radioYAxis";
            this.radioYAxis.Size = new System.Drawing.Size(79, 17);
            this.radioYAxis.TabIndex = 1;
            this.radioYAxis.Text = "RA/Az Axis";
            this.radioYAxis.UseVisualStyleBackColor = true;
            this.radioYAxis.CheckedChanged += new System.EventHandler(this.radioYAxis_CheckedChanged);
            // 
            // radioXAxis
            // 
            this.radioXAxis.AutoSize = true;
            this.radioXAxis.Checked = true;
            this.radioXAxis.Location = new System.Drawing.Point(17, 30);
            this.radioXAxis.Name = "radioXAxis";
            this.radioXAxis.Size = new System.Drawing.Size(84, 17);
            this.radioXAxis.TabIndex = 0;
            this.radioXAxis.TabStop = true;
            this.radioXAxis.Text = "Dec/Alt Axis";
            this.radioXAxis.UseVisualStyleBackColor = true;
            this.radioXAxis.CheckedChanged += new System.EventHandler(this.radioXAxis_CheckedChanged);
            // 
            // checkBoxImposeSpeedLimits
            // 
            this.checkBoxImposeSpeedLimits.AutoSize = true;
            this.checkBoxImposeSpeedLimits.Checked = true;
            this.checkBoxImposeSpeedLimits.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxImposeSpeedLimits.Location = new System.Drawing.Point(4, 121);
            this.checkBoxImposeSpeedLimits.Name = "checkBoxImposeSpeedLimits";
            this.checkBoxImposeSpeedLimits.Size = new System.Drawing.Size(117, 17);
            this.checkBoxImposeSpeedLimits.TabIndex = 9;
            this.checkBoxImposeSpeedLimits.Text = "Impose speed limits";
            this.checkBoxImposeSpeedLimits.UseVisualStyleBackColor = true;
            // 
            // labelSpeedLimits
            // 
            this.labelSpeedLimits.AutoSize = true;
            this.labelSpeedLimits.Location = new System.Drawing.Point(1, 141);
            this.labelSpeedLimits.Name = "labelSpeedLimits";
            this.labelSpeedLimits.Size = new System.Drawing.Size(149, 13);
            this.labelSpeedLimits.TabIndex = 1;
            this.labelSpeedLimits.Text = "Max Speed: (needs refreshed)";
            // 
            // buttonGetMaxSpeeds
            // 
            this.buttonGetMaxSpeeds.Location = new System.Drawing.Point(127, 117);
            this.buttonGetMaxSpeeds.Name = "buttonGetMaxSpeeds";
            this.buttonGetMaxSpeeds.Size = new System.Drawing.Size(49, 23);
            this.buttonGetMaxSpeeds.TabIndex = 10;
            this.buttonGetMaxSpeeds.Text = "Get";
            this.buttonGetMaxSpeeds.UseVisualStyleBackColor = true;
            this.buttonGetMaxSpeeds.Click += new System.EventHandler(this.buttonGetMaxSpeeds_Click);
            // 
            // panelMovementSettings
            // 
            this.panelMovementSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMovementSettings.Controls.Add(this.buttonGetMaxSpeeds);
            this.panelMovementSettings.Controls.Add(this.checkBoxImposeSpeedLimits);
            this.panelMovementSettings.Controls.Add(this.checkBoxStopAfter);
            this.panelMovementSettings.Controls.Add(this.labelMilliseconds);
            this.panelMovementSettings.Controls.Add(this.labelPerSecond);
            this.panelMovementSettings.Controls.Add(this.ucCyclicButtonAngleUnits);
            this.panelMovementSettings.Controls.Add(this.numericMoveDuration);
            this.panelMovementSettings.Controls.Add(this.numericMovementAmount);
            this.panelMovementSettings.Controls.Add(this.radioButtonOffset);
            this.panelMovementSettings.Controls.Add(this.radioButtonRate);
            this.panelMovementSettings.Controls.Add(this.labelSpeedLimits);
            this.panelMovementSettings.Location = new System.Drawing.Point(170, 10);
            this.panelMovementSettings.Name = "panelMovementSettings";
            this.panelMovementSettings.Size = new System.Drawing.Size(224, 162);
            this.panelMovementSettings.TabIndex = 12;
            // 
            // ucCyclicButtonAngleUnits
            // 
            this.ucCyclicButtonAngleUnits.LabelIndex = 0;
            this.ucCyclicButtonAngleUnits.Location = new System.Drawing.Point(79, 31);
            this.ucCyclicButtonAngleUnits.Name = "ucCyclicButtonAngleUnits";
            this.ucCyclicButtonAngleUnits.Size = new System.Drawing.Size(75, 23);
            this.ucCyclicButtonAngleUnits.TabIndex = 4;
            this.ucCyclicButtonAngleUnits.Text = "units";
            this.ucCyclicButtonAngleUnits.UseVisualStyleBackColor = true;
            // 
            // ucDirectionButtons
            // 
            this.ucDirectionButtons.ButtonPadding = 1;
            this.ucDirectionButtons.Location = new System.Drawing.Point(12, 12);
            this.ucDirectionButtons.Name = "ucDirectionButtons";
            this.ucDirectionButtons.Size = new System.Drawing.Size(150, 150);
            this.ucDirectionButtons.TabIndex = 11;
            this.ucDirectionButtons.DirectionMouseDown += new PWLib.UserControls.DirectionButtonHandler(this.ucDirectionButtons_DirectionMouseDown);
            // 
            // DirectionalMoveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 412);
            this.Controls.Add(this.panelMovementSettings);
            this.Controls.Add(this.ucDirectionButtons);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DirectionalMoveForm";
            this.Text = "Move";
            ((System.ComponentModel.ISupportInitialize)(this.numericMovementAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMoveDuration)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericReverseRateTicks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericForwardRateTicks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEncoderRangeTicks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinEncoderTicks)).EndInit();
            this.panelMovementSettings.ResumeLayout(false);
            this.panelMovementSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPauseIntervalSeconds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPauseDurationSeconds)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelOscillationStatus;
        private System.Windows.Forms.Button buttonGetAxisPositions;
        private System.Windows.Forms.RadioButton radioXAxis;
        private System.Windows.Forms.RadioButton radioYAxis;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericMinEncoderTicks;
        private System.Windows.Forms.NumericUpDown numericEncoderRangeTicks;
        private System.Windows.Forms.NumericUpDown numericForwardRateTicks;
        private System.Windows.Forms.NumericUpDown numericReverseRateTicks;
        private ucDoubleUpDown numericPauseIntervalSeconds;
        private System.Windows.Forms.Button buttonStartOscillation;
        private System.Windows.Forms.Button buttonStopOscillation;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxStopAfter;
        private System.Windows.Forms.NumericUpDown numericMoveDuration;
        private System.Windows.Forms.Label labelMilliseconds;
        private System.Windows.Forms.Label labelPerSecond;
        private ucCyclicButton ucCyclicButtonAngleUnits;
        private System.Windows.Forms.NumericUpDown numericMovementAmount;
        private System.Windows.Forms.RadioButton radioButtonOffset;
        private System.Windows.Forms.RadioButton radioButtonRate;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox checkBoxImposeSpeedLimits;
        private System.Windows.Forms.Label labelSpeedLimits;
        private ucDoubleUpDown numericPauseDurationSeconds;
        private System.Windows.Forms.Button buttonGetMaxSpeeds;
        private ucDirectionButtons ucDirectionButtons;
        private System.Windows.Forms.Panel panelMovementSettings;
    }
}
