/*
 * Builds a Form1 and checks, through reflection on its private fields, the state it opens in:
 * caption, position, default baud rate, one port entry per name GetPortNames returns, 32 lamps,
 * and the test buttons and group box locked. TearDown disposes the form after each test so no
 * window outlives it.
 */
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace IOTEST_NewRSIO32.ver1
{
    /// <summary>
    /// Drives Form1 as a user would.
    /// </summary>
    [TestFixture]
    public class Form1Tests
    {
        private Form1 form;

        [TearDown]
        public void CloseForm()
        {
            if (form != null) form.Dispose();
            form = null;
        }

        /// <summary>
        /// Reads a private instance field of the form by name; a name Form1 lacks makes GetField
        /// return null and the call throw, so these strings must match Form1's fields.
        /// </summary>
        private T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Test]
        public void StartOpensTheWindowInIOBoardModeWithTheTestButtonsLocked()
        {
            form = new Form1();
            // The test expects the constructor itself to show the window, without Application.Run.
            Assert.IsTrue(form.Visible);
            Assert.AreEqual("EvvoVik", form.Text);
            Assert.AreEqual(new System.Drawing.Point(550, 350), form.Location);
            Assert.AreEqual("38400 - IO Board", Get<ComboBox>("comboBox_baudrate").SelectedItem);
            Assert.AreEqual(System.IO.Ports.SerialPort.GetPortNames().Length, Get<ComboBox>("comboBox_port").Items.Count);
            Assert.AreEqual(32, Get<System.Collections.Generic.List<Bulb.LedBulb>>("leds").Count);
            Assert.IsFalse(Get<Button>("button_test").Enabled || Get<Button>("button_stop").Enabled ||
                           Get<Button>("button_clear").Enabled || Get<Button>("button_output").Enabled);
            Assert.IsFalse(Get<GroupBox>("groupBox1").Enabled);
        }
    }
}
