/*
 * Runs a serial bench test whose mode follows the chosen baud rate: 38400 selects I/O-board mode
 * and 19200 selects main-board mode. In I/O-board mode each byte carries a row number in its high
 * nibble and four channel bits in its low nibble. TEST writes whole-board patterns in a timed loop
 * while the received-data handler folds echoed bytes into one 32-bit word, and the loop checks
 * that word after each round. OUTPUT lets clicks on the 32 LEDs send one row byte at a time. In
 * main-board mode received text is appended to the log box. Handlers share state through fields,
 * and the waits pump the message loop, so STOP clicks and received data are handled while a test
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace IOTEST_NewRSIO32.ver1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Received 32-bit input image made of eight 4-bit groups, one per row; SP1_Received_Data
        /// fills it in and the test loop reads it, and TEST clears it before each run.
        /// </summary>
        private int serialReceiveData = 0x00000000;
        /// <summary>
        /// Set by STOP or by a failed test, it makes the test loop break after its current round;
        /// only RESET clears it, so after a failure TEST runs a single round until RESET is
        /// pressed.
        /// </summary>
        private bool button_stop_status = false;
        /// <summary>
        /// True for 38400 and false for 19200; it chooses how received data is parsed and which
        /// buttons are enabled.
        /// </summary>
        private bool IOBoardTestBaudrate = false;
        //Serial bit(data) output 0~7에 대한 Output ON/OFF 제어
        private byte[] IOdata_0x0 = new byte[8] { 0x70, 0x60, 0x50, 0x40, 0x30, 0x20, 0x10, 0x00 };
        /// <summary>
        /// Each pattern holds one byte per row, from row 7 down to row 0: the high nibble is the
        /// row and the low nibble the four channel bits. Writing all eight bytes of IOdata_0x1 sets
        /// the first channel of every row, so the expected echo word is 0x11111111, while
        /// IOdata_0x0 switches every output off.
        /// </summary>
        private byte[] IOdata_0x1 = new byte[8] { 0x71, 0x61, 0x51, 0x41, 0x31, 0x21, 0x11, 0x01 };
        private byte[] IOdata_0x2 = new byte[8] { 0x72, 0x62, 0x52, 0x42, 0x32, 0x22, 0x12, 0x02 };
        private byte[] IOdata_0x4 = new byte[8] { 0x74, 0x64, 0x54, 0x44, 0x34, 0x24, 0x14, 0x04 };
        private byte[] IOdata_0x8 = new byte[8] { 0x78, 0x68, 0x58, 0x48, 0x38, 0x28, 0x18, 0x08 };
        /// <summary>
        /// The 32 channel LEDs in channel order, so a list index is the channel number minus one;
        /// ledBulb_Click derives the row from that index.
        /// </summary>
        List<Bulb.LedBulb> leds;
        /// <summary>
        /// Set by OUTPUT and cleared by STOP; while it is set, received I/O data also rewrites the
        /// status box with the manual-output instructions.
        /// </summary>
        bool outputFlag = false;
        int errcount = 0;
        int testcount = 0; 
        bool testRunning = false;

        public Form1()
        {
            InitializeComponent();
            // STOP is wired to MouseUp rather than Click so its handler receives the mouse button
            // and can act on the left button only.
            this.button_stop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_stop_Click);
            textBox_status.Text = "--------------------TaltanorTest_ver.1--------------------\r\n";
            textBox_status.Text += "Please check the baudrate( Main / IO board ) and comport.\r\n";
            textBox_status.Text += "If you want to test IO Board, \r\n";
            textBox_status.Text += "Please connect the WelnotraTest board with IO board.\r\n";
            // Test, stop, reset, output and the LED grid stay disabled until a port is opened in
            // I/O-board mode.
            button_test.Enabled = false;
            button_stop.Enabled = false;
            button_clear.Enabled = false;
            button_output.Enabled = false;
            this.groupBox1.Enabled = false;

            comboBox_port.DataSource = System.IO.Ports.SerialPort.GetPortNames();
            // Selects the last port name found; when there are no ports this is -1, which leaves
            // nothing selected.
            comboBox_port.SelectedIndex = System.IO.Ports.SerialPort.GetPortNames().Length - 1;
            // Index 1 is "38400 - IO Board", so I/O-board mode is the default.
            comboBox_baudrate.SelectedIndex = 1;

            StartPosition = FormStartPosition.Manual;
            Location = new Point(550, 350);
            Show();

            leds = new List<Bulb.LedBulb>();
            leds.Add(ledBulb1);
            leds.Add(ledBulb2);
            leds.Add(ledBulb3);
            leds.Add(ledBulb4);
            leds.Add(ledBulb5);
            leds.Add(ledBulb6);
            leds.Add(ledBulb7);
            leds.Add(ledBulb8);
            leds.Add(ledBulb9);
            leds.Add(ledBulb10);
            leds.Add(ledBulb11);
            leds.Add(ledBulb12);
            leds.Add(ledBulb13);
            leds.Add(ledBulb14);
            leds.Add(ledBulb15);
            leds.Add(ledBulb16);
            leds.Add(ledBulb17);
            leds.Add(ledBulb18);
            leds.Add(ledBulb19);
            leds.Add(ledBulb20);
            leds.Add(ledBulb21);
            leds.Add(ledBulb22);
            leds.Add(ledBulb23);
            leds.Add(ledBulb24);
            leds.Add(ledBulb25);
            leds.Add(ledBulb26);
            leds.Add(ledBulb27);
            leds.Add(ledBulb28);
            leds.Add(ledBulb29);
            leds.Add(ledBulb30);
            leds.Add(ledBulb31);
            leds.Add(ledBulb32);
        }
        

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Serial Port를 Open한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_connect_Click(object sender, EventArgs e)
        {
            // The first five characters of the item text are the baud rate, e.g. "38400 - IO
            // Board" gives "38400", and that string also sets the mode flag.
            string baudrateValue = comboBox_baudrate.SelectedItem.ToString().Substring(0, 5);
            textBox_status.Text = baudrateValue;
            if (baudrateValue == "38400") IOBoardTestBaudrate = true;
            else if (baudrateValue == "19200") IOBoardTestBaudrate = false;

            if (SP1.IsOpen == false)
            {
                this.SP1.PortName = comboBox_port.Text;
                SP1.BaudRate = int.Parse(baudrateValue);
                SP1.DataBits = 8;
                SP1.Parity = Parity.None;
                SP1.StopBits = StopBits.One;
                SP1.Handshake = Handshake.None;
                // DataReceived fires on every byte in both modes: TEST checks the echo word after
                // each 96-byte round and OUTPUT's lamp clicks are echoed one byte at a time.
                SP1.ReceivedBytesThreshold = 1;
                // Removing the handler before adding it leaves exactly one attached, although the
                // designer already attached one, so reopening the port does not queue duplicate
                // reads.
                SP1.DataReceived -= new SerialDataReceivedEventHandler(SP1_DataReceived);
                SP1.DataReceived += new SerialDataReceivedEventHandler(SP1_DataReceived);
                try
                {
                    SP1.Open();
                }
                catch (Exception ex)
                {
                    // No port chosen, or one that is missing or in use: the form stays unconnected.
                    textBox_status.Text = "Serial Open Fail ! \r\n" + ex.Message;
                    return;
                }
                comboBox_port.Enabled = false;
                comboBox_baudrate.Enabled = false;
                test_status.Blink(500);

                if (IOBoardTestBaudrate == true)
                {
                    textBox_status.Text = "Serial Open ! \r\n";
                    textBox_status.Text += "I/O Test Ready ! \r\n";
                    button_connect.Text = "Discconect";
                    test_status.On = true;
                    button_test.Enabled = true;
                    button_stop.Enabled = true;
                    button_clear.Enabled = true;
                    button_output.Enabled = true;
                }
                else if (IOBoardTestBaudrate == false)
                {
                    textBox_status.Text = "Serial Open ! \r\n";
                    textBox_status.Text += "Main Board Test Ready ! \r\n";
                    button_connect.Text = "Discconect";
                    test_status.On = true;
                    button_test.Enabled = false;
                    button_stop.Enabled = false;
                    button_clear.Enabled = false;
                    button_output.Enabled = false;
                }

            }
            else
            {
                // Closing returns the form to its pre-connect state; the mode flag keeps its last
                // value until the next connect.
                SP1.Close();
                comboBox_port.Enabled = true;
                comboBox_baudrate.Enabled = true;
                button_test.Enabled = false;
                button_stop.Enabled = false;
                button_clear.Enabled = false;
                button_output.Enabled = false;
                this.groupBox1.Enabled = false;
                button_connect.Text = "Connect";
                textBox_status.Text = "Serial Close ! ";
                test_status.Blink(0);
            }
        }
        #region Serial Receive


        /// <summary>
        ///  한 열에 대한 I/O출력을 Input과 Compare하여 비교한기 위해서 Input을 읽어옴
        /// </summary>
        private void SP1_DataReceived(object sender, SerialDataReceivedEventArgs a)
        {
            // DataReceived runs on a worker thread, so the read and all control updates are queued
            // onto the UI thread with BeginInvoke.
            BeginInvoke(new EventHandler(SP1_Received_Data));
        }

        /// <summary>
        /// Serial Read
        /// </summary>
        /// <param name="s"></param>
        /// <param name="a"></param>
        private void SP1_Received_Data(object s, EventArgs a)
        {
            if (IOBoardTestBaudrate == true)
            {
                byte[] readData = new byte[1024];
                // Reads whatever is buffered, up to 1024 bytes, in one call.
                int readByteCount = SP1.Read(readData, 0, readData.Length);
                
                for (int i=0; i<readByteCount; i++)
                {
                    // Each byte updates one 4-bit group: the high nibble picks the group and the
                    // low nibble becomes its value. For example 0x52 gives shift 20, clears bits
                    // 20–23 and puts 0x2 there, so the bytes 0x72 through 0x02 together build
                    // 0x22222222. A later byte for the same group overwrites an earlier one.
                    int value = readData[i];
                    int shift = (value >> 4) * 4;
                    serialReceiveData &= ~(0xF << shift);
                    serialReceiveData |= (value & 0xF) << shift;
                }

                if (outputFlag == true)
                {
                    textBox_status.Text = "Click the LED Icon to test the IO port.\r\n" +
                        "And you can check the status through the leds on the Taltanor Test Board. \r\nClick the stop button to stop the output test.\r\n";
                }

            }

            // In main-board mode the received bytes are read as text and appended to the log.
            if (IOBoardTestBaudrate == false)
            {
                string mainBoardReceiveString = SP1.ReadExisting();
                if (mainBoardReceiveString.Length > 0)
                {
                    this.textBox_receive.AppendText(mainBoardReceiveString);
                }
            }
        }
        #endregion
        /// <summary>
        /// Waits ms milliseconds while calling DoEvents, so queued handlers such as received data
        /// and STOP run inside the wait, and returns the time at which it ended. Because those
        /// handlers run re-entrantly, serialReceiveData and button_stop_status can change during
        /// any Delay call.
        /// </summary>
        public static DateTime Delay(int ms)
        {
            DateTime thisMoment = DateTime.Now;
            TimeSpan duration = new TimeSpan(0, 0, 0, 0, ms);
            DateTime afterWards = thisMoment.Add(duration);
            while (afterWards >= thisMoment)
            {
                System.Windows.Forms.Application.DoEvents();
                thisMoment = DateTime.Now;
            }
            return DateTime.Now;
        }
        private void ledBulb_Click(object sender, EventArgs e) //Control Change Value
        {
            //FAIL LED OFF
            ledBulb_fail.Blink(0);

            // Only LedBulb senders are handled; the LED is toggled first so the byte sent carries
            // its new state.
            Bulb.LedBulb led = sender as Bulb.LedBulb;

            if (led == null) return;
            led.On = !led.On;

            // Example: ledBulb6 sits at index 5, which is row 1; if it is the only lit LED in that
            // row, b is 0x2 and the byte sent is 0x12.
            byte index = (byte)leds.IndexOf(led);
            byte row = (byte)(index / 4);

            // The byte carries all four LEDs of the row, so one write sets that whole row on the
            // board.
            byte b = (byte)((leds[row * 4 + 0].On ? 1 : 0) |
                            (leds[row * 4 + 1].On ? 1 : 0) << 1 |
                            (leds[row * 4 + 2].On ? 1 : 0) << 2 |
                            (leds[row * 4 + 3].On ? 1 : 0) << 3);

            byte output = (byte)((row) << 4 | b);

            //버튼 누를때마다 led onwrite 
            SP1.Write(new byte[] { output }, 0, 1);
        }

        /// <summary>
        /// Button_Test_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_test_Click(object sender, EventArgs e)
        {
            // A click handled inside the run's waits does not start a second run, and the port
            // cannot be closed until the run ends.
            if (testRunning == true) return;
            testRunning = true;
            button_connect.Enabled = false;
            button_rescan.Enabled = false;
            // Drops stale input and the previous run's word before the run.
            SP1.DiscardInBuffer();
            serialReceiveData = 0x00000000;
            int testEnd = 11;
            textBox_receive.Text = "";
            textBox_status.Text = "Test progress 0/10\r\n";

            //Clear LED
            ledBulb_pass.Blink(0);
            ledBulb_fail.Blink(0);

            // The loop waits 31 ms between writes; each round sends the four one-channel patterns,
            // each followed by two all-off patterns, 96 bytes in total.
            int time = 31;
            for (int i = 1; i < testEnd; i++)
            {
                Delay(time);
                SP1.Write(IOdata_0x1, 0, IOdata_0x1.Length);
                Delay(time);
                SP1.Write(IOdata_0x0, 0, IOdata_0x0.Length);
                SP1.Write(IOdata_0x0, 0, IOdata_0x0.Length); // 딜레이가 있어서 두번씩 해줌 delay로 인한 중복처리!!! 		
                Delay(time);
                SP1.Write(IOdata_0x2, 0, IOdata_0x2.Length);
                Delay(time);
                SP1.Write(IOdata_0x0, 0, IOdata_0x0.Length);
                SP1.Write(IOdata_0x0, 0, IOdata_0x0.Length);
                Delay(time);
                SP1.Write(IOdata_0x4, 0, IOdata_0x4.Length);
                Delay(time);
                SP1.Write(IOdata_0x0, 0, IOdata_0x0.Length);
                SP1.Write(IOdata_0x0, 0, IOdata_0x0.Length);
                Delay(time);
                SP1.Write(IOdata_0x8, 0, IOdata_0x8.Length);
                Delay(time);
                SP1.Write(IOdata_0x0, 0, IOdata_0x0.Length);
                SP1.Write(IOdata_0x0, 0, IOdata_0x0.Length);

                // The stop flag is checked only after a full round, so STOP takes effect at the
                // end of the current round.
                if (button_stop_status == true)
                    break;
                else
                {
                    textBox_status.Text = string.Format("Test progress " + i.ToString() + "/" + (testEnd-1).ToString() + "\r\n");
                    // On the last round success is shown before the received-word checks below
                    // run.
                    if (i == (testEnd-1))
                    {
                        textBox_status.Text += "Test complete!!!\r\n";
                        errcount = 0;
                        test_status.On = true;
                        ledBulb_pass.Blink(500);
                    }
                   
                    // A zero word means no echoed data has been folded in, so the run fails and
                    // sets the stop flag.
                    if (serialReceiveData == 0x00000000)
                    {
                        textBox_status.Text = "";
                        textBox_receive.Text = "Test Failled...\r\n";
                        textBox_receive.Text += "Check the board connection.\r\n";
                        textBox_receive.Text += "If you want to stop OUTPUT test, click the reset button.\r\n";
                        button_stop_status = true;

                        textBox_status.AppendText(string.Format("{0:X8}", serialReceiveData) + "/" + errcount.ToString() + "\r\n");
                        errcount = 0;

                        ledBulb_pass.Blink(0);
                        ledBulb_fail.Blink(500);

                        break;
                    }

                    else if ((serialReceiveData != 0x11111111) &&
                          (serialReceiveData != 0x22222222) &&
                          (serialReceiveData != 0x44444444) && 
                         (serialReceiveData != unchecked((int)0x88888888)))
                    {
                        // The received word must equal one of the four walking patterns; any other
                        // value fails the run at the first mismatch and sets the stop flag.
                        errcount++;

                        if (errcount > 0)
                        {
                            textBox_status.Text = "";
                            textBox_receive.Text = "Test Failled...\r\n";
                            textBox_receive.Text += "Check the board connection.\r\n";
                            textBox_receive.Text += "Click the reset button and retry the test.";
                            button_stop_status = true;
                            errcount = 0;

                            ledBulb_pass.Blink(0);
                            ledBulb_fail.Blink(500);
                            break;
                        }
                    }
                }
            }
            testRunning = false;
            button_connect.Enabled = true;
            button_rescan.Enabled = true;
        }


        private void button_clear_Click(object sender, EventArgs e)
        {
            // RESET clears the stop flag, switches every output off and clears the on-screen LEDs
            // and the result lamps.
            test_status.On = true;
            button_stop_status = false;
            SP1.Write(IOdata_0x0, 0, IOdata_0x0.Length);
            leds.ForEach(x => x.On = false);
            textBox_status.Text = "I/O Test Ready ! \r\n";
            textBox_status.Text += "Reset ! \r\n";

            textBox_receive.Text = "";
            ledBulb_pass.Blink(0);
            ledBulb_fail.Blink(0);
        }


        private void button_stop_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Two all-off writes, the same doubling the test loop uses after each pattern.
                SP1.Write(IOdata_0x0, 0, IOdata_0x0.Length);
                SP1.Write(IOdata_0x0, 0, IOdata_0x0.Length);
                errcount = 0;
                test_status.On = false;
                // This flag ends the test loop at the end of its round, and clearing outputFlag
                // ends manual output mode; the LED grid is locked again.
                button_stop_status = true;

                outputFlag = false;
                textBox_status.Text = "Output test stop!\r\n";
                textBox_status.Text += "Initialization is required to use other functions, Click the RESET button.\r\n";
                ledBulb_fail.Blink(0);
                ledBulb_pass.Blink(0);
                button_output.Enabled = true;
                button_test.Enabled = true;
                button_clear.Enabled = true;
                this.groupBox1.Enabled = false;
                leds.ForEach(x => x.On = false);
            }
        }

        private void button_rescan_Click(object sender, EventArgs e)
        {
            // Closes the port so a new one can be chosen, and locks the I/O buttons as Disconnect
            // does.
            SP1.Close();
            button_test.Enabled = false;
            button_stop.Enabled = false;
            button_clear.Enabled = false;
            button_output.Enabled = false;
            this.groupBox1.Enabled = false;
            comboBox_port.DataSource = System.IO.Ports.SerialPort.GetPortNames();
            comboBox_port.SelectedIndex = System.IO.Ports.SerialPort.GetPortNames().Length - 1;
            textBox_status.Text = "Serial Close...\r\n";
            textBox_status.Text += "Comport Rescan...\r\n";
            button_connect.Text = "Connect";
            test_status.On = false;
            comboBox_port.Enabled = true;
            comboBox_baudrate.Enabled = true;
        }

        private void button_output_Click(object sender, EventArgs e)
        {
            // Unlocks the LED grid for manual output and locks TEST and RESET until STOP is
            // pressed.
            this.groupBox1.Enabled = true;
            outputFlag = true;
            this.button_clear.Enabled = false;
            this.button_test.Enabled = false;
        }
    }
}
