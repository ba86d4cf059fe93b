namespace AlreTor
{
    partial class PidParametersForm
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numericXDerivative = new System.Windows.Forms.NumericUpDown();
            this.numericXIntegral = new System.Windows.Forms.NumericUpDown();
            this.numericXProportional = new System.Windows.Forms.NumericUpDown();
            this.trackBarXDerivative = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.trackBarXIntegral = new System.Windows.Forms.TrackBar();
            this.label2 = new System.Windows.Forms.Label();
            this.trackBarXProportional = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.numericYDerivative = new System.Windows.Forms.NumericUpDown();
            this.numericYIntegral = new System.Windows.Forms.NumericUpDown();
            this.numericYProportional = new System.Windows.Forms.NumericUpDown();
            this.trackBarYDerivative = new System.Windows.Forms.TrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.trackBarYIntegral = new System.Windows.Forms.TrackBar();
            this.label5 = new System.Windows.Forms.Label();
            this.trackBarYProportional = new System.Windows.Forms.TrackBar();
            this.label6 = new System.Windows.Forms.Label();
            this.timerUpdateParameters = new System.Windows.Forms.Timer(this.components);
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericXDerivative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericXIntegral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericXProportional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarXDerivative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarXIntegral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarXProportional)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericYDerivative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericYIntegral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericYProportional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarYDerivative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarYIntegral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarYProportional)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numericXDerivative);
            this.groupBox1.Controls.Add(this.numericXIntegral);
            this.groupBox1.Controls.Add(this.numericXProportional);
            this.groupBox1.Controls.Add(this.trackBarXDerivative);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.trackBarXIntegral);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.trackBarXProportional);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(438, 117);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "X / Alt / Dec Axis";
            // 
            // numericXDerivative
            // 
            this.numericXDerivative.Enabled = false;
            this.numericXDerivative.Location = new System.Drawing.Point(335, 84);
            this.numericXDerivative.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numericXDerivative.Name = "numericXDerivative";
            this.numericXDerivative.Size = new System.Drawing.Size(88, 20);
            this.numericXDerivative.TabIndex = 2;
            // 
            // numericXIntegral
            // 
            this.numericXIntegral.Enabled = false;
            this.numericXIntegral.Location = new System.Drawing.Point(335, 53);
            this.numericXIntegral.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numericXIntegral.Name = "numericXIntegral";
            this.numericXIntegral.Size = new System.Drawing.Size(88, 20);
            this.numericXIntegral.TabIndex = 2;
            // 
            // numericXProportional
            // 
            this.numericXProportional.Enabled = false;
            this.numericXProportional.Location = new System.Drawing.Point(335, 22);
            this.numericXProportional.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numericXProportional.Name = "numericXProportional";
            this.numericXProportional.Size = new System.Drawing.Size(88, 20);
            this.numericXProportional.TabIndex = 2;
            // 
            // trackBarXDerivative
            // 
            this.trackBarXDerivative.AutoSize = false;
            this.trackBarXDerivative.LargeChange = 500;
            this.trackBarXDerivative.Location = new System.Drawing.Point(86, 82);
            this.trackBarXDerivative.Maximum = 32767;
            this.trackBarXDerivative.Name = "trackBarXDerivative";
            this.trackBarXDerivative.Size = new System.Drawing.Size(247, 25);
            this.trackBarXDerivative.TabIndex = 1;
            this.trackBarXDerivative.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarXDerivative.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Derivative";
            // 
            // trackBarXIntegral
            // 
            this.trackBarXIntegral.AutoSize = false;
            this.trackBarXIntegral.LargeChange = 500;
            this.trackBarXIntegral.Location = new System.Drawing.Point(86, 51);
            this.trackBarXIntegral.Maximum = 32767;
            this.trackBarXIntegral.Name = "trackBarXIntegral";
            this.trackBarXIntegral.Size = new System.Drawing.Size(247, 25);
            this.trackBarXIntegral.TabIndex = 1;
            this.trackBarXIntegral.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarXIntegral.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Integral";
            // 
            // trackBarXProportional
            // 
            this.trackBarXProportional.AutoSize = false;
            this.trackBarXProportional.LargeChange = 500;
            this.trackBarXProportional.Location = new System.Drawing.Point(86, 20);
            this.trackBarXProportional.Maximum = 32767;
            this.trackBarXProportional.Name = "trackBarXProportional";
            this.trackBarXProportional.Size = new System.Drawing.Size(247, 25);
            this.trackBarXProportional.TabIndex = 1;
            this.trackBarXProportional.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarXProportional.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Proportional";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.numericYDerivative);
            this.groupBox2.Controls.Add(this.numericYIntegral);
            this.groupBox2.Controls.Add(this.numericYProportional);
            this.groupBox2.Controls.Add(this.trackBarYDerivative);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.trackBarYIntegral);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.trackBarYProportional);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(12, 135);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(438, 117);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Y / Azm / RA Axis";
            // 
            // numericYDerivative
            // 
            this.numericYDerivative.Enabled = false;
            this.numericYDerivative.Location = new System.Drawing.Point(335, 84);
            this.numericYDerivative.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numericYDerivative.Name = "numericYDerivative";
            this.numericYDerivative.Size = new System.Drawing.Size(88, 20);
            this.numericYDerivative.TabIndex = 2;
            // 
            // numericYIntegral
            // 
            this.numericYIntegral.Enabled = false;
            this.numericYIntegral.Location = new System.Drawing.Point(335, 53);
            this.numericYIntegral.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numericYIntegral.Name = "numericYIntegral";
            this.numericYIntegral.Size = new System.Drawing.Size(88, 20);
            this.numericYIntegral.TabIndex = 2;
            // 
            // numericYProportional
            // 
            this.numericYProportional.Enabled = false;
            this.numericYProportional.Location = new System.Drawing.Point(335, 22);
            this.numericYProportional.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numericYProportional.Name = "numericYProportional";
            this.numericYProportional.Size = new System.Drawing.Size(88, 20);
            this.numericYProportional.TabIndex = 2;
            // 
            // trackBarYDerivative
            // 
            this.trackBarYDerivative.AutoSize = false;
            this.trackBarYDerivative.LargeChange = 500;
            this.trackBarYDerivative.Location = new System.Drawing.Point(86, 82);
            this.trackBarYDerivative.Maximum = 32767;
            this.trackBarYDerivative.Name = "trackBarYDerivative";
            this.trackBarYDerivative.Size = new System.Drawing.Size(247, 25);
            this.trackBarYDerivative.TabIndex = 1;
            this.trackBarYDerivative.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarYDerivative.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Derivative";
            // 
            // trackBarYIntegral
            // 
            this.trackBarYIntegral.AutoSize = false;
            this.trackBarYIntegral.LargeChange = 500;
            this.trackBarYIntegral.Location = new System.Drawing.Point(86, 51);
            this.trackBarYIntegral.Maximum = 32767;
            this.trackBarYIntegral.Name = "trackBarYIntegral";
            this.trackBarYIntegral.Size = new System.Drawing.Size(247, 25);
            this.trackBarYIntegral.TabIndex = 1;
            this.trackBarYIntegral.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarYIntegral.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Integral";
            // 
            // trackBarYProportional
            // 
            this.trackBarYProportional.AutoSize = false;
            this.trackBarYProportional.LargeChange = 500;
            this.trackBarYProportional.Location = new System.Drawing.Point(86, 20);
            this.trackBarYProportional.Maximum = 32767;
            this.trackBarYProportional.Name = "trackBarYProportional";
            this.trackBarYProportional.Size = new System.Drawing.Size(247, 25);
            this.trackBarYProportional.TabIndex = 1;
            this.trackBarYProportional.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarYProportional.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Proportional";
            // 
            // timerUpdateParameters
            // 
            this.timerUpdateParameters.Enabled = true;
            this.timerUpdateParameters.Tick += new System.EventHandler(this.timerUpdateParameters_Tick);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(12, 258);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(75, 23);
            this.buttonRefresh.TabIndex = 1;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // PidParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 292);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "PidParametersForm";
            this.Text = "PID Parameters";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericXDerivative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericXIntegral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericXProportional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarXDerivative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarXIntegral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarXProportional)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericYDerivative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericYIntegral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericYProportional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarYDerivative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarYIntegral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarYProportional)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown numericXDerivative;
        private System.Windows.Forms.NumericUpDown numericXIntegral;
        private System.Windows.Forms.NumericUpDown numericXProportional;
        private System.Windows.Forms.TrackBar trackBarXDerivative;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TrackBar trackBarXIntegral;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar trackBarXProportional;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown numericYDerivative;
        private System.Windows.Forms.NumericUpDown numericYIntegral;
        private System.Windows.Forms.NumericUpDown numericYProportional;
        private System.Windows.Forms.TrackBar trackBarYDerivative;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TrackBar trackBarYIntegral;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TrackBar trackBarYProportional;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Timer timerUpdateParameters;
        private System.Windows.Forms.Button buttonRefresh;
    }
}
