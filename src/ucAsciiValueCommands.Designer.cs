namespace AlreTor
{
	partial class ucAsciiValueCommands
	{
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.checkBoxAsciiCommandAutoGet = new System.Windows.Forms.CheckBox();
			this.comboBoxAsciiCommands = new System.Windows.Forms.ComboBox();
			this.buttonAsciiCommandGet = new System.Windows.Forms.Button();
			this.textBoxAsciiCommandResponse = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// checkBoxAsciiCommandAutoGet
			// 
			this.checkBoxAsciiCommandAutoGet.AutoSize = true;
			this.checkBoxAsciiCommandAutoGet.Location = new System.Drawing.Point(302, 5);
			this.checkBoxAsciiCommandAutoGet.Name = "checkBoxAsciiCommandAutoGet";
			this.checkBoxAsciiCommandAutoGet.Size = new System.Drawing.Size(48, 17);
			this.checkBoxAsciiCommandAutoGet.TabIndex = 22;
			this.checkBoxAsciiCommandAutoGet.Text = "Auto";
			this.checkBoxAsciiCommandAutoGet.UseVisualStyleBackColor = true;
			// 
			// comboBoxAsciiCommands
			// 
			this.comboBoxAsciiCommands.DropDownWidth = 250;
			this.comboBoxAsciiCommands.FormattingEnabled = true;
			this.comboBoxAsciiCommands.Items.AddRange(new object[] {
			"X - Alt/Dec Motor Position",
			"XS - Alt/Dec Target Motor Velocity",
			"XR - Alt/Dec Motor Ramping Rate",
			"XP - Alt/Dec Proportional Coefficient",
			"XI - Alt/Dec Integral Coefficient",
			"XL - Alt/Dec Integral Limit",
			"XD - Alt/Dec Derivative Coefficient",
			"XE - Alt/Dec Motor Position Error",
			"XEL - Alt/Dec Max Motor Position Error",
			"XO - Alt/Dec PWM Output",
			"XC - Alt/Dec Motor Amps x 100",
			"----------",
			"Y - Azm/RA Motor Position",
			"YS - Azm/RA Target Motor Velocity",
			"YR - Azm/RA Motor Ramping Rate",
			"YP - Azm/RA Proportional Coefficient",
			"YI - Azm/RA Integral Coefficient",
			"YL - Azm/RA Integral Limit",
			"YD - Azm/RA Derivative Coefficient",
			"YE - Azm/RA Motor Position Error",
			"YEL - Azm/RA Max Motor Position Error",
			"YO - Azm/RA PWM Output",
			"YC - Azm/RA Motor Amps x 100",
			"----------",
			"XXT - X Scope Encoder Ticks per Rev",
			"XXZ - Y Scope Encoder Ticks per Rev",
			"XXU - X Motor Encoder Ticks per Rev",
			"XXV - Y Motor Encoder Ticks per Rev",
			"XXA - X Slew Rate",
			"XXB - Y Slew Rate",
			"XXC - X Pan Rate",
			"XXD - Y Pan Rate",
			"XXH - X Guide Rate",
			"XXI - Y Guide Rate",
			"----------",
			"XH - CPU Temperature (F)",
			"XV - Firmware version",
			"XJ - Power supply volts x 10",
			"XY - CPU Clock (milliseconds)",
			"YV - Serial number"});
			this.comboBoxAsciiCommands.Location = new System.Drawing.Point(0, 3);
			this.comboBoxAsciiCommands.Name = "comboBoxAsciiCommands";
			this.comboBoxAsciiCommands.Size = new System.Drawing.Size(187, 21);
			this.comboBoxAsciiCommands.TabIndex = 21;
			this.comboBoxAsciiCommands.SelectionChangeCommitted += new System.EventHandler(this.ComboBoxAsciiCommands_SelectionChangeCommitted);
			this.comboBoxAsciiCommands.Leave += new System.EventHandler(this.ComboBoxAsciiCommands_Leave);
			// 
			// buttonAsciiCommandGet
			// 
			this.buttonAsciiCommandGet.Location = new System.Drawing.Point(253, 1);
			this.buttonAsciiCommandGet.Name = "buttonAsciiCommandGet";
			this.buttonAsciiCommandGet.Size = new System.Drawing.Size(46, 23);
			this.buttonAsciiCommandGet.TabIndex = 19;
			this.buttonAsciiCommandGet.Text = "Get";
			this.buttonAsciiCommandGet.UseVisualStyleBackColor = true;
			this.buttonAsciiCommandGet.Click += new System.EventHandler(this.ButtonAsciiCommandGet_Click);
			// 
			// textBoxAsciiCommandResponse
			// 
			this.textBoxAsciiCommandResponse.Location = new System.Drawing.Point(193, 3);
			this.textBoxAsciiCommandResponse.Name = "textBoxAsciiCommandResponse";
			this.textBoxAsciiCommandResponse.ReadOnly = true;
			this.textBoxAsciiCommandResponse.Size = new System.Drawing.Size(54, 20);
			this.textBoxAsciiCommandResponse.TabIndex = 18;
			// 
			// ucAsciiValueCommands
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.checkBoxAsciiCommandAutoGet);
			this.Controls.Add(this.buttonAsciiCommandGet);
			this.Controls.Add(this.comboBoxAsciiCommands);
			this.Controls.Add(this.textBoxAsciiCommandResponse);
			this.Name = "ucAsciiValueCommands";
			this.Size = new System.Drawing.Size(353, 27);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.TextBox textBoxAsciiCommandResponse;
		private System.Windows.Forms.Button buttonAsciiCommandGet;
		private System.Windows.Forms.ComboBox comboBoxAsciiCommands;
		private System.Windows.Forms.CheckBox checkBoxAsciiCommandAutoGet;
	}
}
