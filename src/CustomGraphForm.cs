/*
 * Samples values from the main form about every timer tick, while not paused, and plots them in a
 * ZedGraph pane. Y1 is drawn in red on the left axis and Y2 in blue on the right axis, or on the
 * left when "Same Y axis" is checked. Each tick, timerRefresh_Tick reads the applied X, Y1 and Y2
 * items through GetValue, appends the points and flags a redraw. RedrawGraph then runs no more
 * often than the redraw interval allows. Apply copies the combo box choices into the _selected
 * fields, unpauses and clears the curves. SaveDataPoints writes the buffered points to CSV.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PWLib.ComboBoxItems;
using ZedGraph;
using System.Diagnostics;
using PWLib.Maths;

namespace AlreTor
{
    public partial class CustomGraphForm : Form
    {
        /// <summary>
        /// Source of every plotted value: the last status packet, the counts-per-rev settings,
        /// measured rates and custom values.
        /// </summary>
        AlreTorMainForm _mainForm;
        LineItem _y1Line;
        LineItem _y2Line;
        /// <summary>
        /// One-point curves whose point each sample tick moves to the latest Y1 or Y2 sample; their
        /// line is hidden.
        /// </summary>
        LineItem _y1Marker;
        LineItem _y2Marker;

        /// <summary>
        /// Null until the first redraw, which lets the first flagged tick redraw at once.
        /// </summary>
        Stopwatch timeSinceGraphDrawn = null;
        /// <summary>
        /// Set when points were added since the last redraw; cleared by RedrawGraph.
        /// </summary>
        bool _graphNeedsRedrawn = false;

        /// <summary>
        /// Zero point of the ComputerClock item, restarted by "Zero computer clock".
        /// </summary>
        Stopwatch _runningTime;
        /// <summary>
        /// Servo clock and UTC time captured together by ResetServoClockOffset, as the common
        /// origin for ComputerMinusServoClock.
        /// </summary>
        double _servoClockAtStartup;
        DateTime _utcTimeAtStartup;

        /// <summary>
        /// Items in effect for sampling. They change only on Apply, so editing a combo box alone
        /// does not alter the plot.
        /// </summary>
        ComboBoxItem _selectedXItem;
        ComboBoxItem _selectedY1Item;
        ComboBoxItem _selectedY2Item;

        public CustomGraphForm(AlreTorMainForm mainForm)
        {
            InitializeComponent();

            _mainForm = mainForm;
            comboBoxY1Value.DropDownWidth = 250;
            comboBoxY2Value.DropDownWidth = 250;
            comboBoxXValue.DropDownWidth = 250;

            // The custom items are shared GraphValueItem members, so their names are set before
            // they are added to the lists and shown in the combo boxes.
            GraphValueItem.CustomItem1.Name = _mainForm.GetCustomValueLabel(0);
            GraphValueItem.CustomItem2.Name = _mainForm.GetCustomValueLabel(1);
            GraphValueItem.CustomItem3.Name = _mainForm.GetCustomValueLabel(2);
            GraphValueItem.CustomItem4.Name = _mainForm.GetCustomValueLabel(3);
            GraphValueItem.CustomItem5.Name = _mainForm.GetCustomValueLabel(4);
            GraphValueItem.CustomItem6.Name = _mainForm.GetCustomValueLabel(5);

            // None is added only to the Y2 list, before the loop, so it is that list's first
            // entry. X and Y1 always need a value.
            comboBoxY2Value.Items.Add(GraphValueItem.None);
            foreach (ComboBox cb in new[] { comboBoxXValue, comboBoxY1Value, comboBoxY2Value })
            {
                cb.Items.Add(GraphValueItem.ComputerClock);
                cb.Items.Add(GraphValueItem.ServoClock);
                cb.Items.Add(GraphValueItem.ComputerMinusServoClock);
                cb.Items.Add(GraphValueItem.XMotorPositionTicks);
                cb.Items.Add(GraphValueItem.YMotorPositionTicks);
                cb.Items.Add(GraphValueItem.XMotorPositionDegs);
                cb.Items.Add(GraphValueItem.YMotorPositionDegs);
                cb.Items.Add(GraphValueItem.XEncoderPosition);
                cb.Items.Add(GraphValueItem.YEncoderPosition);
                cb.Items.Add(GraphValueItem.XEncoderMinusMotor);
                cb.Items.Add(GraphValueItem.YEncoderMinusMotor);
                cb.Items.Add(GraphValueItem.XMotorTicksChange);
                cb.Items.Add(GraphValueItem.YMotorTicksChange);
                cb.Items.Add(GraphValueItem.XEncoderTicksChange);
                cb.Items.Add(GraphValueItem.YEncoderTicksChange);
                cb.Items.Add(GraphValueItem.XMotorTicksPerSec);
                cb.Items.Add(GraphValueItem.YMotorTicksPerSec);
                cb.Items.Add(GraphValueItem.XEncoderTicksPerSec);
                cb.Items.Add(GraphValueItem.YEncoderTicksPerSec);
                cb.Items.Add(GraphValueItem.XHomeSensor);
                cb.Items.Add(GraphValueItem.YHomeSensor);
                cb.Items.Add(GraphValueItem.CustomItem1);
                cb.Items.Add(GraphValueItem.CustomItem2);
                cb.Items.Add(GraphValueItem.CustomItem3);
                cb.Items.Add(GraphValueItem.CustomItem4);
                cb.Items.Add(GraphValueItem.CustomItem5);
                cb.Items.Add(GraphValueItem.CustomItem6);
            }
            // Each assignment sets the combo box and the applied field, so both agree before the
            // first Apply.
            comboBoxXValue.SelectedItem = _selectedXItem = GraphValueItem.XMotorPositionTicks;
            comboBoxY1Value.SelectedItem = _selectedY1Item = GraphValueItem.XEncoderMinusMotor;
            comboBoxY2Value.SelectedItem = _selectedY2Item = GraphValueItem.None;

            GraphPane pane = graph.GraphPane;

            pane.Title.IsVisible = false;
            pane.Legend.IsVisible = false;

            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;
            pane.Y2Axis.IsVisible = true;

            // Mag 0 stops ZedGraph from scaling axis labels by a power of ten. Values are shown as
            // they are, with up to three decimals.
            pane.XAxis.Scale.Mag = 0;
            pane.XAxis.Scale.Format = "0.###";
            pane.YAxis.Scale.Mag = 0;
            pane.YAxis.Scale.Format = "0.###";
            pane.YAxis.Title.FontSpec.FontColor = Color.Red;
            pane.Y2Axis.Scale.Mag = 0;
            pane.Y2Axis.Scale.Format = "0.###";
            pane.Y2Axis.Title.FontSpec.FontColor = Color.Blue;

            // The rolling lists keep at most 10000 points and drop the oldest when full. This
            // matches the default of numericMaxDataPoints, whose handler does not run for that
            // initial value.
            _y1Line = pane.AddCurve("Y1",
                new RollingPointPairList(10000), Color.Red, SymbolType.Diamond);
            _y2Line = pane.AddCurve("Y2",
                new RollingPointPairList(10000), Color.Blue, SymbolType.Diamond);
            _y2Line.IsY2Axis = true;
            // The markers start at (0,0). Their single point is later overwritten in place through
            // Points[0].
            _y1Marker = graph.GraphPane.AddCurve("Y", null, Color.Red, SymbolType.None);
            _y1Marker.Line.IsVisible = false;
            _y1Marker.AddPoint(0, 0);

            _y2Marker = graph.GraphPane.AddCurve("Y2", null, Color.Blue, SymbolType.None);
            _y2Marker.IsY2Axis = true;
            _y2Marker.Line.IsVisible = false;
            _y2Marker.AddPoint(0, 0);

            // These calls need _y2Line and _y2Marker, so they must follow the curve creation
            // above.
            UpdateAxisLabels();
            UpdateY2Visibility();

            _runningTime = Stopwatch.StartNew();
            ResetServoClockOffset();
        }

        /// <summary>
        /// Captures the current servo clock and UTC time as the origin for ComputerMinusServoClock.
        /// With no packet yet, the servo origin keeps its previous value, which is 0 at startup.
        /// </summary>
        private void ResetServoClockOffset()
        {
            if (_mainForm.LastStatusPacket != null)
            {
                _servoClockAtStartup = _mainForm.LastStatusPacket.ClockMilliseconds;
            }
            _utcTimeAtStartup = DateTime.UtcNow;
        }

        /// <summary>
        /// The Y2 curve and marker are hidden only when Y2 is None. The right axis is shown only
        /// when Y2 is set and uses its own axis.
        /// </summary>
        private void UpdateY2Visibility()
        {
            bool showLabel = true;
            bool createAxis = true;

            if (checkBoxSameYAxis.Checked)
            {
                createAxis = true;
                showLabel = false;
            }

            if (_selectedY2Item == GraphValueItem.None)
            {
                createAxis = false;
                showLabel = false;
            }
            _y2Line.IsVisible = createAxis;
            _y2Marker.IsVisible = createAxis;
            graph.GraphPane.Y2Axis.IsVisible = showLabel;
        }

        private void UpdateAxisLabels()
        {
            GraphPane pane = graph.GraphPane;
            // Titles come from the items' ToString, so they follow the applied items, including
            // the custom names set in the constructor.
            pane.XAxis.Title.Text = _selectedXItem.ToString();
            pane.YAxis.Title.Text = _selectedY1Item.ToString();
            pane.Y2Axis.Title.Text = _selectedY2Item.ToString();
        }

        /// <summary>
        /// Only the two data curves are emptied. The markers keep their last point.
        /// </summary>
        private void ClearGraph()
        {
            _y1Line.Clear();
            _y2Line.Clear();
            RedrawGraph();
        }

        /// <summary>
        /// Maps an applied item to a number. The packet-based branches dereference
        /// LastStatusPacket, so callers must check it for null first. The tick handler does this.
        /// Items not listed here, and None, give 0.
        /// </summary>
        private double GetValue(ComboBoxItem item)
        {
            if (item == GraphValueItem.None)
            {
                return 0;
            }
            else if(item == GraphValueItem.ComputerClock)
            {
                // Seconds since the form opened or since the computer clock was last zeroed.
                return _runningTime.Elapsed.TotalSeconds;
            }
            else if (item == GraphValueItem.ServoClock)
            {
                return _mainForm.LastStatusPacket.ClockMilliseconds / 1000.0;
            }
            else if (item == GraphValueItem.ComputerMinusServoClock)
            {
                // Both elapsed times are in milliseconds from the origin set by
                // ResetServoClockOffset. Example: servo origin 10000, packet clock 12000, so 2000
                // ms servo time. If the packet's computer time is 2005 ms after the UTC origin,
                // the result is 5 ms of drift.
                double servoTimeElapsed = _mainForm.LastStatusPacket.ClockMilliseconds - _servoClockAtStartup;
                double computerTimeElapsed = (_mainForm.LastStatusPacket.ComputerTimeUtc - _utcTimeAtStartup).TotalMilliseconds;
                return computerTimeElapsed - servoTimeElapsed;
            }
            else if (item == GraphValueItem.XMotorPositionTicks)
            {
                // The X items read the Alt fields of the packet and the Y items read the Az
                // fields.
                return _mainForm.LastStatusPacket.AltMotorPosition;
            }
            else if (item == GraphValueItem.YMotorPositionTicks)
            {
                return _mainForm.LastStatusPacket.AzMotorPosition;
            }
            else if (item == GraphValueItem.XMotorPositionDegs)
            {
                // Ticks become degrees as a fraction of one revolution. Example: 5000 ticks at
                // 20000 counts per rev give 360 × 5000 / 20000 = 90 degrees.
                return 360.0 * _mainForm.LastStatusPacket.AltMotorPosition / _mainForm.XMotorCountsPerRev;
            }
            else if (item == GraphValueItem.YMotorPositionDegs)
            {
                return 360.0 * _mainForm.LastStatusPacket.AzMotorPosition / _mainForm.YMotorCountsPerRev;
            }
            else if (item == GraphValueItem.XEncoderPosition)
            {
                return _mainForm.LastStatusPacket.AltAxisEncoder;
            }
            else if (item == GraphValueItem.YEncoderPosition)
            {
                return _mainForm.LastStatusPacket.AzAxisEncoder;
            }
            else if (item == GraphValueItem.XEncoderMinusMotor)
            {
                // Both positions are brought to degrees with their own counts per rev so they can
                // be compared. The difference is then converted by MathUtil.DegsToArcsec.
                double motorDegs =  360.0 * _mainForm.LastStatusPacket.AltMotorPosition / _mainForm.XMotorCountsPerRev;
                double encoderDegs = 360.0 * _mainForm.LastStatusPacket.AltAxisEncoder / _mainForm.XEncoderCountsPerRev;
                double result =  encoderDegs - motorDegs;
                return MathUtil.DegsToArcsec(result);
            }
            else if (item == GraphValueItem.YEncoderMinusMotor)
            {
                double motorDegs = 360.0 * _mainForm.LastStatusPacket.AzMotorPosition / _mainForm.YMotorCountsPerRev;
                double encoderDegs = 360.0 * _mainForm.LastStatusPacket.AzAxisEncoder / _mainForm.YEncoderCountsPerRev;
                double result = encoderDegs - motorDegs;
                return MathUtil.DegsToArcsec(result);
            }
            else if (item == GraphValueItem.XMotorTicksChange)
            {
                return _mainForm.XMotorTicksChange;
            }
            else if (item == GraphValueItem.YMotorTicksChange)
            {
                return _mainForm.YMotorTicksChange;
            }
            else if (item == GraphValueItem.XEncoderTicksChange)
            {
                return _mainForm.XAxisEncoderTicksChange;
            }
            else if (item == GraphValueItem.YEncoderTicksChange)
            {
                return _mainForm.YAxisEncoderTicksChange;
            }
            else if (item == GraphValueItem.XMotorTicksPerSec)
            {
                return _mainForm.XMeasuredMotorTicksPerSec;
            }
            else if (item == GraphValueItem.YMotorTicksPerSec)
            {
                return _mainForm.YMeasuredMotorTicksPerSec;
            }
            else if (item == GraphValueItem.XEncoderTicksPerSec)
            {
                return _mainForm.XMeasuredAxisEncoderTicksPerSec;
            }
            else if (item == GraphValueItem.YEncoderTicksPerSec)
            {
                return _mainForm.YMeasuredAxisEncoderTicksPerSec;
            }
            else if (item == GraphValueItem.XHomeSensor)
            {
                // The X home sensor reads digital input 1 and the Y home sensor reads input 0.
                // Each is plotted as 1 or 0.
                return _mainForm.LastStatusPacket.DigIn1 ? 1 : 0;
            }
            else if (item == GraphValueItem.YHomeSensor)
            {
                return _mainForm.LastStatusPacket.DigIn0 ? 1 : 0;
            }
            else if (item == GraphValueItem.CustomItem1)
            {
                // Index 0 to 5 matches the label index used for CustomItem1 to CustomItem6 in the
                // constructor.
                return _mainForm.LastCustomValue[0];
            }
            else if (item == GraphValueItem.CustomItem2)
            {
                return _mainForm.LastCustomValue[1];
            }
            else if (item == GraphValueItem.CustomItem3)
            {
                return _mainForm.LastCustomValue[2];
            }
            else if (item == GraphValueItem.CustomItem4)
            {
                return _mainForm.LastCustomValue[3];
            }
            else if (item == GraphValueItem.CustomItem5)
            {
                return _mainForm.LastCustomValue[4];
            }
            else if (item == GraphValueItem.CustomItem6)
            {
                return _mainForm.LastCustomValue[5];
            }
            else
                return 0;
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // Nothing is sampled until a status packet arrives, as the packet items read it.
            if(!checkBoxPause.Checked && _mainForm.LastStatusPacket != null)
            {
                // X is sampled once and shared by both curves, so Y1 and Y2 points from one tick
                // have the same X.
                double x = GetValue(_selectedXItem);
                double y1 = GetValue(_selectedY1Item);
                _y1Line.AddPoint(x, y1);
                _y1Marker.Points[0].X = x;
                _y1Marker.Points[0].Y = y1;

                // Y2 is sampled only when an item other than None is applied.
                if (_selectedY2Item != GraphValueItem.None)
                {
                    double y2 = GetValue(_selectedY2Item);
                    _y2Line.AddPoint(x, y2);
                    _y2Marker.Points[0].X = x;
                    _y2Marker.Points[0].Y = y2;
                }
                _graphNeedsRedrawn = true;
            }

            // Redraws are throttled apart from sampling. Example: with 50 ms ticks and a 200 ms
            // redraw interval, points are added every tick but drawn about every fifth tick.
            if(_graphNeedsRedrawn && (timeSinceGraphDrawn == null || timeSinceGraphDrawn.ElapsedMilliseconds > numericRedrawIntervalMsec.Value))
            {
                RedrawGraph();
            }
        }

        private void RedrawGraph()
        {
            // AxisChange rescales the axes to the current points. Invalidate then asks the control
            // to repaint.
            graph.AxisChange();
            graph.Invalidate();
           
            // Restarting the stopwatch here measures the redraw interval from the last actual
            // redraw.
            timeSinceGraphDrawn = Stopwatch.StartNew();
            _graphNeedsRedrawn = false;
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            ClearGraph();
        }

        private void buttonSaveDataPoints_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.DefaultExt = "csv";
                sfd.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                if (sfd.ShowDialog() == DialogResult.OK)
                    SaveDataPoints(sfd.FileName);
            }
        }

        /// <summary>
        /// Writes the plotted points as CSV: a header naming X, Y1 and, when Y2 is shown, Y2, then
        /// one line per point.
        /// </summary>
        private void SaveDataPoints(string fileName)
        {
            // Y2 values are paired with rows by index. This holds because Apply clears both curves
            // and each tick adds to Y2 right after Y1 with the same X. The bound check covers a Y2
            // curve with fewer points.
            bool withY2 = _selectedY2Item != GraphValueItem.None;
            var csv = new System.Text.StringBuilder(withY2 ? "X,Y1,Y2" : "X,Y1").AppendLine();
            for (int i = 0; i < _y1Line.Points.Count; i++)
            {
                // The invariant culture keeps '.' as the decimal separator, so a comma in a number
                // cannot split a CSV field.
                csv.Append(FormattableString.Invariant($"{_y1Line.Points[i].X},{_y1Line.Points[i].Y}"));
                if (withY2 && i < _y2Line.Points.Count)
                    csv.Append(FormattableString.Invariant($",{_y2Line.Points[i].Y}"));
                csv.AppendLine();
            }
            System.IO.File.WriteAllText(fileName, csv.ToString());
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // The applied fields must be set before UpdateAxisLabels and UpdateY2Visibility,
            // because both read them.
            _selectedXItem = (ComboBoxItem)comboBoxXValue.SelectedItem;
            _selectedY1Item = (ComboBoxItem)comboBoxY1Value.SelectedItem;
            _selectedY2Item = (ComboBoxItem)comboBoxY2Value.SelectedItem;
            // Unpausing starts sampling, since the form opens paused. Clearing then drops points
            // recorded for the old items.
            checkBoxPause.Checked = false;
            ClearGraph();
            UpdateAxisLabels();
            UpdateY2Visibility();
        }

        private void checkBoxSameYAxis_CheckedChanged(object sender, EventArgs e)
        {
            if(checkBoxSameYAxis.Checked)
            {
                // Moving the Y2 curve and marker to the left axis plots both series on one scale.
                // UpdateY2Visibility then hides the right axis.
                _y2Line.IsY2Axis = false;
                _y2Marker.IsY2Axis = false;
            }
            else
            {
                _y2Line.IsY2Axis = true;
                _y2Marker.IsY2Axis = true;
            }

            UpdateY2Visibility();
        }

        private void resetServoClockOffsetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResetServoClockOffset();
        }

        private void numericMaxDataPoints_ValueChanged(object sender, EventArgs e)
        {
            // Each new list is empty, so changing the limit discards all plotted points. The
            // markers are not affected.
            _y1Line.Points = new RollingPointPairList((int)numericMaxDataPoints.Value);
            _y2Line.Points = new RollingPointPairList((int)numericMaxDataPoints.Value);
        }

        private void numericDataIntervalMsec_ValueChanged(object sender, EventArgs e)
        {
            // The numeric box allows 0, but a WinForms Timer interval must be positive, so values
            // are clamped to at least 1 ms.
            timerRefresh.Interval = Math.Max(1, (int)numericDataIntervalMsec.Value);
        }

        private void zeroComputerClockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restarts the ComputerClock origin. It does not touch the origin used by
            // ComputerMinusServoClock.
            _runningTime = Stopwatch.StartNew();
        }
    }
}
