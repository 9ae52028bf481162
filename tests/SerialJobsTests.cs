/*
 * Runs Form1 against a board script started with sh for each connection, which links a
 * pseudo-terminal at a fresh temp path. Connect points the form's port box at that path, picks a
 * baud rate entry and clicks Connect. Tests then press buttons or raise protected Control events
 * by reflection, and read back the status and receive text boxes and the private serialReceiveData
 * field. Form1.Delay gives the form time to handle the board's replies between steps. TearDown
 * disposes the form and kills every board process, since one test may start several.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace IOTEST_NewRSIO32.ver1
{
    /// <summary>
    /// Drives Form1's serial jobs against the board stand-in (stubs/board.sh) over a pty pair.
    /// </summary>
    [TestFixture]
    public class SerialJobsTests
    {
        private Form1 form;
        /// <summary>
        /// Holds every board started in a test, reconnects included, so TearDown can kill them all.
        /// </summary>
        private readonly List<Process> boards = new List<Process>();
        private string link;

        [TearDown]
        public void CloseFormAndBoard()
        {
            if (form != null) form.Dispose();
            form = null;
            foreach (Process board in boards) if (!board.HasExited) board.Kill();
            boards.Clear();
        }

        private T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private void Connect(string boardMode, int baudrateIndex)
        {
            // The GUID keeps each link path unique, so a link left by an earlier board cannot be
            // mistaken for the new one.
            link = Path.Combine(Path.GetTempPath(), "tty" + boardMode + Guid.NewGuid().ToString("N"));
            // The script is found relative to the directory of the test assembly.
            string script = Path.Combine(Path.GetDirectoryName(typeof(SerialJobsTests).Assembly.Location), "../stubs/board.sh");
            boards.Add(Process.Start(new ProcessStartInfo("sh", script + " " + boardMode + " " + link) { UseShellExecute = false }));
            // Waits up to 100 × 50 ms = 5 s for the script to create the link; if it never
            // appears, the test goes on and the connect fails by itself.
            for (int i = 0; i < 100 && !File.Exists(link); i++) System.Threading.Thread.Sleep(50);
            // A second Connect in one test reuses the open form, so state from the earlier board,
            // such as serialReceiveData, carries over.
            if (form == null) form = new Form1();
            Get<ComboBox>("comboBox_port").Text = link;
            Get<ComboBox>("comboBox_baudrate").SelectedIndex = baudrateIndex;
            Get<Button>("button_connect").PerformClick();
            // Lets the form take in the board's first replies, such as the ready message, before
            // any assertion.
            Form1.Delay(300);
        }

        private void Raise(string control, string method, EventArgs args)
        {
            // Calls a protected method such as OnClick or OnMouseUp on the named control, firing
            // its handlers as a user action would, then waits for the board's echoes.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Get<Control>(control), new object[] { args });
            Form1.Delay(200);
        }

        private string Status
        {
            get { return Get<TextBox>("textBox_status").Text; }
        }

        [Test]
        public void TestPassesAgainstAnEchoingIOBoard()
        {
            Connect("io", 1);
            Assert.AreEqual("Serial Open ! \r\nI/O Test Ready ! \r\n", Status);
            // A second click, handled inside the run's waits, must not start a nested run, which
            // would double the 2.5 s that ten rounds take; nor may Disconnect close the port.
            form.BeginInvoke(new MethodInvoker(Get<Button>("button_test").PerformClick));
            form.BeginInvoke(new MethodInvoker(Get<Button>("button_connect").PerformClick));
            Stopwatch watch = Stopwatch.StartNew();
            Get<Button>("button_test").PerformClick();
            // 3750 ms is 1.5 times the 2.5 s of one run, below the roughly 5 s a nested run would
            // take.
            Assert.Less(watch.ElapsedMilliseconds, 3750);
            Assert.AreEqual("Test progress 10/10\r\nTest complete!!!\r\n", Status);
            Assert.AreEqual(unchecked((int)0x88888888), Get<int>("serialReceiveData"));
        }

        [Test]
        public void TestFailsAgainstAStuckLine()
        {
            Connect("stuck", 1);
            Get<Button>("button_test").PerformClick();
            StringAssert.Contains("Click the reset button and retry the test.", Get<TextBox>("textBox_receive").Text);
        }

        [Test]
        public void TestAsksToCheckTheConnectionWhenNothingAnswers()
        {
            // The first channel of every row, lit on an earlier board, leaves the word 0x11111111.
            Connect("io", 1);
            Get<Button>("button_output").PerformClick();
            // led takes 1, 5, 9 and so on up to 29: eight lamps, the first of each group of four.
            for (int led = 1; led <= 29; led += 4) Raise("ledBulb" + led, "OnClick", EventArgs.Empty);
            // Disconnects before the silent board is connected; serialReceiveData keeps the word
            // set above.
            Get<Button>("button_connect").PerformClick();
            Connect("silent", 1);
            Get<Button>("button_test").PerformClick();
            StringAssert.Contains("Check the board connection.", Get<TextBox>("textBox_receive").Text);
            Assert.AreEqual("00000000/0\r\n", Status);
        }

        [Test]
        public void MainBoardTextAppears()
        {
            Connect("main", 0);
            Form1.Delay(500);
            StringAssert.StartsWith("Main board line 1\r\n", Get<TextBox>("textBox_receive").Text);
            Assert.AreEqual("Serial Open ! \r\nMain Board Test Ready ! \r\n", Status);
            Assert.IsFalse(Get<Button>("button_test").Enabled || Get<Button>("button_output").Enabled);
        }

        [Test]
        public void OutputSendsTheRowByteOfAClickedLamp()
        {
            Connect("io", 1);
            Get<Button>("button_output").PerformClick();
            Assert.IsFalse(Get<Button>("button_test").Enabled || Get<Button>("button_clear").Enabled);
            Raise("ledBulb6", "OnClick", EventArgs.Empty);
            Raise("ledBulb8", "OnClick", EventArgs.Empty);
            // The echoed bytes 0x12 and then 0x1A set group 1 of the received word.
            Assert.AreEqual(0xA0, Get<int>("serialReceiveData"));
            StringAssert.StartsWith("Click the LED Icon", Status);
        }

        [Test]
        public void StopWritesAllOffAndBlocksTestUntilReset()
        {
            Connect("io", 1);
            Get<Button>("button_output").PerformClick();
            Raise("ledBulb1", "OnClick", EventArgs.Empty);
            // A right-button release on Stop leaves the lit lamp's word at 1; only the left-button
            // release below clears it.
            Raise("button_stop", "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            Assert.AreEqual(1, Get<int>("serialReceiveData"));
            Raise("button_stop", "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.AreEqual(0, Get<int>("serialReceiveData"));
            Assert.IsFalse(Get<GroupBox>("groupBox1").Enabled);
            // With the group locked after Stop, Test makes no progress until Clear has been
            // pressed.
            Get<Button>("button_test").PerformClick();
            Assert.AreEqual("Test progress 0/10\r\n", Status);
            Get<Button>("button_clear").PerformClick();
            Form1.Delay(200);
            Get<Button>("button_test").PerformClick();
            Assert.AreEqual("Test progress 10/10\r\nTest complete!!!\r\n", Status);
        }

        [Test]
        public void DisconnectAndRescanCloseThePortForAnotherConnect()
        {
            Connect("io", 1);
            // A Connect click while the port is open disconnects.
            Get<Button>("button_connect").PerformClick();
            Assert.AreEqual("Serial Close ! ", Status);
            Assert.IsFalse(Get<Button>("button_test").Enabled || Get<Button>("button_output").Enabled ||
                           Get<GroupBox>("groupBox1").Enabled);
            Get<ComboBox>("comboBox_port").Text = link;
            Get<Button>("button_connect").PerformClick();
            // Rescan right after a connect closes the port that connect opened, as the status
            // shows.
            Get<Button>("button_rescan").PerformClick();
            Assert.AreEqual("Serial Close...\r\nComport Rescan...\r\n", Status);
            Assert.IsFalse(Get<Button>("button_test").Enabled || Get<Button>("button_stop").Enabled ||
                           Get<Button>("button_clear").Enabled || Get<Button>("button_output").Enabled);
            // An empty port name makes the open fail; the button must stay labelled Connect so the
            // next click tries to open again.
            Get<ComboBox>("comboBox_port").Text = "";
            Get<Button>("button_connect").PerformClick();
            StringAssert.StartsWith("Serial Open Fail ! \r\n", Status);
            Assert.AreEqual("Connect", Get<Button>("button_connect").Text);
            Get<ComboBox>("comboBox_port").Text = link;
            Get<Button>("button_connect").PerformClick();
            Assert.AreEqual("Serial Open ! \r\nI/O Test Ready ! \r\n", Status);
        }
    }
}
