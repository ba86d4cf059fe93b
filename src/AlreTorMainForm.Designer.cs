namespace AlreTor
{
    partial class AlreTorMainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.controllerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.queryValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pidParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xYBitsEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.homingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.directionalMoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.velocityGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.motorEncoderGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.servoConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skyViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yxrExerciserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxAutoRefresh = new System.Windows.Forms.CheckBox();
            this.buttonStop = new System.Windows.Forms.Button();
            this.labelConnection = new System.Windows.Forms.Label();
            this.ucAsciiValueCommands1 = new AlreTor.ucAsciiValueCommands();
            this.ucAsciiValueCommands2 = new AlreTor.ucAsciiValueCommands();
            this.ucAsciiValueCommands3 = new AlreTor.ucAsciiValueCommands();
            this.ucAsciiValueCommands4 = new AlreTor.ucAsciiValueCommands();
            this.ucAsciiValueCommands5 = new AlreTor.ucAsciiValueCommands();
            this.ucAsciiValueCommands6 = new AlreTor.ucAsciiValueCommands();
            this.timerPoll = new System.Windows.Forms.Timer(this.components);
            this.timerStopMove = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.controllerToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(384, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // controllerToolStripMenuItem
            // 
            this.controllerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem,
            this.disconnectToolStripMenuItem});
            this.controllerToolStripMenuItem.Name = "controllerToolStripMenuItem";
            this.controllerToolStripMenuItem.Text = "C&ontroller";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.queryValuesToolStripMenuItem,
            this.pidParametersToolStripMenuItem,
            this.xYBitsEditorToolStripMenuItem,
            this.homingToolStripMenuItem,
            this.directionalMoveToolStripMenuItem,
            this.velocityGraphToolStripMenuItem,
            this.motorEncoderGraphToolStripMenuItem,
            this.customGraphToolStripMenuItem,
            this.servoConfigurationToolStripMenuItem,
            this.skyViewerToolStripMenuItem,
            this.yxrExerciserToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Text = "&Connect";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            // 
            // disconnectToolStripMenuItem
            // 
            this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
            this.disconnectToolStripMenuItem.Text = "&Disconnect";
            this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.disconnectToolStripMenuItem_Click);
            // 
            // queryValuesToolStripMenuItem
            // 
            this.queryValuesToolStripMenuItem.Name = "queryValuesToolStripMenuItem";
            this.queryValuesToolStripMenuItem.Text = "Query Values";
            this.queryValuesToolStripMenuItem.Click += new System.EventHandler(this.queryValuesToolStripMenuItem_Click);
            // 
            // pidParametersToolStripMenuItem
            // 
            this.pidParametersToolStripMenuItem.Name = "pidParametersToolStripMenuItem";
            this.pidParametersToolStripMenuItem.Text = "PID Parameters";
            this.pidParametersToolStripMenuItem.Click += new System.EventHandler(this.pidParametersToolStripMenuItem_Click);
            // 
            // xYBitsEditorToolStripMenuItem
            // 
            this.xYBitsEditorToolStripMenuItem.Name = "xYBitsEditorToolStripMenuItem";
            this.xYBitsEditorToolStripMenuItem.Text = "XBits / YBits Editor";
            this.xYBitsEditorToolStripMenuItem.Click += new System.EventHandler(this.xYBitsEditorToolStripMenuItem_Click);
            // 
            // homingToolStripMenuItem
            // 
            this.homingToolStripMenuItem.Name = "homingToolStripMenuItem";
            this.homingToolStripMenuItem.Text = "Homing";
            this.homingToolStripMenuItem.Click += new System.EventHandler(this.homingToolStripMenuItem_Click);
            // 
            // directionalMoveToolStripMenuItem
            // 
            this.directionalMoveToolStripMenuItem.Name = "directionalMoveToolStripMenuItem";
            this.directionalMoveToolStripMenuItem.Text = "Move";
            this.directionalMoveToolStripMenuItem.Click += new System.EventHandler(this.directionalMoveToolStripMenuItem_Click);
            // 
            // velocityGraphToolStripMenuItem
            // 
            this.velocityGraphToolStripMenuItem.Name = "velocityGraphToolStripMenuItem";
            this.velocityGraphToolStripMenuItem.Text = "Velocity Graph";
            this.velocityGraphToolStripMenuItem.Click += new System.EventHandler(this.velocityGraphToolStripMenuItem_Click);
            // 
            // motorEncoderGraphToolStripMenuItem
            // 
            this.motorEncoderGraphToolStripMenuItem.Name = "motorEncoderGraphToolStripMenuItem";
            this.motorEncoderGraphToolStripMenuItem.Text = "Motor/Encoder Graphs";
            this.motorEncoderGraphToolStripMenuItem.Click += new System.EventHandler(this.motorEncoderGraphToolStripMenuItem_Click);
            // 
            // customGraphToolStripMenuItem
            // 
            this.customGraphToolStripMenuItem.Name = "customGraphToolStripMenuItem";
            this.customGraphToolStripMenuItem.Text = "Custom Graph";
            this.customGraphToolStripMenuItem.Click += new System.EventHandler(this.customGraphToolStripMenuItem_Click);
            // 
            // servoConfigurationToolStripMenuItem
            // 
            this.servoConfigurationToolStripMenuItem.Name = "servoConfigurationToolStripMenuItem";
            this.servoConfigurationToolStripMenuItem.Text = "Servo Configuration";
            this.servoConfigurationToolStripMenuItem.Click += new System.EventHandler(this.servoConfigurationToolStripMenuItem_Click);
            // 
            // skyViewerToolStripMenuItem
            // 
            this.skyViewerToolStripMenuItem.Name = "skyViewerToolStripMenuItem";
            this.skyViewerToolStripMenuItem.Text = "Sky Viewer";
            this.skyViewerToolStripMenuItem.Click += new System.EventHandler(this.skyViewerToolStripMenuItem_Click);
            // 
            // yxrExerciserToolStripMenuItem
            // 
            this.yxrExerciserToolStripMenuItem.Name = "yxrExerciserToolStripMenuItem";
            this.yxrExerciserToolStripMenuItem.Text = "YXR Exerciser";
            this.yxrExerciserToolStripMenuItem.Click += new System.EventHandler(this.yxrExerciserToolStripMenuItem_Click);
            // 
            // checkBoxAutoRefresh
            // 
            this.checkBoxAutoRefresh.AutoSize = true;
            this.checkBoxAutoRefresh.Checked = true;
            this.checkBoxAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutoRefresh.Location = new System.Drawing.Point(12, 34);
            this.checkBoxAutoRefresh.Name = "checkBoxAutoRefresh";
            this.checkBoxAutoRefresh.Size = new System.Drawing.Size(85, 17);
            this.checkBoxAutoRefresh.TabIndex = 1;
            this.checkBoxAutoRefresh.Text = "Auto refresh";
            this.checkBoxAutoRefresh.UseVisualStyleBackColor = true;
            // 
            // buttonStop
            // 
            this.buttonStop.BackColor = System.Drawing.Color.Salmon;
            this.buttonStop.Location = new System.Drawing.Point(297, 30);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 2;
            this.buttonStop.Text = "STOP";
            this.buttonStop.UseVisualStyleBackColor = false;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // labelConnection
            // 
            this.labelConnection.AutoSize = true;
            this.labelConnection.Location = new System.Drawing.Point(120, 35);
            this.labelConnection.Name = "labelConnection";
            this.labelConnection.Size = new System.Drawing.Size(73, 13);
            this.labelConnection.TabIndex = 3;
            this.labelConnection.Text = "Disconnected";
            // 
            // ucAsciiValueCommands1
            // 
            this.ucAsciiValueCommands1.Location = new System.Drawing.Point(12, 60);
            this.ucAsciiValueCommands1.Name = "ucAsciiValueCommands1";
            this.ucAsciiValueCommands1.Size = new System.Drawing.Size(353, 27);
            this.ucAsciiValueCommands1.TabIndex = 4;
            this.ucAsciiValueCommands1.GetButtonClicked += new System.EventHandler(this.ucAsciiValueCommands_GetButtonClicked);
            // 
            // ucAsciiValueCommands2
            // 
            this.ucAsciiValueCommands2.Location = new System.Drawing.Point(12, 90);
            this.ucAsciiValueCommands2.Name = "ucAsciiValueCommands2";
            this.ucAsciiValueCommands2.Size = new System.Drawing.Size(353, 27);
            this.ucAsciiValueCommands2.TabIndex = 5;
            this.ucAsciiValueCommands2.GetButtonClicked += new System.EventHandler(this.ucAsciiValueCommands_GetButtonClicked);
            // 
            // ucAsciiValueCommands3
            // 
            this.ucAsciiValueCommands3.Location = new System.Drawing.Point(12, 120);
            this.ucAsciiValueCommands3.Name = "ucAsciiValueCommands3";
            this.ucAsciiValueCommands3.Size = new System.Drawing.Size(353, 27);
            this.ucAsciiValueCommands3.TabIndex = 6;
            this.ucAsciiValueCommands3.GetButtonClicked += new System.EventHandler(this.ucAsciiValueCommands_GetButtonClicked);
            // 
            // ucAsciiValueCommands4
            // 
            this.ucAsciiValueCommands4.Location = new System.Drawing.Point(12, 150);
            this.ucAsciiValueCommands4.Name = "ucAsciiValueCommands4";
            this.ucAsciiValueCommands4.Size = new System.Drawing.Size(353, 27);
            this.ucAsciiValueCommands4.TabIndex = 7;
            this.ucAsciiValueCommands4.GetButtonClicked += new System.EventHandler(this.ucAsciiValueCommands_GetButtonClicked);
            // 
            // ucAsciiValueCommands5
            // 
            this.ucAsciiValueCommands5.Location = new System.Drawing.Point(12, 180);
            this.ucAsciiValueCommands5.Name = "ucAsciiValueCommands5";
            this.ucAsciiValueCommands5.Size = new System.Drawing.Size(353, 27);
            this.ucAsciiValueCommands5.TabIndex = 8;
            this.ucAsciiValueCommands5.GetButtonClicked += new System.EventHandler(this.ucAsciiValueCommands_GetButtonClicked);
            // 
            // ucAsciiValueCommands6
            // 
            this.ucAsciiValueCommands6.Location = new System.Drawing.Point(12, 210);
            this.ucAsciiValueCommands6.Name = "ucAsciiValueCommands6";
            this.ucAsciiValueCommands6.Size = new System.Drawing.Size(353, 27);
            this.ucAsciiValueCommands6.TabIndex = 9;
            this.ucAsciiValueCommands6.GetButtonClicked += new System.EventHandler(this.ucAsciiValueCommands_GetButtonClicked);
            // 
            // timerPoll
            // 
            this.timerPoll.Enabled = true;
            this.timerPoll.Interval = 250;
            this.timerPoll.Tick += new System.EventHandler(this.timerPoll_Tick);
            // 
            // timerStopMove
            // 
            this.timerStopMove.Tick += new System.EventHandler(this.timerStopMove_Tick);
            // 
            // AlreTorMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 250);
            this.Controls.Add(this.ucAsciiValueCommands6);
            this.Controls.Add(this.ucAsciiValueCommands5);
            this.Controls.Add(this.ucAsciiValueCommands4);
            this.Controls.Add(this.ucAsciiValueCommands3);
            this.Controls.Add(this.ucAsciiValueCommands2);
            this.Controls.Add(this.ucAsciiValueCommands1);
            this.Controls.Add(this.labelConnection);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.checkBoxAutoRefresh);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "AlreTorMainForm";
            this.Text = "AlreTor";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem controllerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem queryValuesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pidParametersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xYBitsEditorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem homingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem directionalMoveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem velocityGraphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem motorEncoderGraphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customGraphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem servoConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skyViewerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yxrExerciserToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBoxAutoRefresh;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Label labelConnection;
        private AlreTor.ucAsciiValueCommands ucAsciiValueCommands1;
        private AlreTor.ucAsciiValueCommands ucAsciiValueCommands2;
        private AlreTor.ucAsciiValueCommands ucAsciiValueCommands3;
        private AlreTor.ucAsciiValueCommands ucAsciiValueCommands4;
        private AlreTor.ucAsciiValueCommands ucAsciiValueCommands5;
        private AlreTor.ucAsciiValueCommands ucAsciiValueCommands6;
        private System.Windows.Forms.Timer timerPoll;
        private System.Windows.Forms.Timer timerStopMove;
    }
}
