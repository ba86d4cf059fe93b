/*
 * Tests that drive the main window through its menu handlers and check the status it polls from
 * the controller. The first test follows one whole session: there is no controller before connect,
 * the per-revolution counts and slew rate are read at connect, a Y-axis move's status reaches an
 * open Directional Move window, a stop holds, and disconnect drops the controller. The other tests
 * check three things: unticking auto refresh leaves the status empty, ASCII command rows store
 * their answers by zero-based slot, and single-instance tool windows are reused while Custom Graph
 * opens a new window each time.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AlreTor.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void ConnectPollsAndHandsTheStatusOnToAnOpenWindow()
        {
            // A fresh window has no controller, and polling without one leaves LastStatusPacket
            // null.
            var main = new AlreTorMainForm();
            Assert.Null(main.SiTech);
            Ui.Poll(main);
            Assert.Null(main.LastStatusPacket);

            Ui.Click(main, "connectToolStripMenuItem_Click");
            // Y encoder counts per revolution are twice the X motor ticks, and the encoder-rate
            // check further down relies on that factor of two.
            Assert.Equal(4000000, main.XMotorCountsPerRev);
            Assert.Equal(8000000, main.YEncoderCountsPerRev);
            Assert.Equal(4.5, main.XSlewRateDegsPerSec, 6);
            var move = Ui.Open<DirectionalMoveForm>(main, "directionalMoveToolStripMenuItem_Click", "_directionalMoveForm");

            Ui.Poll(main);
            // Only the Az motor is commanded, towards negative positions, and its measured rate
            // must land near 20000 ticks per second in that direction.
            main.MoveAxis(0, -100000, 20000, 0);
            Ui.PollFor(main, 300);

            Assert.True(main.LastStatusPacket.AzMotorPosition < 0);
            // The open Directional Move window must hold the same Az encoder reading that the main
            // window last polled.
            Assert.Equal(main.LastStatusPacket.AzAxisEncoder, move.LastYEncoderTicks);
            Assert.True(main.YMeasuredMotorTicksPerSec < -10000 && main.YMeasuredMotorTicksPerSec > -30000);
            // The encoder rate should be about twice the motor rate. At -20000 motor ticks/s that
            // is about -40000, which is below the bound 2 × -20000 × 0.9 = -36000.
            Assert.True(main.YMeasuredAxisEncoderTicksPerSec < 2 * main.YMeasuredMotorTicksPerSec * 0.9);
            Assert.Equal(0, main.LastStatusPacket.AltMotorPosition);

            main.StopMovement();
            // Reads straight from the controller rather than LastStatusPacket, so the check sees
            // positions after the stop rather than at the last poll.
            int stoppedAt = main.SiTech.ReadStatusPacket().AzMotorPosition;
            System.Threading.Thread.Sleep(100);
            Assert.Equal(stoppedAt, main.SiTech.ReadStatusPacket().AzMotorPosition);

            Ui.Click(main, "disconnectToolStripMenuItem_Click");
            Assert.Null(main.SiTech);
        }

        [Fact]
        public void AutoRefreshOffStopsPolling()
        {
            var main = Ui.Connected();
            // With auto refresh unticked, a poll must not fetch status, so the packet stays null.
            Ui.Get<CheckBox>(main, "checkBoxAutoRefresh").Checked = false;
            Ui.Poll(main);
            Assert.Null(main.LastStatusPacket);
        }

        [Fact]
        public void AsciiRowGetShowsTheAnswerAndKeepsTheNumber()
        {
            var main = Ui.Connected();
            // Row 6 stores into LastCustomValue[5]: row names count from 1 and value slots from 0.
            var row = Ui.Get<ucAsciiValueCommands>(main, "ucAsciiValueCommands6");
            row.SelectItemByPrefix("XXU");
            Ui.Click(row, "ButtonAsciiCommandGet_Click");

            Assert.Equal("4000000", row.AsciiResponse);
            Assert.Equal(4000000, main.LastCustomValue[5]);
            // The label is the command prefix joined to its description with " - ".
            Assert.Equal("XXU - X Motor Encoder Ticks per Rev", main.GetCustomValueLabel(5));
        }

        [Fact]
        public void AsciiRowsWithAutoAreReadOnEachPollAndATypedUnknownCommandShowsAnError()
        {
            var main = Ui.Connected();
            var clockRow = Ui.Get<ucAsciiValueCommands>(main, "ucAsciiValueCommands5");
            // Auto makes each poll re-read row 5, and its value in slot 4 must grow between the
            // two 100 ms polling spells.
            clockRow.AutoRefresh = true;
            var typedRow = Ui.Get<ucAsciiValueCommands>(main, "ucAsciiValueCommands1");
            // QQ is typed rather than picked; leaving the box commits it, and Get then reports an
            // error that names it.
            Ui.Get<ComboBox>(typedRow, "comboBoxAsciiCommands").Text = "QQ";
            Ui.Click(typedRow, "ComboBoxAsciiCommands_Leave");
            Ui.Click(typedRow, "ButtonAsciiCommandGet_Click");

            Ui.PollFor(main, 100);
            double first = main.LastCustomValue[4];
            Ui.PollFor(main, 100);

            Assert.True(main.LastCustomValue[4] > first);
            Assert.StartsWith("Error: ", typedRow.AsciiResponse);
            Assert.Contains("QQ", typedRow.AsciiResponse);
        }

        [Fact]
        public void AToolWindowPickedTwiceIsOneWindow()
        {
            var main = Ui.Connected();
            // Application.OpenForms is shared by every test in the process, so counts are taken
            // against a baseline.
            int windows = Application.OpenForms.OfType<QueryValuesForm>().Count();
            var first = Ui.Open<QueryValuesForm>(main, "queryValuesToolStripMenuItem_Click", "_queryValuesForm");
            // Closing this window only hides it, so reopening returns the same instance and the
            // open-form count rises by one, not two.
            first.Close();
            Assert.False(first.Visible);
            var second = Ui.Open<QueryValuesForm>(main, "queryValuesToolStripMenuItem_Click", "_queryValuesForm");

            Assert.Same(first, second);
            Assert.True(second.Visible);
            Assert.Equal(windows + 1, Application.OpenForms.OfType<QueryValuesForm>().Count());

            Ui.Poll(main);
            int graphs = Application.OpenForms.OfType<CustomGraphForm>().Count();
            // Custom Graph is not single-instance: two clicks make two windows.
            Ui.Click(main, "customGraphToolStripMenuItem_Click");
            Ui.Click(main, "customGraphToolStripMenuItem_Click");
            Assert.Equal(graphs + 2, Application.OpenForms.OfType<CustomGraphForm>().Count());
            // Hides the reused window and closes the graphs so later tests start from the same set
            // of open forms.
            second.Hide();
            foreach (var graph in Application.OpenForms.OfType<CustomGraphForm>().ToList())
                graph.Close();
        }
    }
}
