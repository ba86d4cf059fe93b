namespace AlreTor
{
    partial class QueryValuesForm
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
            this.textBoxStatusValues = new System.Windows.Forms.TextBox();
            this.buttonGetValues = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxStatusValues
            // 
            this.textBoxStatusValues.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxStatusValues.Location = new System.Drawing.Point(12, 40);
            this.textBoxStatusValues.Multiline = true;
            this.textBoxStatusValues.Name = "textBoxStatusValues";
            this.textBoxStatusValues.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxStatusValues.Size = new System.Drawing.Size(597, 400);
            this.textBoxStatusValues.TabIndex = 0;
            // 
            // buttonGetValues
            // 
            this.buttonGetValues.Location = new System.Drawing.Point(12, 11);
            this.buttonGetValues.Name = "buttonGetValues";
            this.buttonGetValues.Size = new System.Drawing.Size(75, 23);
            this.buttonGetValues.TabIndex = 1;
            this.buttonGetValues.Text = "&Get";
            this.buttonGetValues.UseVisualStyleBackColor = true;
            this.buttonGetValues.Click += new System.EventHandler(this.buttonGetValues_Click);
            // 
            // QueryValuesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 452);
            this.Controls.Add(this.buttonGetValues);
            this.Controls.Add(this.textBoxStatusValues);
            this.Name = "QueryValuesForm";
            this.Text = "Query Values";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBoxStatusValues;
        private System.Windows.Forms.Button buttonGetValues;
    }
}
