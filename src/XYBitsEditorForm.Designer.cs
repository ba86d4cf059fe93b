namespace AlreTor
{
    partial class XYBitsEditorForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PWLib.UserControls.ucGroupPanel ucGroupPanel1;
        private System.Windows.Forms.CheckBox checkBoxInvertMotorEncoderX;
        private System.Windows.Forms.CheckBox checkBoxInvertMotorDirectionX;
        private System.Windows.Forms.CheckBox checkBoxInvertScopeEncoderX;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ucGroupPanel1 = new PWLib.UserControls.ucGroupPanel();
            this.checkBoxInvertMotorEncoderX = new System.Windows.Forms.CheckBox();
            this.checkBoxInvertScopeEncoderX = new System.Windows.Forms.CheckBox();
            this.checkBoxInvertMotorDirectionX = new System.Windows.Forms.CheckBox();
            this.ucGroupPanel2 = new PWLib.UserControls.ucGroupPanel();
            this.checkBoxInvertMotorEncoderY = new System.Windows.Forms.CheckBox();
            this.checkBoxInvertScopeEncoderY = new System.Windows.Forms.CheckBox();
            this.checkBoxInvertMotorDirectionY = new System.Windows.Forms.CheckBox();
            this.buttonGetCurrentSettings = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.ucGroupPanel1.SuspendLayout();
            this.ucGroupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucGroupPanel1
            // 
            this.ucGroupPanel1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel1.CaptionText = "Alt | Dec | X";
            this.ucGroupPanel1.Controls.Add(this.checkBoxInvertMotorEncoderX);
            this.ucGroupPanel1.Controls.Add(this.checkBoxInvertScopeEncoderX);
            this.ucGroupPanel1.Controls.Add(this.checkBoxInvertMotorDirectionX);
            this.ucGroupPanel1.Location = new System.Drawing.Point(12, 12);
            this.ucGroupPanel1.Name = "ucGroupPanel1";
            this.ucGroupPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel1.Size = new System.Drawing.Size(188, 109);
            this.ucGroupPanel1.TabIndex = 0;
            // 
            // checkBoxInvertMotorEncoderX
            // 
            this.checkBoxInvertMotorEncoderX.AutoSize = true;
            this.checkBoxInvertMotorEncoderX.Location = new System.Drawing.Point(6, 31);
            this.checkBoxInvertMotorEncoderX.Name = "checkBoxInvertMotorEncoderX";
            this.checkBoxInvertMotorEncoderX.Size = new System.Drawing.Size(171, 17);
            this.checkBoxInvertMotorEncoderX.TabIndex = 0;
            this.checkBoxInvertMotorEncoderX.Text = "Invert Motor Encoder Direction";
            this.checkBoxInvertMotorEncoderX.UseVisualStyleBackColor = true;
            // 
            // checkBoxInvertScopeEncoderX
            //
            this.checkBoxInvertScopeEncoderX.AutoSize = true;
            this.checkBoxInvertScopeEncoderX.Location = new System.Drawing.Point(6, 77);
            this.checkBoxInvertScopeEncoderX.Name = "checkBoxInvertScopeEncoderX";
            this.checkBoxInvertScopeEncoderX.Size = new System.Drawing.Size(175, 17);
            this.checkBoxInvertScopeEncoderX.TabIndex = 0;
            this.checkBoxInvertScopeEncoderX.Text = "Invert Scope Encoder Direction";
            this.checkBoxInvertScopeEncoderX.UseVisualStyleBackColor = true;
            // 
            // checkBoxInvertMotorDirectionX
            // 
            this.checkBoxInvertMotorDirectionX.AutoSize = true;
            this.checkBoxInvertMotorDirectionX.Location = new System.Drawing.Point(6, 54);
            this.checkBoxInvertMotorDirectionX.Name = "checkBoxInvertMotorDirectionX";
            this.checkBoxInvertMotorDirectionX.Size = new System.Drawing.Size(128, 17);
            this.checkBoxInvertMotorDirectionX.TabIndex = 0;
            this.checkBoxInvertMotorDirectionX.Text = "Invert Motor Direction";
            this.checkBoxInvertMotorDirectionX.UseVisualStyleBackColor = true;
            // 
            // ucGroupPanel2
            // 
            this.ucGroupPanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel2.CaptionText = "Azm | RA | Y";
            this.ucGroupPanel2.Controls.Add(this.checkBoxInvertMotorEncoderY);
            this.ucGroupPanel2.Controls.Add(this.checkBoxInvertScopeEncoderY);
            this.ucGroupPanel2.Controls.Add(this.checkBoxInvertMotorDirectionY);
            this.ucGroupPanel2.Location = new System.Drawing.Point(206, 12);
            this.ucGroupPanel2.Name = "ucGroupPanel2";
            this.ucGroupPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel2.Size = new System.Drawing.Size(188, 109);
            this.ucGroupPanel2.TabIndex = 0;
            //
            // checkBoxInvertMotorEncoderY
            //
            this.checkBoxInvertMotorEncoderY.AutoSize = true;
            this.checkBoxInvertMotorEncoderY.Location = new System.Drawing.Point(6, 31);
            this.checkBoxInvertMotorEncoderY.Name = "checkBoxInvertMotorEncoderY";
            this.checkBoxInvertMotorEncoderY.Size = new System.Drawing.Size(171, 17);
            this.checkBoxInvertMotorEncoderY.TabIndex = 0;
            this.checkBoxInvertMotorEncoderY.Text = "Invert Motor Encoder Direction";
            this.checkBoxInvertMotorEncoderY.UseVisualStyleBackColor = true;
            //
            // checkBoxInvertScopeEncoderY
            //
            this.checkBoxInvertScopeEncoderY.AutoSize = true;
            this.checkBoxInvertScopeEncoderY.Location = new System.Drawing.Point(6, 77);
            this.checkBoxInvertScopeEncoderY.Name = "checkBoxInvertScopeEncoderY";
            this.checkBoxInvertScopeEncoderY.Size = new System.Drawing.Size(175, 17);
            this.checkBoxInvertScopeEncoderY.TabIndex = 0;
            this.checkBoxInvertScopeEncoderY.Text = "Invert Scope Encoder Direction";
            this.checkBoxInvertScopeEncoderY.UseVisualStyleBackColor = true;
            //
            // checkBoxInvertMotorDirectionY
            //
            this.checkBoxInvertMotorDirectionY.AutoSize = true;
            this.checkBoxInvertMotorDirectionY.Location = new System.Drawing.Point(6, 54);
            this.checkBoxInvertMotorDirectionY.Name = "checkBoxInvertMotorDirectionY";
            this.checkBoxInvertMotorDirectionY.Size = new System.Drawing.Size(128, 17);
            this.checkBoxInvertMotorDirectionY.TabIndex = 0;
            this.checkBoxInvertMotorDirectionY.Text = "Invert Motor Direction";
            this.checkBoxInvertMotorDirectionY.UseVisualStyleBackColor = true;
            // 
            // buttonGetCurrentSettings
            // 
            this.buttonGetCurrentSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGetCurrentSettings.Location = new System.Drawing.Point(198, 154);
            this.buttonGetCurrentSettings.Name = "buttonGetCurrentSettings";
            this.buttonGetCurrentSettings.Size = new System.Drawing.Size(114, 23);
            this.buttonGetCurrentSettings.TabIndex = 1;
            this.buttonGetCurrentSettings.Text = "Get Current Values";
            this.buttonGetCurrentSettings.UseVisualStyleBackColor = true;
            this.buttonGetCurrentSettings.Click += new System.EventHandler(this.buttonGetCurrentSettings_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Location = new System.Drawing.Point(318, 154);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(76, 23);
            this.buttonApply.TabIndex = 1;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 124);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Note: New values are not saved permanently";
            // 
            // XYBitsEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 189);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonGetCurrentSettings);
            this.Controls.Add(this.ucGroupPanel2);
            this.Controls.Add(this.ucGroupPanel1);
            this.Name = "XYBitsEditorForm";
            this.Text = "XBits / YBits Editor";
            this.ucGroupPanel1.ResumeLayout(false);
            this.ucGroupPanel1.PerformLayout();
            this.ucGroupPanel2.ResumeLayout(false);
            this.ucGroupPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PWLib.UserControls.ucGroupPanel ucGroupPanel2;
        private System.Windows.Forms.CheckBox checkBoxInvertMotorEncoderY;
        private System.Windows.Forms.CheckBox checkBoxInvertScopeEncoderY;
        private System.Windows.Forms.CheckBox checkBoxInvertMotorDirectionY;
        private System.Windows.Forms.Button buttonGetCurrentSettings;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Label label1;
    }
}
