namespace AlreTor
{
	partial class VelocityGraphForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VelocityGraphForm));
			this.graphXVelocity = new ZedGraph.ZedGraphControl();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.graphYVelocity = new ZedGraph.ZedGraphControl();
			this.checkBoxPause = new System.Windows.Forms.CheckBox();
			this.buttonClear = new System.Windows.Forms.Button();
			this.labelVelocity = new System.Windows.Forms.Label();
			this.comboBoxUnits = new System.Windows.Forms.ComboBox();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// graphXVelocity
			// 
			this.graphXVelocity.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.graphXVelocity.Location = new System.Drawing.Point(3, 3);
			this.graphXVelocity.Name = "graphXVelocity";
			this.graphXVelocity.ScrollGrace = 0D;
			this.graphXVelocity.ScrollMaxX = 0D;
			this.graphXVelocity.ScrollMaxY = 0D;
			this.graphXVelocity.ScrollMaxY2 = 0D;
			this.graphXVelocity.ScrollMinX = 0D;
			this.graphXVelocity.ScrollMinY = 0D;
			this.graphXVelocity.ScrollMinY2 = 0D;
			this.graphXVelocity.Size = new System.Drawing.Size(715, 249);
			this.graphXVelocity.TabIndex = 1;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.graphXVelocity, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.graphYVelocity, 0, 1);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 40);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(721, 511);
			this.tableLayoutPanel1.TabIndex = 2;
			// 
			// graphYVelocity
			// 
			this.graphYVelocity.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.graphYVelocity.Location = new System.Drawing.Point(3, 258);
			this.graphYVelocity.Name = "graphYVelocity";
			this.graphYVelocity.ScrollGrace = 0D;
			this.graphYVelocity.ScrollMaxX = 0D;
			this.graphYVelocity.ScrollMaxY = 0D;
			this.graphYVelocity.ScrollMaxY2 = 0D;
			this.graphYVelocity.ScrollMinX = 0D;
			this.graphYVelocity.ScrollMinY = 0D;
			this.graphYVelocity.ScrollMinY2 = 0D;
			this.graphYVelocity.Size = new System.Drawing.Size(715, 250);
			this.graphYVelocity.TabIndex = 1;
			// 
			// checkBoxPause
			// 
			this.checkBoxPause.AutoSize = true;
			this.checkBoxPause.Location = new System.Drawing.Point(15, 12);
			this.checkBoxPause.Name = "checkBoxPause";
			this.checkBoxPause.Size = new System.Drawing.Size(56, 17);
			this.checkBoxPause.TabIndex = 3;
			this.checkBoxPause.Text = "&Pause";
			this.checkBoxPause.UseVisualStyleBackColor = true;
			// 
			// buttonClear
			// 
			this.buttonClear.Location = new System.Drawing.Point(77, 8);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Size = new System.Drawing.Size(75, 23);
			this.buttonClear.TabIndex = 4;
			this.buttonClear.Text = "&Clear";
			this.buttonClear.UseVisualStyleBackColor = true;
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// labelVelocity
			// 
			this.labelVelocity.AutoSize = true;
			this.labelVelocity.Location = new System.Drawing.Point(301, 13);
			this.labelVelocity.Name = "labelVelocity";
			this.labelVelocity.Size = new System.Drawing.Size(70, 13);
			this.labelVelocity.TabIndex = 5;
			this.labelVelocity.Text = "VelocityLabel";
			// 
			// comboBoxUnits
			// 
			this.comboBoxUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxUnits.FormattingEnabled = true;
			this.comboBoxUnits.Location = new System.Drawing.Point(158, 9);
			this.comboBoxUnits.Name = "comboBoxUnits";
			this.comboBoxUnits.Size = new System.Drawing.Size(116, 21);
			this.comboBoxUnits.TabIndex = 17;
			this.comboBoxUnits.SelectedIndexChanged += new System.EventHandler(this.comboBoxUnits_SelectedIndexChanged);
			// 
			// VelocityGraphForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(745, 563);
			this.Controls.Add(this.comboBoxUnits);
			this.Controls.Add(this.labelVelocity);
			this.Controls.Add(this.buttonClear);
			this.Controls.Add(this.checkBoxPause);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "VelocityGraphForm";
			this.Text = "Velocity Graph";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private ZedGraph.ZedGraphControl graphXVelocity;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private ZedGraph.ZedGraphControl graphYVelocity;
		private System.Windows.Forms.CheckBox checkBoxPause;
		private System.Windows.Forms.Button buttonClear;
		private System.Windows.Forms.Label labelVelocity;
		private System.Windows.Forms.ComboBox comboBoxUnits;
	}
}
