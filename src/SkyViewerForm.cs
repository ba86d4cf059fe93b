/*
 * Draws the sky for the latitude and longitude typed into the two numeric boxes and marks where
 * the telescope points, using the mount type chosen in the combo box. Every 200 ms the timer adds
 * PrimaryAxisOffset and SecondaryAxisOffset to the axis positions and converts the sums to HA/Dec
 * for the marker. Sync to cursor sets those offsets so the marker lands on the viewer's cursor.
 * Slew to cursor turns the cursor into axis positions, removes the offsets, scales them to motor
 * counts and sends a YXR packet through the main form's SiTech link.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PWLib;
using PWLib.Astro;
using PWLib.Maths;
using PWLib.UserControls;
using PWLibForms.Controls;

namespace AlreTor
{
    public class SkyViewerForm : PWLib.Forms.SingleInstanceForm
    {
        private AlreTorMainForm _mainForm;

        private ucSkyViewer ucSkyViewer;
        private ucDoubleUpDown numericLatitudeDegs;
        private Label label1;
        private ucDoubleUpDown numericLongitudeDegs;
        private Label label2;
        private Button buttonSyncToCursor;
        private Timer timerRefresh;
        private Button buttonSlewToCursor;
        private Button buttonStop;
        private ComboBox comboBoxMountType;
        private IContainer components = null;

        public SkyViewerForm(AlreTorMainForm mainForm)
            : base()
        {
            InitializeComponent();

            _mainForm = mainForm;
            // The designer sets the box values before attaching ValueChanged, so this call is what
            // first puts their defaults into the viewer.
            UpdateLatitudeLongitude();
            PopulateMountTypeComboBox();
            // Must come after the combo box is filled; MountType unboxes SelectedItem, which the
            // first timer tick reads.
            comboBoxMountType.SelectedIndex = 0;
        }

        private void PopulateMountTypeComboBox()
        {
            comboBoxMountType.Items.Add(MountType.NorthAltAz);
            comboBoxMountType.Items.Add(MountType.Equatorial);
            comboBoxMountType.Items.Add(MountType.SouthAltAz);
        }

        public MountType MountType { get { return (MountType)comboBoxMountType.SelectedItem; } }

        /// <summary>
        /// Written from outside the form; this form reads them in the timer tick and in sync.
        /// </summary>
        public Angle PrimaryAxisPosition { get; set; }
        public Angle SecondaryAxisPosition { get; set; }

        private Angle PrimaryAxisOffset { get; set; }
        private Angle SecondaryAxisOffset { get; set; }

        private void UpdateLatitudeLongitude()
        {
            ucSkyViewer.ObserverLocation.Latitude = Angle.FromDegs(numericLatitudeDegs.DoubleValue);
            ucSkyViewer.ObserverLocation.Longitude = Angle.FromDegs(numericLongitudeDegs.DoubleValue);
            ucSkyViewer.Invalidate();
        }

        private void numericLatitudeDegs_ValueChanged(object sender, EventArgs e)
        {
            UpdateLatitudeLongitude();
        }

        private void numericLongitudeDegs_ValueChanged(object sender, EventArgs e)
        {
            UpdateLatitudeLongitude();
        }

        /// <summary>
        /// Sets the offsets so that the telescope shows on the cursor, with no motion.
        /// </summary>
        private void buttonSyncToCursor_Click(object sender, EventArgs e)
        {
            // With no cursor picked in the viewer there is nothing to sync or slew to.
            if (ucSkyViewer.CursorPosition == null)
                return;
            Angle cursorPrimaryAxis, cursorSecondaryAxis;
            GetCursorAxisPositions(out cursorPrimaryAxis, out cursorSecondaryAxis);
            // For example, a cursor primary axis of 40° with a reported position of 35° gives an
            // offset of 5°, so the next tick draws 35° + 5° = 40°, on the cursor.
            PrimaryAxisOffset = cursorPrimaryAxis - PrimaryAxisPosition;
            SecondaryAxisOffset = cursorSecondaryAxis - SecondaryAxisPosition;
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            MountCoords mountCoords = new MountCoords();
            mountCoords.MountType = MountType;
            mountCoords.Latitude = ucSkyViewer.ObserverLocation.Latitude;
            // Only a negative latitude counts as southern; the equator is treated as northern.
            mountCoords.IsSouthernHemisphere = ucSkyViewer.ObserverLocation.Latitude < Angle.Zero;

            ucSkyViewer.TelescopeHaDec = mountCoords.ToHaDec(PrimaryAxisPosition + PrimaryAxisOffset, SecondaryAxisPosition + SecondaryAxisOffset);
            ucSkyViewer.Invalidate();
        }


        private void buttonSlewToCursor_Click(object sender, EventArgs e)
        {
            if (ucSkyViewer.CursorPosition == null)
                return;
            if (MessageBox.Show("Warning - not fully tested! Proceed?", "Warning!", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            Angle cursorPrimaryAxis, cursorSecondaryAxis;
            GetCursorAxisPositions(out cursorPrimaryAxis, out cursorSecondaryAxis);

            PWLib.SiTech.SiTechYxrPacket p = new PWLib.SiTech.SiTechYxrPacket();
            // Converts degrees into motor counts, rounded to the nearest count. For example, 90°
            // at 1,000,000 counts per revolution gives 250000. The sync offsets are taken off
            // first, so a slew after a sync ends on the cursor.
            p.AltDestination = MathUtil.RoundInt((cursorSecondaryAxis - SecondaryAxisOffset).Degs / 360.0 * _mainForm.XMotorCountsPerRev);
            // The primary axis pairs with the Y motor's counts and the Az destination, as the
            // secondary does with X and Alt above.
            p.AzDestination = MathUtil.RoundInt((cursorPrimaryAxis - PrimaryAxisOffset).Degs / 360.0 * _mainForm.YMotorCountsPerRev);
            p.AltSpeedBaseRate = 99999999;
            p.AzSpeedBaseRate = 99999999;
            p.AltRateAdder = 0;
            p.AzRateAdder = 0;
            p.AltRateAdderServoLoops = 0;
            p.AzRateAdderServoLoops = 0;
            _mainForm.SiTech.SendYxr(p);
        }

        /// <summary>
        /// Builds the same MountCoords as the timer tick; callers must check that CursorPosition is
        /// not null first.
        /// </summary>
        private void GetCursorAxisPositions(out Angle cursorPrimaryAxis, out Angle cursorSecondaryAxis)
        {
            MountCoords mountCoords = new MountCoords();
            mountCoords.MountType = MountType;
            mountCoords.Latitude = ucSkyViewer.ObserverLocation.Latitude;
            mountCoords.IsSouthernHemisphere = ucSkyViewer.ObserverLocation.Latitude < Angle.Zero;

            HaDec cursorHaDec = ucSkyViewer.CursorPosition.ToHaDec(ucSkyViewer.ObserverLocation, ucSkyViewer.JulianDay);
            // The sign starts at 1 and flips once for a positive hour angle and once for a
            // southern latitude. For example, HA +2h in the south flips twice and gives 1, while
            // HA +2h in the north gives -1; an HA of exactly zero does not flip.
            int referenceDiffSign = 1;
            if (cursorHaDec.Ha > Angle.Zero)
                referenceDiffSign = -referenceDiffSign;
            if (mountCoords.IsSouthernHemisphere)
                referenceDiffSign = -referenceDiffSign;
            mountCoords.ToAxisPositions(cursorHaDec, referenceDiffSign, out cursorPrimaryAxis, out cursorSecondaryAxis);
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            // Unlike slew, this stops without asking for confirmation.
            _mainForm.StopMovement();
        }

        /// <summary>
        /// Disposing components also disposes the refresh timer, which was created with that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            LatLon latLon1 = new LatLon();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SkyViewerForm));
            this.ucSkyViewer = new ucSkyViewer();
            this.numericLatitudeDegs = new ucDoubleUpDown();
            this.label1 = new Label();
            this.numericLongitudeDegs = new ucDoubleUpDown();
            this.label2 = new Label();
            this.buttonSyncToCursor = new Button();
            this.timerRefresh = new Timer(this.components);
            this.buttonSlewToCursor = new Button();
            this.buttonStop = new Button();
            this.comboBoxMountType = new ComboBox();
            ((ISupportInitialize)(this.numericLatitudeDegs)).BeginInit();
            ((ISupportInitialize)(this.numericLongitudeDegs)).BeginInit();
            this.SuspendLayout();
            // 
            // ucSkyViewer
            // 
            this.ucSkyViewer.AltGridSpacing = 0D;
            this.ucSkyViewer.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                | AnchorStyles.Left)
                | AnchorStyles.Right)));
            this.ucSkyViewer.BackColor = Color.Black;
            this.ucSkyViewer.BrightestMag = -10D;
            this.ucSkyViewer.ConnectAltAzPoints = false;
            this.ucSkyViewer.CursorPosition = null;
            this.ucSkyViewer.FaintestMag = 99D;
            this.ucSkyViewer.JulianDay = 2457040.3119461574D;
            this.ucSkyViewer.LocalHorizon = null;
            this.ucSkyViewer.Location = new Point(12, 64);
            this.ucSkyViewer.MaxClickSnapRadius = 10D;
            this.ucSkyViewer.Name = "ucSkyViewer";
            this.ucSkyViewer.ObserverLocation = latLon1;
            this.ucSkyViewer.SelectTargetOnClick = true;
            this.ucSkyViewer.ShowRaDecGrid = true;
            this.ucSkyViewer.Size = new Size(593, 494);
            this.ucSkyViewer.TabIndex = 0;
            this.ucSkyViewer.TelescopeAltAz = null;
            this.ucSkyViewer.TelescopeHaDec = null;
            this.ucSkyViewer.TelescopeRaDecApp = null;
            this.ucSkyViewer.UseCurrentJulianDay = false;
            // 
            // numericLatitudeDegs
            // 
            this.numericLatitudeDegs.DoubleValue = 30D;
            this.numericLatitudeDegs.IntValue = 30;
            this.numericLatitudeDegs.Location = new Point(75, 12);
            this.numericLatitudeDegs.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericLatitudeDegs.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            int.MinValue});
            this.numericLatitudeDegs.Name = "numericLatitudeDegs";
            this.numericLatitudeDegs.Size = new Size(70, 20);
            this.numericLatitudeDegs.TabIndex = 1;
            this.numericLatitudeDegs.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericLatitudeDegs.ValueChanged += new EventHandler(this.numericLatitudeDegs_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(48, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Latitude:";
            // 
            // numericLongitudeDegs
            // 
            this.numericLongitudeDegs.DoubleValue = -110D;
            this.numericLongitudeDegs.IntValue = -110;
            this.numericLongitudeDegs.Location = new Point(75, 38);
            this.numericLongitudeDegs.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericLongitudeDegs.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            int.MinValue});
            this.numericLongitudeDegs.Name = "numericLongitudeDegs";
            this.numericLongitudeDegs.Size = new Size(70, 20);
            this.numericLongitudeDegs.TabIndex = 1;
            this.numericLongitudeDegs.Value = new decimal(new int[] {
            110,
            0,
            0,
            int.MinValue});
            this.numericLongitudeDegs.ValueChanged += new EventHandler(this.numericLongitudeDegs_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new Size(57, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Longitude:";
            // 
            // buttonSyncToCursor
            // 
            this.buttonSyncToCursor.Location = new Point(207, 9);
            this.buttonSyncToCursor.Name = "buttonSyncToCursor";
            this.buttonSyncToCursor.Size = new Size(109, 23);
            this.buttonSyncToCursor.TabIndex = 3;
            this.buttonSyncToCursor.Text = "Sync to cursor";
            this.buttonSyncToCursor.UseVisualStyleBackColor = true;
            this.buttonSyncToCursor.Click += new EventHandler(this.buttonSyncToCursor_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 200;
            this.timerRefresh.Tick += new EventHandler(this.timerRefresh_Tick);
            // 
            // buttonSlewToCursor
            // 
            this.buttonSlewToCursor.Location = new Point(207, 35);
            this.buttonSlewToCursor.Name = "buttonSlewToCursor";
            this.buttonSlewToCursor.Size = new Size(109, 23);
            this.buttonSlewToCursor.TabIndex = 3;
            this.buttonSlewToCursor.Text = "Slew to cursor";
            this.buttonSlewToCursor.UseVisualStyleBackColor = true;
            this.buttonSlewToCursor.Click += new EventHandler(this.buttonSlewToCursor_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new Point(322, 35);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new Size(109, 23);
            this.buttonStop.TabIndex = 3;
            this.buttonStop.Text = "STOP";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new EventHandler(this.buttonStop_Click);
            // 
            // comboBoxMountType
            // 
            this.comboBoxMountType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxMountType.FormattingEnabled = true;
            this.comboBoxMountType.Location = new Point(437, 37);
            this.comboBoxMountType.Name = "comboBoxMountType";
            this.comboBoxMountType.Size = new Size(109, 21);
            this.comboBoxMountType.TabIndex = 4;
            // 
            // SkyViewerForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(617, 570);
            this.Controls.Add(this.comboBoxMountType);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonSlewToCursor);
            this.Controls.Add(this.buttonSyncToCursor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericLongitudeDegs);
            this.Controls.Add(this.numericLatitudeDegs);
            this.Controls.Add(this.ucSkyViewer);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SkyViewerForm";
            this.Text = "SkyViewerForm";
            ((ISupportInitialize)(this.numericLatitudeDegs)).EndInit();
            ((ISupportInitialize)(this.numericLongitudeDegs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
