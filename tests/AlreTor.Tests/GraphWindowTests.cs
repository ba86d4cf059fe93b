/*
 * Checks the three graph windows: each test starts a move on the main form, reads the last Y value
 * of plot lines found by their field names, and asserts values, unit changes, pause and clear. The
 * expected numbers follow from the stub controller's defaults of 4000000 motor ticks and 8000000
 * encoder ticks per revolution, and 100 rate units per tick per second.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace AlreTor.Tests
{
    /// <summary>Velocity Graph, Motor/Encoder Graphs and Custom Graph.</summary>
    public class GraphWindowTests
    {
        /// <summary>
        /// Gives the Y of the newest point. On a line with no points the index is -1 and the read
        /// fails, so call it only after something has been plotted.
        /// </summary>
        static double LastY(object form, string line)
        {
            var points = Ui.Get<LineItem>(form, line).Points;
            return points[points.Count - 1].Y;
        }

        static int Count(object form, string line)
        {
            return Ui.Get<LineItem>(form, line).Points.Count;
        }

        static void Pick(ComboBox box, string text)
        {
            // Matches the item by its displayed text. First throws when no item has that text, so
            // a renamed unit or value name fails the test here.
            box.SelectedItem = box.Items.Cast<object>().First(i => i.ToString() == text);
        }

        [Fact]
        public void VelocityGraphPlotsEachAxisInTheChosenUnitWithPauseAndClear()
        {
            var main = Ui.Connected();
            var graph = Ui.Open<VelocityGraphForm>(main, "velocityGraphToolStripMenuItem_Click", "_velocityGraphForm");
            var units = Ui.Get<ComboBox>(graph, "comboBoxUnits");
            main.MoveAxis(40000, -40000, 40000, 0);
            Ui.PollFor(main, 150);

            // Under the stub's defaults, a rate of 4e6 units is 40000 ticks/s, and 40000 * 360 /
            // 4000000 gives 3.6 degs/sec. Both ranges are centred on that figure.
            Assert.InRange(LastY(graph, "_xMotorSpeedData"), 3.5e6, 4.5e6);
            Pick(units, "Degs/sec");
            Ui.PollFor(main, 150);
            Assert.InRange(LastY(graph, "_xMotorSpeedData"), 3.2, 4.0);
            Assert.InRange(LastY(graph, "_xAxisEncoderSpeedData"), 3.2, 4.0);
            Assert.InRange(LastY(graph, "_yMotorSpeedData"), -4.0, -3.2);
            Pick(units, "Arcsec/sec");
            Ui.PollFor(main, 100);
            // The range -14400 to -11520 is -4.0 to -3.2 degs/sec times 3600 arcsec per degree.
            Assert.InRange(LastY(graph, "_yAxisEncoderSpeedData"), -14400, -11520);
            Assert.Contains("Arcsec/sec", Ui.Get<System.Windows.Forms.Label>(graph, "labelVelocity").Text);

            // While paused, a further poll must leave the point count unchanged.
            Ui.Get<CheckBox>(graph, "checkBoxPause").Checked = true;
            int points = Count(graph, "_xMotorSpeedData");
            Ui.PollFor(main, 100);
            Assert.Equal(points, Count(graph, "_xMotorSpeedData"));
            Ui.Click(graph, "buttonClear_Click");
            Assert.Equal(0, Count(graph, "_xMotorSpeedData"));
        }

        [Fact]
        public void MotorEncoderGraphsShowPositionsAndTheirDifference()
        {
            var main = Ui.Connected();
            var graph = Ui.Open<MotorEncoderGraphForm>(main, "motorEncoderGraphToolStripMenuItem_Click", "_motorEncoderGraphForm");
            main.MoveAxis(1000000, 0, 200000, 0);
            Ui.PollFor(main, 150);
            main.StopMovement();
            Ui.Poll(main);
            // The stop position depends on timing, so the expected degrees come from the last
            // status packet. They are converted with the default of 4000000 motor ticks per
            // revolution.
            double degs = 360.0 * main.LastStatusPacket.AltMotorPosition / 4000000;

            Assert.Equal(degs, LastY(graph, "_altMotorLine"), 3);
            // The stub reports the encoder at 8000000 / 4000000 = 2 encoder ticks per motor tick,
            // so in degrees the two lines agree to within rounding.
            Assert.InRange(LastY(graph, "_altEncoderLine") - degs, -0.0005, 0.0005);
            Assert.InRange(LastY(graph, "_altDeltaLine"), -0.5, 0.5);
            Pick(Ui.Get<ComboBox>(graph, "comboBoxUnits"), "Ticks");
            Ui.Poll(main);
            // In Ticks the encoder line must be twice the motor position, give or take 1 for
            // rounding.
            Assert.InRange(LastY(graph, "_altEncoderLine") - 2.0 * main.LastStatusPacket.AltMotorPosition, -1, 1);

            Ui.Get<NumericUpDown>(graph, "numericXMotorOffsetDegs").Value = 1;
            Ui.Poll(main);
            // A 1-degree offset on the X motor must show as -3600 on the delta line, which is one
            // degree in arcseconds.
            Assert.Equal(-3600, LastY(graph, "_altDeltaLine"), 0);
            Ui.Click(graph, "ButtonSyncXMotorToEncoder_Click");
            // Syncing must bring the offset back to zero, because motor and encoder agree in the
            // stub.
            Assert.Equal(0m, decimal.Round(Ui.Get<NumericUpDown>(graph, "numericXMotorOffsetDegs").Value, 4));

            Ui.Get<CheckBox>(graph, "checkBoxSameYAxis").Checked = true;
            Assert.False(Ui.Get<LineItem>(graph, "_altEncoderLine").IsY2Axis);
            Ui.Get<CheckBox>(graph, "checkBoxLimitXRange").Checked = true;
            var scale = Ui.Get<ZedGraphControl>(graph, "graphXDelta").GraphPane.XAxis.Scale;
            // Limiting the X range must leave a span of 20, within 1, on the delta graph's X axis.
            Assert.Equal(20, scale.Max - scale.Min, 1);

            Ui.Get<CheckBox>(graph, "checkBoxPause").Checked = true;
            int points = Count(graph, "_altDeltaLine");
            Ui.Poll(main);
            Assert.Equal(points, Count(graph, "_altDeltaLine"));
            Ui.Click(graph, "ButtonClearGraphs_Click");
            Assert.Equal(0, Count(graph, "_altDeltaLine"));
        }

        [Fact]
        public void CustomGraphPlotsAnyItemAgainstAnotherAndSavesItsPoints()
        {
            var main = Ui.Connected();
            Ui.Click(main, "customGraphToolStripMenuItem_Click");
            var graph = Application.OpenForms.OfType<CustomGraphForm>().Last();
            // Unpaused so that the manual timer ticks below can add points.
            Ui.Get<CheckBox>(graph, "checkBoxPause").Checked = false;
            Ui.Click(graph, "timerRefresh_Tick"); // no status packet yet
            Assert.Equal(0, Count(graph, "_y1Line"));
            var row = Ui.Get<ucAsciiValueCommands>(main, "ucAsciiValueCommands6");
            Ui.Click(row, "ButtonAsciiCommandGet_Click");
            Ui.Poll(main);
            Pick(Ui.Get<ComboBox>(graph, "comboBoxXValue"), "Computer Clock (sec)");
            Pick(Ui.Get<ComboBox>(graph, "comboBoxY1Value"), "XH - CPU Temperature (F)");
            Pick(Ui.Get<ComboBox>(graph, "comboBoxY2Value"), "X Motor Position (ticks)");
            Ui.Click(graph, "buttonApply_Click");
            Ui.Get<ComboBox>(graph, "comboBoxY2Value").SelectedIndex = 0; // None, not applied
            main.MoveAxis(1000000, 0, 100000, 0);
            for (int i = 0; i < 3; i++)
            {
                Ui.PollFor(main, 50);
                Ui.Click(graph, "timerRefresh_Tick");
            }
            // GetTempFileName creates the file, which is deleted as soon as its lines have been
            // read.
            string file = Path.GetTempFileName();
            Ui.Call(graph, "SaveDataPoints", file);
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);

            Assert.Equal("X,Y1,Y2", lines[0]);
            Assert.True(lines.Length >= 4);
            // Each row still has three columns even though Y2 was set to None, so a pick that was
            // not applied does not change what is saved.
            Assert.All(lines.Skip(1), l => Assert.Equal(3, l.Split(',').Length));
            // The stub's XH register holds 75, so every row's Y1 must equal it.
            Assert.All(lines.Skip(1), l => Assert.Equal("75", l.Split(',')[1]));
            // The X motor position grows during the move, so the last row's Y2 must exceed the
            // first data row's.
            Assert.True(double.Parse(lines.Last().Split(',')[2]) > double.Parse(lines[1].Split(',')[2]));

            Ui.Get<CheckBox>(graph, "checkBoxSameYAxis").Checked = true;
            Assert.False(Ui.Get<LineItem>(graph, "_y2Line").IsY2Axis);
            // With the cap at 2, three more ticks must leave exactly two points on the line.
            Ui.Get<NumericUpDown>(graph, "numericMaxDataPoints").Value = 2;
            for (int i = 0; i < 3; i++)
                Ui.Click(graph, "timerRefresh_Tick");
            Assert.Equal(2, Count(graph, "_y1Line"));
            Ui.Get<CheckBox>(graph, "checkBoxPause").Checked = true;
            // A tick made while paused, followed by Clear, must still leave the line empty.
            Ui.Click(graph, "timerRefresh_Tick");
            Ui.Click(graph, "buttonClear_Click");
            Assert.Equal(0, Count(graph, "_y1Line"));
            graph.Close();
        }
    }
}
