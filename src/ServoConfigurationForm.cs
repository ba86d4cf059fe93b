/*
 * Edits one SiTech servo configuration object, held in _configData and shown in valueGrid. Opening
 * a .car file or reading the controller's ROM replaces that object, and saving a .car file or
 * sending to the controller through the main form's SiTech link writes it out. Every replacement
 * follows the same order: assign the new object, clear the grid, add the object, refresh. Each
 * action catches any exception and reports it in a message box, so a failed load or read leaves
 * the previous object and grid unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PWLib.Forms;
using PWLib;
using PWLib.UserControls;

namespace AlreTor
{
    public class ServoConfigurationForm : SingleInstanceForm
    {
        private AlreTorMainForm _mainForm;
        /// <summary>
        /// The object the grid shows; open and read replace it wholesale, and save and send use it
        /// as it is.
        /// </summary>
        private PWLib.Hardware.SiTech.SiTechConfigData _configData;

        private ucValueGrid valueGrid;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem closeToolStripMenuItem;
        private Button buttonReadFromController;
        private Button buttonSendToController;
        private IContainer components = null;

        public ServoConfigurationForm(AlreTorMainForm mainForm)
        {
            InitializeComponent();

            _mainForm = mainForm;
            _configData = new PWLib.Hardware.SiTech.SiTechConfigData();
            // Starts the grid on a freshly constructed configuration, so save and send have an
            // object before anything is loaded.
            valueGrid.Add(_configData);
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.DefaultExt = "car";
                ofd.Filter = "CAR files (*.car)|*.car|All files (*.*)|*.*";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        string[] warnings;
                        // Assigned only after FromCarFile returns, so a load that throws keeps the
                        // old object in _configData.
                        _configData = PWLib.Hardware.SiTech.SiTechConfigData.FromCarFile(ofd.FileName, out warnings);
                        valueGrid.RemoveAll();
                        valueGrid.Add(_configData);
                        valueGrid.Refresh();
                        // The warnings are joined one per line and shown only when there is at
                        // least one; an empty array shows nothing.
                        if (warnings.Length > 0)
                        {
                            string warningString = "Warnings while loading file:" + Environment.NewLine;
                            foreach (string s in warnings)
                                warningString += s + Environment.NewLine;
                            MessageBox.Show(warningString, "Warnings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error loading file: " + ex.Message + Environment.NewLine + ex.ToString());
                    }
                }
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.DefaultExt = "car";
                sfd.Filter = "CAR files (*.car)|*.car|All files (*.*)|*.*";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        _configData.SaveCarFile(sfd.FileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error saving file: " + ex.Message + Environment.NewLine + ex.ToString());
                    }
                }
            }
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonReadFromController_Click(object sender, EventArgs e)
        {
            try
            {
                // Same replace-then-rebuild order as opening a file, and likewise assigned only
                // after the read returns.
                _configData = _mainForm.SiTech.GetConfigFromRom();
                valueGrid.RemoveAll();
                valueGrid.Add(_configData);
                valueGrid.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error reading config: " + ex.Message + Environment.NewLine + ex.ToString());
            }
        }

        private void buttonSendToController_Click(object sender, EventArgs e)
        {
            try
            {
                // The two checksummed commands go out first, then the configuration, and only
                // after that is the reply read.
                _mainForm.SiTech.SendWithChecksum("XM\r");
                _mainForm.SiTech.SendWithChecksum("YM\r");
                _mainForm.SiTech.SendConfigToRom(_configData);
                // Waits for exactly three reply bytes, shown in escaped form so non-printable
                // bytes stay visible.
                byte[] bytes = _mainForm.SiTech.ReadExactly(3);
                MessageBox.Show("Response: " + StringUtil.ToPythonicEscapedString(bytes));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error sending config: " + ex.Message + Environment.NewLine + ex.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is anchored on all four sides so it grows with the form, while both buttons are
        /// anchored bottom-left and stay below it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ServoConfigurationForm));
            this.valueGrid = new ucValueGrid();
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.openToolStripMenuItem = new ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.closeToolStripMenuItem = new ToolStripMenuItem();
            this.buttonReadFromController = new Button();
            this.buttonSendToController = new Button();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // valueGrid
            // 
            this.valueGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                | AnchorStyles.Left)
                | AnchorStyles.Right)));
            this.valueGrid.Location = new Point(12, 27);
            this.valueGrid.Name = "valueGrid";
            this.valueGrid.Size = new Size(310, 399);
            this.valueGrid.TabIndex = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(334, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new Size(123, 22);
            this.openToolStripMenuItem.Text = "&Open...";
            this.openToolStripMenuItem.Click += new EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new Size(123, 22);
            this.saveAsToolStripMenuItem.Text = "&Save As...";
            this.saveAsToolStripMenuItem.Click += new EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(120, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new Size(123, 22);
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.Click += new EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // buttonReadFromController
            // 
            this.buttonReadFromController.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonReadFromController.Location = new Point(12, 432);
            this.buttonReadFromController.Name = "buttonReadFromController";
            this.buttonReadFromController.Size = new Size(133, 23);
            this.buttonReadFromController.TabIndex = 2;
            this.buttonReadFromController.Text = "Read from controller";
            this.buttonReadFromController.UseVisualStyleBackColor = true;
            this.buttonReadFromController.Click += new EventHandler(this.buttonReadFromController_Click);
            // 
            // buttonSendToController
            // 
            this.buttonSendToController.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonSendToController.Location = new Point(151, 432);
            this.buttonSendToController.Name = "buttonSendToController";
            this.buttonSendToController.Size = new Size(133, 23);
            this.buttonSendToController.TabIndex = 2;
            this.buttonSendToController.Text = "Send to controller";
            this.buttonSendToController.UseVisualStyleBackColor = true;
            this.buttonSendToController.Click += new EventHandler(this.buttonSendToController_Click);
            // 
            // ServoConfigurationForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(334, 462);
            this.Controls.Add(this.buttonSendToController);
            this.Controls.Add(this.buttonReadFromController);
            this.Controls.Add(this.valueGrid);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ServoConfigurationForm";
            this.Text = "Servo Configuration";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
