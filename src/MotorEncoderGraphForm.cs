/*
 * Plots motor and encoder positions and their difference for two axes, fed by UpdateGraphs with
 * each SiTech status packet; the Dec/Alt graphs take the Alt fields and X counts per revolution,
 * and the RA/Az graphs take the Az fields and Y counts. Each packet becomes one point per curve at
 * the elapsed seconds of a shared stopwatch, which Pause holds and Clear restarts. Position curves
 * use the unit chosen in the combo box, while delta curves are always in arcseconds. The sync
 * buttons set the per-axis motor offset from the last packet's raw counts, and that offset is
 * added to every later motor angle.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using PWLib;
using PWLib.Forms;
using PWLib.SiTech;
using PWLib.UserControls;
using ZedGraph;

namespace AlreTor
{
    public partial class MotorEncoderGraphForm : SingleInstanceForm
    {
        /// <summary>
        /// Source of the encoder and motor counts per revolution used in every tick-to-degree
        /// conversion.
        /// </summary>
        AlreTorMainForm _mainForm = null;
        LineItem _altMotorLine, _altEncoderLine;
        LineItem _azMotorLine, _azEncoderLine;
        LineItem _altDeltaLine, _azDeltaLine;
        Stopwatch _runningTime;
        /// <summary>
        /// Raw counts from the most recent packet, kept for the sync buttons.
        /// </summary>
        double _lastAltMotorTicks = 0;
        double _lastAltEncoderTicks = 0;
        double _lastAzMotorTicks = 0;
        double _lastAzEncoderTicks = 0;

        public MotorEncoderGraphForm( AlreTorMainForm mainForm )
        {
            InitializeComponent();

            _mainForm = mainForm;

            comboBoxUnits.Items.AddRange( new object[] { AngleUnit.Degrees, AngleUnit.Minutes, AngleUnit.Seconds, AngleUnit.Ticks } );
            comboBoxUnits.SelectedIndex = 0;

            SetupGraphs();
        }

        /// <summary>
        /// Builds a new array on each read, in a fixed order, so loops can apply the same settings
        /// to all four graphs.
        /// </summary>
        ZedGraphControl[] AllGraphs
        {
            get
            {
                return new ZedGraphControl[] { graphXMotorEncoder, graphXDelta, graphYMotorEncoder, graphYDelta };
            }
        }

        public void UpdateGraphs( SiTechStatusPacket status )
        {
            // Raw counts are kept so the sync buttons can work from the latest packet, including
            // while paused.
            _lastAltEncoderTicks = status.AltAxisEncoder;
            _lastAltMotorTicks = status.AltMotorPosition;
            _lastAzEncoderTicks = status.AzAxisEncoder;
            _lastAzMotorTicks = status.AzMotorPosition;

            // The stopwatch is stopped rather than left running, so paused time adds no gap to the
            // X axis. Calling Start again when already running has no effect.
            if( checkBoxPause.Checked )
            {
                _runningTime.Stop();
                return;
            }

            _runningTime.Start();

            double x = _runningTime.Elapsed.TotalSeconds;

            double altEnc = status.AltAxisEncoder;
            double altMot = status.AltMotorPosition;
            // Example: 1000 encoder counts at 4000 per rev is 90°, and 500 motor counts at 2000
            // per rev plus a 0.5° offset is 90.5°. The delta is then (90 − 90.5) × 3600 = −1800
            // arcsec.
            double altEncDegs = 360.0 * altEnc / _mainForm.XEncoderCountsPerRev;
            double altMotDegs = 360.0 * altMot / _mainForm.XMotorCountsPerRev + (double)numericXMotorOffsetDegs.Value;
            double altDeltaArcSecs = (altEncDegs - altMotDegs) * 3600.0;

            double azEnc = status.AzAxisEncoder;
            double azMot = status.AzMotorPosition;
            double azEncDegs = 360.0 * azEnc / _mainForm.YEncoderCountsPerRev;
            double azMotDegs = 360.0 * azMot / _mainForm.YMotorCountsPerRev + (double)numericYMotorOffsetDegs.Value;
            double azDeltaArcSecs = (azEncDegs - azMotDegs) * 3600.0;

            double altEncValue, azEncValue;
            double altMotValue, azMotValue;

            // In Ticks mode the plotted motor value is the raw count without the offset, but the
            // delta curve still includes it.
            if( (AngleUnit)comboBoxUnits.SelectedItem == AngleUnit.Ticks )
            {
                // make all values encoder/motor ticks (counts)
                altEncValue = altEnc;
                azEncValue = azEnc;

                altMotValue = altMot;
                azMotValue = azMot;
            }
            else
            {
                // determine multiplier needed for converting degrees to the selected angle unit
                double multiplier = 1;
                if( (AngleUnit)comboBoxUnits.SelectedItem == AngleUnit.Minutes )
                    multiplier = 60.0;
                if( (AngleUnit)comboBoxUnits.SelectedItem == AngleUnit.Seconds )
                    multiplier = 3600.0;

                // make all values in the selected angle unit
                altEncValue = altEncDegs * multiplier;
                azEncValue = azEncDegs * multiplier;

                altMotValue = altMotDegs * multiplier;
                azMotValue = azMotDegs * multiplier;
            }

            // The curves hold rolling buffers, so once 10000 points are reached the oldest are
            // dropped.
            _altMotorLine.AddPoint( x, altMotValue );
            _altEncoderLine.AddPoint( x, altEncValue );
            _altDeltaLine.AddPoint( x, altDeltaArcSecs );

            _azMotorLine.AddPoint( x, azMotValue );
            _azEncoderLine.AddPoint( x, azEncValue );
            _azDeltaLine.AddPoint( x, azDeltaArcSecs );

            SetXRanges();
        }

        void SetXRanges()
        {
            // With a 20 s window at 65 s elapsed, the X axis spans 45 to 65.
            double x = _runningTime.Elapsed.TotalSeconds;
            foreach( ZedGraphControl graph in AllGraphs )
            {
                if( checkBoxLimitXRange.Checked )
                {
                    graph.GraphPane.XAxis.Scale.Min = x - numericXRangeSeconds.DoubleValue;
                    graph.GraphPane.XAxis.Scale.Max = x;
                }
                else
                {
                    // Unlimited range hands the X scale back to automatic scaling.
                    graph.GraphPane.XAxis.Scale.MinAuto = true;
                    graph.GraphPane.XAxis.Scale.MaxAuto = true;
                }

                // AxisChange recomputes the scales after the limits change, and Invalidate
                // repaints the control.
                graph.AxisChange();
                graph.Invalidate();
            }
        }

        void SetupGraphs()
        {
            graphXMotorEncoder.GraphPane.Title.Text = "Dec/Alt Motor/Encoder Positions";

            // enable y2 axis
            graphXMotorEncoder.GraphPane.Y2Axis.IsVisible = true;

            graphYMotorEncoder.GraphPane.Title.Text = "RA/Az Motor/Encoder Positions";

            // enable y2 axis
            graphYMotorEncoder.GraphPane.Y2Axis.IsVisible = true;

            graphXDelta.GraphPane.Title.Text = "Dec/Alt Delta arcseconds";
            graphYDelta.GraphPane.Title.Text = "RA/Az Delta arcseconds";

            foreach( ZedGraphControl graph in AllGraphs )
            {
                // turn on major grid lines
                graph.GraphPane.XAxis.MajorGrid.IsVisible = true;
                graph.GraphPane.YAxis.MajorGrid.IsVisible = true;

                // x axis is always time
                graph.GraphPane.XAxis.Title.Text = "Time (seconds)";

                // A Mag of 0 turns off ZedGraph's power-of-ten label scaling, so ticks show full
                // values to three decimals.
                graph.GraphPane.YAxis.Scale.Mag = 0;
                graph.GraphPane.YAxis.Scale.Format = "0.###";

                graph.GraphPane.Y2Axis.Scale.Mag = 0;
                graph.GraphPane.Y2Axis.Scale.Format = "0.###";
            }

            // Sets the position-axis titles to match the unit selected in the constructor.
            UpdateGraphAxisLabels();

            // side graphs always deltas in arcseconds
            graphXDelta.GraphPane.YAxis.Title.Text = "Encoder-Motor Difference (arcsec)";
            graphYDelta.GraphPane.YAxis.Title.Text = "Encoder-Motor Difference (arcsec)";

            IPointList altMotor = new RollingPointPairList( 10000 );
            IPointList altDelta = new RollingPointPairList( 10000 );
            IPointList altEncoder = new RollingPointPairList( 10000 );

            IPointList azMotor = new RollingPointPairList( 10000 );
            IPointList azDelta = new RollingPointPairList( 10000 );
            IPointList azEncoder = new RollingPointPairList( 10000 );

            _altMotorLine = graphXMotorEncoder.GraphPane.AddCurve( "Motor", altMotor, Color.Red, SymbolType.XCross );
            _altEncoderLine = graphXMotorEncoder.GraphPane.AddCurve( "Encoder", altEncoder, Color.Blue, SymbolType.XCross );
            // Encoder counts and motor counts can differ greatly in scale, so by default the
            // encoder curve gets its own right-hand axis.
            _altEncoderLine.IsY2Axis = true;

            _azMotorLine = graphYMotorEncoder.GraphPane.AddCurve( "Motor", azMotor, Color.Red, SymbolType.XCross );
            _azEncoderLine = graphYMotorEncoder.GraphPane.AddCurve( "Encoder", azEncoder, Color.Blue, SymbolType.XCross );
            _azEncoderLine.IsY2Axis = true;

            _altDeltaLine = graphXDelta.GraphPane.AddCurve( "Delta", altDelta, Color.Red, SymbolType.XCross );
            _azDeltaLine = graphYDelta.GraphPane.AddCurve( "Delta", azDelta, Color.Red, SymbolType.XCross );

            // Starts the time base that every plotted X value is measured from.
            _runningTime = Stopwatch.StartNew();
        }

        /// <summary>
        /// Example: 500 motor counts at 2000 per rev is 90°, and 1002 encoder counts at 4000 per
        /// rev is 90.18°, giving an offset of 0.18°.
        /// </summary>
        void ButtonSyncXMotorToEncoder_Click( object sender, EventArgs e )
        {
            // The offset is computed without the current offset, so after sync the motor angle
            // plus offset equals the encoder angle for the last packet.
            double altMotDegs = 360.0 * _lastAltMotorTicks / _mainForm.XMotorCountsPerRev;
            double altEncDegs = 360.0 * _lastAltEncoderTicks / _mainForm.XEncoderCountsPerRev;
            numericXMotorOffsetDegs.Value = (decimal)(altEncDegs - altMotDegs);
        }

        void ButtonSyncYMotorToEncoder_Click( object sender, EventArgs e )
        {
            double azMotDegs = 360.0 * _lastAzMotorTicks / _mainForm.YMotorCountsPerRev;
            double azEncDegs = 360.0 * _lastAzEncoderTicks / _mainForm.YEncoderCountsPerRev;
            numericYMotorOffsetDegs.Value = (decimal)(azEncDegs - azMotDegs);
        }

        void ButtonClearGraphs_Click( object sender, EventArgs e )
        {
            _altMotorLine.Clear();
            _altEncoderLine.Clear();
            _altDeltaLine.Clear();

            _azMotorLine.Clear();
            _azEncoderLine.Clear();
            _azDeltaLine.Clear();

            // Restarts time at zero, so new points do not continue from the old X positions.
            _runningTime = Stopwatch.StartNew();
        }

        private void CheckBoxSameYAxis_CheckedChanged( object sender, EventArgs e )
        {
            // When checked, the encoder curves move onto the primary Y axis and the right-hand
            // axis is hidden. When unchecked, the encoder curves go back to the Y2 axis.
            bool sameYAxis = !checkBoxSameYAxis.Checked;
            _altEncoderLine.IsY2Axis = sameYAxis;
            _azEncoderLine.IsY2Axis = sameYAxis;
            graphXMotorEncoder.GraphPane.Y2Axis.IsVisible = sameYAxis;
            graphYMotorEncoder.GraphPane.Y2Axis.IsVisible = sameYAxis;
            // Refreshes the titles, since the shared axis is labelled "Position" instead of
            // "Motor"/"Encoder".
            UpdateGraphAxisLabels();
        }

        private void comboBoxUnits_SelectedValueChanged( object sender, EventArgs e )
        {
            // Setting SelectedIndex in the constructor raises this event before SetupGraphs has
            // created the curves.
            if( _altMotorLine == null )
                return;
            // clear out the line data
            _altMotorLine.Clear();
            _azMotorLine.Clear();
            _altEncoderLine.Clear();
            _azEncoderLine.Clear();
        }

        private void comboBoxUnits_SelectedIndexChanged( object sender, EventArgs e )
        {
            UpdateGraphAxisLabels();
        }

        void UpdateGraphAxisLabels()
        {
            // Uses the selected unit's display name in every position-axis title.
            string s = comboBoxUnits.SelectedItem.ToString();
            if( checkBoxSameYAxis.Checked )
            {
                graphXMotorEncoder.GraphPane.YAxis.Title.Text = "Position ({0})".Fmt( s );
                graphYMotorEncoder.GraphPane.YAxis.Title.Text = "Position ({0})".Fmt( s );
            }
            else
            {
                graphXMotorEncoder.GraphPane.YAxis.Title.Text = "Motor ({0})".Fmt( s );
                graphYMotorEncoder.GraphPane.YAxis.Title.Text = "Motor ({0})".Fmt( s );

                graphXMotorEncoder.GraphPane.Y2Axis.Title.Text = "Encoder ({0})".Fmt( s );
                graphYMotorEncoder.GraphPane.Y2Axis.Title.Text = "Encoder ({0})".Fmt( s );
            }
        }

        private void checkBoxLimitXRange_CheckedChanged( object sender, EventArgs e )
        {
            // Applies the window or automatic scaling at once, without waiting for the next
            // packet.
            SetXRanges();
        }

        private void numericXRangeSeconds_ValueChanged( object sender, EventArgs e )
        {
            SetXRanges();
        }

        protected override void Dispose( bool disposing )
        {
            // Disposes the designer's component container before the base form cleanup.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
