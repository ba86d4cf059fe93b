/*
 * Tests for the Servo Configuration window, which shows a configuration object in a property grid
 * and can re-read it from, or send it to, the controller. Shown digs the PropertyGrid out of the
 * window's value grid to see which objects it displays. The tests check that a failed read keeps
 * the previous object, that a read after connecting shows a value set on the controller, and that
 * an edit made on the shown object is sent and becomes current.
 */
using System.Linq;
using System.Windows.Forms;
using PWLib.Hardware.SiTech;
using Xunit;

namespace AlreTor.Tests
{
    public class ServoConfigurationTests
    {
        static ServoConfigurationForm Open(AlreTorMainForm main)
        {
            return Ui.Open<ServoConfigurationForm>(main, "servoConfigurationToolStripMenuItem_Click", "_servoConfigurationForm");
        }

        static object[] Shown(ServoConfigurationForm form)
        {
            var grid = Ui.Get<PWLib.UserControls.ucValueGrid>(form, "valueGrid");
            return grid.Controls.OfType<PropertyGrid>().Single().SelectedObjects;
        }

        [Fact]
        public void ReadFromControllerShowsWhatItHoldsAndKeepsTheGridWhenDisconnected()
        {
            var main = new AlreTorMainForm();
            var form = Open(main);
            object shown = Shown(form).Single();
            // Reading with no connection fails with an "Error reading config: " message and leaves
            // the same object in the grid.
            Assert.StartsWith("Error reading config: ", Ui.AnswerMessageBox(DialogResult.OK, () => Ui.Click(form, "buttonReadFromController_Click")));
            Assert.Same(shown, Shown(form).Single());

            Ui.Click(main, "connectToolStripMenuItem_Click");
            main.SiTech.SetXProportional(1234);
            Ui.Click(form, "buttonReadFromController_Click");

            Assert.Equal(1234, ((SiTechConfigData)Shown(form).Single()).XProportional);
        }

        [Fact]
        public void SendToControllerShowsTheEscapedReplyAndMakesTheValuesCurrent()
        {
            var main = Ui.Connected();
            var form = Open(main);
            var config = (SiTechConfigData)Shown(form).Single();
            // Edits the shown object directly, as the property grid would.
            config.YDerivative = 4321;

            string reply = Ui.AnswerMessageBox(DialogResult.OK, () => Ui.Click(form, "buttonSendToController_Click"));

            // The reply is shown quoted, with its trailing carriage return written as \r.
            Assert.Matches(@"^Response: '.*\\r'$", reply);
            Assert.Equal("4321", main.SiTech.SendReceiveRetry("YD\r", "D"));
        }
    }
}
