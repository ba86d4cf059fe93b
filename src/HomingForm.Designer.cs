using System.ComponentModel;
namespace AlreTor
{
    partial class HomingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomingForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelXHomeSensor = new System.Windows.Forms.Label();
            this.labelYHomeSensor = new System.Windows.Forms.Label();
            this.checkBoxXOnTrueMovePositive = new System.Windows.Forms.CheckBox();
            this.checkBoxYOnTrueMovePositive = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonMoveToXHome = new System.Windows.Forms.Button();
            this.buttonMoveToYHome = new System.Windows.Forms.Button();
            this.labelXHomingStatus = new System.Windows.Forms.Label();
            this.labelYHomingStatus = new System.Windows.Forms.Label();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.buttonStop = new System.Windows.Forms.Button();
            this.numericSpeedDegsPerSec = new PWLib.UserControls.ucDoubleUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericSpeedDegsPerSec)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "X Home Sensor:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Y Home Sensor:";
            // 
            // labelXHomeSensor
            // 
            this.labelXHomeSensor.AutoSize = true;
            this.labelXHomeSensor.Location = new System.Drawing.Point(102, 9);
            this.labelXHomeSensor.Name = "labelXHomeSensor";
            this.labelXHomeSensor.Size = new System.Drawing.Size(57, 13);
            this.labelXHomeSensor.TabIndex = 0;
            this.labelXHomeSensor.Text = "(unknown)";
            // 
            // labelYHomeSensor
            // 
            this.labelYHomeSensor.AutoSize = true;
            this.labelYHomeSensor.Location = new System.Drawing.Point(102, 35);
            this.labelYHomeSensor.Name = "labelYHomeSensor";
            this.labelYHomeSensor.Size = new System.Drawing.Size(57, 13);
            this.labelYHomeSensor.TabIndex = 0;
            this.labelYHomeSensor.Text = "(unknown)";
            // 
            // checkBoxXOnTrueMovePositive
            // 
            this.checkBoxXOnTrueMovePositive.AutoSize = true;
            this.checkBoxXOnTrueMovePositive.Location = new System.Drawing.Point(163, 8);
            this.checkBoxXOnTrueMovePositive.Name = "checkBoxXOnTrueMovePositive";
            this.checkBoxXOnTrueMovePositive.Size = new System.Drawing.Size(138, 17);
            this.checkBoxXOnTrueMovePositive.TabIndex = 1;
            this.checkBoxXOnTrueMovePositive.Text = "On True, Move Positive";
            this.checkBoxXOnTrueMovePositive.UseVisualStyleBackColor = true;
            // 
            // checkBoxYOnTrueMovePositive
            // 
            this.checkBoxYOnTrueMovePositive.AutoSize = true;
            this.checkBoxYOnTrueMovePositive.Location = new System.Drawing.Point(163, 34);
            this.checkBoxYOnTrueMovePositive.Name = "checkBoxYOnTrueMovePositive";
            this.checkBoxYOnTrueMovePositive.Size = new System.Drawing.Size(138, 17);
            this.checkBoxYOnTrueMovePositive.TabIndex = 1;
            this.checkBoxYOnTrueMovePositive.Text = "On True, Move Positive";
            this.checkBoxYOnTrueMovePositive.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Speed:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(147, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "degs/sec";
            // 
            // buttonMoveToXHome
            // 
            this.buttonMoveToXHome.Location = new System.Drawing.Point(12, 123);
            this.buttonMoveToXHome.Name = "buttonMoveToXHome";
            this.buttonMoveToXHome.Size = new System.Drawing.Size(119, 23);
            this.buttonMoveToXHome.TabIndex = 4;
            this.buttonMoveToXHome.Text = "Move to X Home";
            this.buttonMoveToXHome.UseVisualStyleBackColor = true;
            this.buttonMoveToXHome.Click += new System.EventHandler(this.buttonMoveToXHome_Click);
            // 
            // buttonMoveToYHome
            // 
            this.buttonMoveToYHome.Location = new System.Drawing.Point(137, 123);
            this.buttonMoveToYHome.Name = "buttonMoveToYHome";
            this.buttonMoveToYHome.Size = new System.Drawing.Size(119, 23);
            this.buttonMoveToYHome.TabIndex = 4;
            this.buttonMoveToYHome.Text = "Move to Y Home";
            this.buttonMoveToYHome.UseVisualStyleBackColor = true;
            this.buttonMoveToYHome.Click += new System.EventHandler(this.buttonMoveToYHome_Click);
            // 
            // labelXHomingStatus
            // 
            this.labelXHomingStatus.AutoSize = true;
            this.labelXHomingStatus.Location = new System.Drawing.Point(12, 149);
            this.labelXHomingStatus.Name = "labelXHomingStatus";
            this.labelXHomingStatus.Size = new System.Drawing.Size(47, 13);
            this.labelXHomingStatus.TabIndex = 5;
            this.labelXHomingStatus.Text = "Stopped";
            // 
            // labelYHomingStatus
            // 
            this.labelYHomingStatus.AutoSize = true;
            this.labelYHomingStatus.Location = new System.Drawing.Point(134, 149);
            this.labelYHomingStatus.Name = "labelYHomingStatus";
            this.labelYHomingStatus.Size = new System.Drawing.Size(47, 13);
            this.labelYHomingStatus.TabIndex = 5;
            this.labelYHomingStatus.Text = "Stopped";
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(205, 77);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 6;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // numericSpeedDegsPerSec
            // 
            this.numericSpeedDegsPerSec.DecimalPlaces = 4;
            this.numericSpeedDegsPerSec.DoubleValue = 1;
            this.numericSpeedDegsPerSec.EnableLogarithmicIncrements = true;
            this.numericSpeedDegsPerSec.IntValue = 1;
            this.numericSpeedDegsPerSec.Location = new System.Drawing.Point(59, 80);
            this.numericSpeedDegsPerSec.Name = "numericSpeedDegsPerSec";
            this.numericSpeedDegsPerSec.Size = new System.Drawing.Size(80, 20);
            this.numericSpeedDegsPerSec.TabIndex = 7;
            this.numericSpeedDegsPerSec.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // HomingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(308, 181);
            this.Controls.Add(this.numericSpeedDegsPerSec);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.labelYHomingStatus);
            this.Controls.Add(this.labelXHomingStatus);
            this.Controls.Add(this.buttonMoveToYHome);
            this.Controls.Add(this.buttonMoveToXHome);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkBoxYOnTrueMovePositive);
            this.Controls.Add(this.checkBoxXOnTrueMovePositive);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelYHomeSensor);
            this.Controls.Add(this.labelXHomeSensor);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HomingForm";
            this.Text = "Homing";
            ((System.ComponentModel.ISupportInitialize)(this.numericSpeedDegsPerSec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelXHomeSensor;
        private System.Windows.Forms.Label labelYHomeSensor;
        private System.Windows.Forms.CheckBox checkBoxXOnTrueMovePositive;
        private System.Windows.Forms.CheckBox checkBoxYOnTrueMovePositive;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonMoveToXHome;
        private System.Windows.Forms.Button buttonMoveToYHome;
        private System.Windows.Forms.Label labelXHomingStatus;
        private System.Windows.Forms.Label labelYHomingStatus;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Button buttonStop;
        private PWLib.UserControls.ucDoubleUpDown numericSpeedDegsPerSec;
    }
}
