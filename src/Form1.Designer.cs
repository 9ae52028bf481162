namespace IOTEST_NewRSIO32.ver1
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.port = new System.IO.Ports.SerialPort(this.components);
            this.SP1 = new System.IO.Ports.SerialPort(this.components);
            this.button_connect = new System.Windows.Forms.Button();
            this.textBox_status = new System.Windows.Forms.TextBox();
            this.button_test = new System.Windows.Forms.Button();
            this.button_clear = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ledBulb32 = new Bulb.LedBulb();
            this.ledBulb1 = new Bulb.LedBulb();
            this.ledBulb17 = new Bulb.LedBulb();
            this.ledBulb11 = new Bulb.LedBulb();
            this.ledBulb31 = new Bulb.LedBulb();
            this.ledBulb7 = new Bulb.LedBulb();
            this.ledBulb4 = new Bulb.LedBulb();
            this.ledBulb29 = new Bulb.LedBulb();
            this.ledBulb30 = new Bulb.LedBulb();
            this.ledBulb28 = new Bulb.LedBulb();
            this.ledBulb3 = new Bulb.LedBulb();
            this.ledBulb21 = new Bulb.LedBulb();
            this.ledBulb6 = new Bulb.LedBulb();
            this.ledBulb25 = new Bulb.LedBulb();
            this.ledBulb15 = new Bulb.LedBulb();
            this.ledBulb13 = new Bulb.LedBulb();
            this.ledBulb2 = new Bulb.LedBulb();
            this.ledBulb10 = new Bulb.LedBulb();
            this.ledBulb27 = new Bulb.LedBulb();
            this.ledBulb12 = new Bulb.LedBulb();
            this.ledBulb24 = new Bulb.LedBulb();
            this.ledBulb19 = new Bulb.LedBulb();
            this.ledBulb26 = new Bulb.LedBulb();
            this.ledBulb14 = new Bulb.LedBulb();
            this.ledBulb9 = new Bulb.LedBulb();
            this.ledBulb16 = new Bulb.LedBulb();
            this.ledBulb8 = new Bulb.LedBulb();
            this.ledBulb18 = new Bulb.LedBulb();
            this.ledBulb20 = new Bulb.LedBulb();
            this.ledBulb22 = new Bulb.LedBulb();
            this.ledBulb23 = new Bulb.LedBulb();
            this.ledBulb5 = new Bulb.LedBulb();
            this.button_stop = new System.Windows.Forms.Button();
            this.comboBox_port = new System.Windows.Forms.ComboBox();
            this.textBox_receive = new System.Windows.Forms.TextBox();
            this.button_rescan = new System.Windows.Forms.Button();
            this.comboBox_baudrate = new System.Windows.Forms.ComboBox();
            this.Baudrate = new System.Windows.Forms.Label();
            this.Comport = new System.Windows.Forms.Label();
            this.PASS = new System.Windows.Forms.Label();
            this.FAIL = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.test_status = new Bulb.LedBulb();
            this.button_output = new System.Windows.Forms.Button();
            this.ledBulb_fail = new Bulb.LedBulb();
            this.ledBulb_pass = new Bulb.LedBulb();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // port
            // 
            this.port.BaudRate = 38400;
            this.port.PortName = "COM8";
            // 
            // SP1
            // 
            this.SP1.BaudRate = 19200;
            this.SP1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SP1_DataReceived);
            // 
            // button_connect
            // 
            this.button_connect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_connect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_connect.Location = new System.Drawing.Point(237, 35);
            this.button_connect.Name = "button_connect";
            this.button_connect.Size = new System.Drawing.Size(87, 22);
            this.button_connect.TabIndex = 2;
            this.button_connect.TabStop = false;
            this.button_connect.Text = "Connect";
            this.button_connect.UseVisualStyleBackColor = true;
            this.button_connect.Click += new System.EventHandler(this.button_connect_Click);
            // 
            // textBox_status
            // 
            this.textBox_status.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_status.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_status.Location = new System.Drawing.Point(6, 20);
            this.textBox_status.Multiline = true;
            this.textBox_status.Name = "textBox_status";
            this.textBox_status.ReadOnly = true;
            this.textBox_status.Size = new System.Drawing.Size(402, 92);
            this.textBox_status.TabIndex = 3;
            // 
            // button_test
            // 
            this.button_test.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_test.FlatAppearance.BorderColor = System.Drawing.SystemColors.Desktop;
            this.button_test.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_test.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_test.Location = new System.Drawing.Point(13, 12);
            this.button_test.Name = "button_test";
            this.button_test.Size = new System.Drawing.Size(55, 23);
            this.button_test.TabIndex = 4;
            this.button_test.TabStop = false;
            this.button_test.Text = "TEST";
            this.button_test.UseVisualStyleBackColor = false;
            this.button_test.Click += new System.EventHandler(this.button_test_Click);
            // 
            // button_clear
            // 
            this.button_clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_clear.FlatAppearance.BorderColor = System.Drawing.SystemColors.Desktop;
            this.button_clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_clear.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_clear.Location = new System.Drawing.Point(72, 12);
            this.button_clear.Name = "button_clear";
            this.button_clear.Size = new System.Drawing.Size(55, 23);
            this.button_clear.TabIndex = 4;
            this.button_clear.TabStop = false;
            this.button_clear.Text = "RESET";
            this.button_clear.UseVisualStyleBackColor = true;
            this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ledBulb32);
            this.groupBox1.Controls.Add(this.ledBulb1);
            this.groupBox1.Controls.Add(this.ledBulb17);
            this.groupBox1.Controls.Add(this.ledBulb11);
            this.groupBox1.Controls.Add(this.ledBulb31);
            this.groupBox1.Controls.Add(this.ledBulb7);
            this.groupBox1.Controls.Add(this.ledBulb4);
            this.groupBox1.Controls.Add(this.ledBulb29);
            this.groupBox1.Controls.Add(this.ledBulb30);
            this.groupBox1.Controls.Add(this.ledBulb28);
            this.groupBox1.Controls.Add(this.ledBulb3);
            this.groupBox1.Controls.Add(this.ledBulb21);
            this.groupBox1.Controls.Add(this.ledBulb6);
            this.groupBox1.Controls.Add(this.ledBulb25);
            this.groupBox1.Controls.Add(this.ledBulb15);
            this.groupBox1.Controls.Add(this.ledBulb13);
            this.groupBox1.Controls.Add(this.ledBulb2);
            this.groupBox1.Controls.Add(this.ledBulb10);
            this.groupBox1.Controls.Add(this.ledBulb27);
            this.groupBox1.Controls.Add(this.ledBulb12);
            this.groupBox1.Controls.Add(this.ledBulb24);
            this.groupBox1.Controls.Add(this.ledBulb19);
            this.groupBox1.Controls.Add(this.ledBulb26);
            this.groupBox1.Controls.Add(this.ledBulb14);
            this.groupBox1.Controls.Add(this.ledBulb9);
            this.groupBox1.Controls.Add(this.ledBulb16);
            this.groupBox1.Controls.Add(this.ledBulb8);
            this.groupBox1.Controls.Add(this.ledBulb18);
            this.groupBox1.Controls.Add(this.ledBulb20);
            this.groupBox1.Controls.Add(this.ledBulb22);
            this.groupBox1.Controls.Add(this.ledBulb23);
            this.groupBox1.Controls.Add(this.ledBulb5);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(13, 166);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(189, 167);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "              I/O - Output LED                ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(138, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 136);
            this.label4.TabIndex = 4;
            this.label4.Text = "25\r\n26\r\n27\r\n28\r\n29\r\n30\r\n31\r\n32";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(91, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 136);
            this.label3.TabIndex = 3;
            this.label3.Text = "17\r\n18\r\n19\r\n20\r\n21\r\n22\r\n23\r\n24";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(44, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 136);
            this.label2.TabIndex = 2;
            this.label2.Text = "9\r\n10\r\n11\r\n12\r\n13\r\n14\r\n15\r\n16";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 136);
            this.label1.TabIndex = 1;
            this.label1.Text = "1\r\n2\r\n3\r\n4\r\n5\r\n6\r\n7\r\n8";
            // 
            // ledBulb32
            // 
            this.ledBulb32.Location = new System.Drawing.Point(164, 140);
            this.ledBulb32.Name = "ledBulb32";
            this.ledBulb32.On = false;
            this.ledBulb32.Size = new System.Drawing.Size(15, 21);
            this.ledBulb32.TabIndex = 0;
            this.ledBulb32.Text = "ledBulb1";
            this.ledBulb32.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb1
            // 
            this.ledBulb1.Location = new System.Drawing.Point(23, 20);
            this.ledBulb1.Name = "ledBulb1";
            this.ledBulb1.On = false;
            this.ledBulb1.Size = new System.Drawing.Size(15, 15);
            this.ledBulb1.TabIndex = 0;
            this.ledBulb1.Text = "ledBulb1";
            this.ledBulb1.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb17
            // 
            this.ledBulb17.Location = new System.Drawing.Point(117, 20);
            this.ledBulb17.Name = "ledBulb17";
            this.ledBulb17.On = false;
            this.ledBulb17.Size = new System.Drawing.Size(15, 15);
            this.ledBulb17.TabIndex = 0;
            this.ledBulb17.Text = "ledBulb1";
            this.ledBulb17.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb11
            // 
            this.ledBulb11.Location = new System.Drawing.Point(70, 55);
            this.ledBulb11.Name = "ledBulb11";
            this.ledBulb11.On = false;
            this.ledBulb11.Size = new System.Drawing.Size(15, 15);
            this.ledBulb11.TabIndex = 0;
            this.ledBulb11.Text = "ledBulb1";
            this.ledBulb11.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb31
            // 
            this.ledBulb31.Location = new System.Drawing.Point(164, 123);
            this.ledBulb31.Name = "ledBulb31";
            this.ledBulb31.On = false;
            this.ledBulb31.Size = new System.Drawing.Size(15, 15);
            this.ledBulb31.TabIndex = 0;
            this.ledBulb31.Text = "ledBulb1";
            this.ledBulb31.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb7
            // 
            this.ledBulb7.Location = new System.Drawing.Point(23, 123);
            this.ledBulb7.Name = "ledBulb7";
            this.ledBulb7.On = false;
            this.ledBulb7.Size = new System.Drawing.Size(15, 15);
            this.ledBulb7.TabIndex = 0;
            this.ledBulb7.Text = "ledBulb1";
            this.ledBulb7.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb4
            // 
            this.ledBulb4.Location = new System.Drawing.Point(23, 72);
            this.ledBulb4.Name = "ledBulb4";
            this.ledBulb4.On = false;
            this.ledBulb4.Size = new System.Drawing.Size(15, 15);
            this.ledBulb4.TabIndex = 0;
            this.ledBulb4.Text = "ledBulb1";
            this.ledBulb4.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb29
            // 
            this.ledBulb29.Location = new System.Drawing.Point(164, 89);
            this.ledBulb29.Name = "ledBulb29";
            this.ledBulb29.On = false;
            this.ledBulb29.Size = new System.Drawing.Size(15, 15);
            this.ledBulb29.TabIndex = 0;
            this.ledBulb29.Text = "ledBulb1";
            this.ledBulb29.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb30
            // 
            this.ledBulb30.Location = new System.Drawing.Point(164, 106);
            this.ledBulb30.Name = "ledBulb30";
            this.ledBulb30.On = false;
            this.ledBulb30.Size = new System.Drawing.Size(15, 15);
            this.ledBulb30.TabIndex = 0;
            this.ledBulb30.Text = "ledBulb1";
            this.ledBulb30.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb28
            // 
            this.ledBulb28.Location = new System.Drawing.Point(164, 72);
            this.ledBulb28.Name = "ledBulb28";
            this.ledBulb28.On = false;
            this.ledBulb28.Size = new System.Drawing.Size(15, 15);
            this.ledBulb28.TabIndex = 0;
            this.ledBulb28.Text = "ledBulb1";
            this.ledBulb28.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb3
            // 
            this.ledBulb3.Location = new System.Drawing.Point(23, 55);
            this.ledBulb3.Name = "ledBulb3";
            this.ledBulb3.On = false;
            this.ledBulb3.Size = new System.Drawing.Size(15, 24);
            this.ledBulb3.TabIndex = 0;
            this.ledBulb3.Text = "ledBulb1";
            this.ledBulb3.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb21
            // 
            this.ledBulb21.Location = new System.Drawing.Point(117, 89);
            this.ledBulb21.Name = "ledBulb21";
            this.ledBulb21.On = false;
            this.ledBulb21.Size = new System.Drawing.Size(15, 15);
            this.ledBulb21.TabIndex = 0;
            this.ledBulb21.Text = "ledBulb1";
            this.ledBulb21.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb6
            // 
            this.ledBulb6.Location = new System.Drawing.Point(23, 106);
            this.ledBulb6.Name = "ledBulb6";
            this.ledBulb6.On = false;
            this.ledBulb6.Size = new System.Drawing.Size(15, 15);
            this.ledBulb6.TabIndex = 0;
            this.ledBulb6.Text = "ledBulb1";
            this.ledBulb6.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb25
            // 
            this.ledBulb25.Location = new System.Drawing.Point(164, 20);
            this.ledBulb25.Name = "ledBulb25";
            this.ledBulb25.On = false;
            this.ledBulb25.Size = new System.Drawing.Size(15, 15);
            this.ledBulb25.TabIndex = 0;
            this.ledBulb25.Text = "ledBulb1";
            this.ledBulb25.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb15
            // 
            this.ledBulb15.Location = new System.Drawing.Point(70, 123);
            this.ledBulb15.Name = "ledBulb15";
            this.ledBulb15.On = false;
            this.ledBulb15.Size = new System.Drawing.Size(15, 15);
            this.ledBulb15.TabIndex = 0;
            this.ledBulb15.Text = "ledBulb1";
            this.ledBulb15.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb13
            // 
            this.ledBulb13.Location = new System.Drawing.Point(70, 89);
            this.ledBulb13.Name = "ledBulb13";
            this.ledBulb13.On = false;
            this.ledBulb13.Size = new System.Drawing.Size(15, 15);
            this.ledBulb13.TabIndex = 0;
            this.ledBulb13.Text = "ledBulb1";
            this.ledBulb13.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb2
            // 
            this.ledBulb2.Location = new System.Drawing.Point(23, 38);
            this.ledBulb2.Name = "ledBulb2";
            this.ledBulb2.On = false;
            this.ledBulb2.Size = new System.Drawing.Size(15, 15);
            this.ledBulb2.TabIndex = 0;
            this.ledBulb2.Text = "ledBulb1";
            this.ledBulb2.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb10
            // 
            this.ledBulb10.Location = new System.Drawing.Point(70, 38);
            this.ledBulb10.Name = "ledBulb10";
            this.ledBulb10.On = false;
            this.ledBulb10.Size = new System.Drawing.Size(15, 15);
            this.ledBulb10.TabIndex = 0;
            this.ledBulb10.Text = "ledBulb1";
            this.ledBulb10.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb27
            // 
            this.ledBulb27.Location = new System.Drawing.Point(164, 55);
            this.ledBulb27.Name = "ledBulb27";
            this.ledBulb27.On = false;
            this.ledBulb27.Size = new System.Drawing.Size(15, 15);
            this.ledBulb27.TabIndex = 0;
            this.ledBulb27.Text = "ledBulb1";
            this.ledBulb27.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb12
            // 
            this.ledBulb12.Location = new System.Drawing.Point(70, 72);
            this.ledBulb12.Name = "ledBulb12";
            this.ledBulb12.On = false;
            this.ledBulb12.Size = new System.Drawing.Size(15, 15);
            this.ledBulb12.TabIndex = 0;
            this.ledBulb12.Text = "ledBulb1";
            this.ledBulb12.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb24
            // 
            this.ledBulb24.Location = new System.Drawing.Point(117, 140);
            this.ledBulb24.Name = "ledBulb24";
            this.ledBulb24.On = false;
            this.ledBulb24.Size = new System.Drawing.Size(15, 17);
            this.ledBulb24.TabIndex = 0;
            this.ledBulb24.Text = "ledBulb1";
            this.ledBulb24.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb19
            // 
            this.ledBulb19.Location = new System.Drawing.Point(117, 55);
            this.ledBulb19.Name = "ledBulb19";
            this.ledBulb19.On = false;
            this.ledBulb19.Size = new System.Drawing.Size(15, 15);
            this.ledBulb19.TabIndex = 0;
            this.ledBulb19.Text = "ledBulb1";
            this.ledBulb19.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb26
            // 
            this.ledBulb26.Location = new System.Drawing.Point(164, 38);
            this.ledBulb26.Name = "ledBulb26";
            this.ledBulb26.On = false;
            this.ledBulb26.Size = new System.Drawing.Size(15, 15);
            this.ledBulb26.TabIndex = 0;
            this.ledBulb26.Text = "ledBulb1";
            this.ledBulb26.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb14
            // 
            this.ledBulb14.Location = new System.Drawing.Point(70, 106);
            this.ledBulb14.Name = "ledBulb14";
            this.ledBulb14.On = false;
            this.ledBulb14.Size = new System.Drawing.Size(15, 15);
            this.ledBulb14.TabIndex = 0;
            this.ledBulb14.Text = "ledBulb1";
            this.ledBulb14.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb9
            // 
            this.ledBulb9.Location = new System.Drawing.Point(70, 20);
            this.ledBulb9.Name = "ledBulb9";
            this.ledBulb9.On = false;
            this.ledBulb9.Size = new System.Drawing.Size(15, 15);
            this.ledBulb9.TabIndex = 0;
            this.ledBulb9.Text = "ledBulb1";
            this.ledBulb9.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb16
            // 
            this.ledBulb16.Location = new System.Drawing.Point(70, 140);
            this.ledBulb16.Name = "ledBulb16";
            this.ledBulb16.On = false;
            this.ledBulb16.Size = new System.Drawing.Size(15, 17);
            this.ledBulb16.TabIndex = 0;
            this.ledBulb16.Text = "ledBulb1";
            this.ledBulb16.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb8
            // 
            this.ledBulb8.Location = new System.Drawing.Point(23, 140);
            this.ledBulb8.Name = "ledBulb8";
            this.ledBulb8.On = false;
            this.ledBulb8.Size = new System.Drawing.Size(15, 15);
            this.ledBulb8.TabIndex = 0;
            this.ledBulb8.Text = "ledBulb1";
            this.ledBulb8.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb18
            // 
            this.ledBulb18.Location = new System.Drawing.Point(117, 38);
            this.ledBulb18.Name = "ledBulb18";
            this.ledBulb18.On = false;
            this.ledBulb18.Size = new System.Drawing.Size(15, 15);
            this.ledBulb18.TabIndex = 0;
            this.ledBulb18.Text = "ledBulb1";
            this.ledBulb18.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb20
            // 
            this.ledBulb20.Location = new System.Drawing.Point(117, 72);
            this.ledBulb20.Name = "ledBulb20";
            this.ledBulb20.On = false;
            this.ledBulb20.Size = new System.Drawing.Size(15, 15);
            this.ledBulb20.TabIndex = 0;
            this.ledBulb20.Text = "ledBulb1";
            this.ledBulb20.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb22
            // 
            this.ledBulb22.Location = new System.Drawing.Point(117, 106);
            this.ledBulb22.Name = "ledBulb22";
            this.ledBulb22.On = false;
            this.ledBulb22.Size = new System.Drawing.Size(15, 15);
            this.ledBulb22.TabIndex = 0;
            this.ledBulb22.Text = "ledBulb1";
            this.ledBulb22.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb23
            // 
            this.ledBulb23.Location = new System.Drawing.Point(117, 123);
            this.ledBulb23.Name = "ledBulb23";
            this.ledBulb23.On = false;
            this.ledBulb23.Size = new System.Drawing.Size(15, 15);
            this.ledBulb23.TabIndex = 0;
            this.ledBulb23.Text = "ledBulb1";
            this.ledBulb23.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // ledBulb5
            // 
            this.ledBulb5.Location = new System.Drawing.Point(23, 89);
            this.ledBulb5.Name = "ledBulb5";
            this.ledBulb5.On = false;
            this.ledBulb5.Size = new System.Drawing.Size(15, 15);
            this.ledBulb5.TabIndex = 0;
            this.ledBulb5.Text = "ledBulb1";
            this.ledBulb5.Click += new System.EventHandler(this.ledBulb_Click);
            // 
            // button_stop
            // 
            this.button_stop.BackColor = System.Drawing.Color.OrangeRed;
            this.button_stop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_stop.FlatAppearance.BorderColor = System.Drawing.Color.Crimson;
            this.button_stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_stop.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_stop.Location = new System.Drawing.Point(171, 12);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(55, 23);
            this.button_stop.TabIndex = 6;
            this.button_stop.TabStop = false;
            this.button_stop.Text = "STOP";
            this.button_stop.UseVisualStyleBackColor = false;
            // 
            // comboBox_port
            // 
            this.comboBox_port.FormattingEnabled = true;
            this.comboBox_port.Location = new System.Drawing.Point(147, 35);
            this.comboBox_port.Name = "comboBox_port";
            this.comboBox_port.Size = new System.Drawing.Size(84, 20);
            this.comboBox_port.TabIndex = 8;
            // 
            // textBox_receive
            // 
            this.textBox_receive.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_receive.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_receive.Location = new System.Drawing.Point(6, 61);
            this.textBox_receive.MaxLength = 100000;
            this.textBox_receive.Multiline = true;
            this.textBox_receive.Name = "textBox_receive";
            this.textBox_receive.ReadOnly = true;
            this.textBox_receive.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_receive.Size = new System.Drawing.Size(410, 222);
            this.textBox_receive.TabIndex = 1;
            this.textBox_receive.TabStop = false;
            this.textBox_receive.MultilineChanged += new System.EventHandler(this.SP1_Received_Data);
            // 
            // button_rescan
            // 
            this.button_rescan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_rescan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_rescan.Location = new System.Drawing.Point(330, 35);
            this.button_rescan.Name = "button_rescan";
            this.button_rescan.Size = new System.Drawing.Size(87, 22);
            this.button_rescan.TabIndex = 9;
            this.button_rescan.TabStop = false;
            this.button_rescan.Text = "Rescan";
            this.button_rescan.UseVisualStyleBackColor = true;
            this.button_rescan.Click += new System.EventHandler(this.button_rescan_Click);
            // 
            // comboBox_baudrate
            // 
            this.comboBox_baudrate.FormattingEnabled = true;
            this.comboBox_baudrate.Items.AddRange(new object[] {
            "19200 - MainBoard",
            "38400 - IO Board"});
            this.comboBox_baudrate.Location = new System.Drawing.Point(7, 35);
            this.comboBox_baudrate.Name = "comboBox_baudrate";
            this.comboBox_baudrate.Size = new System.Drawing.Size(134, 20);
            this.comboBox_baudrate.TabIndex = 10;
            // 
            // Baudrate
            // 
            this.Baudrate.AutoSize = true;
            this.Baudrate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Baudrate.Location = new System.Drawing.Point(47, 17);
            this.Baudrate.Name = "Baudrate";
            this.Baudrate.Size = new System.Drawing.Size(57, 15);
            this.Baudrate.TabIndex = 11;
            this.Baudrate.Text = "Baudrate";
            // 
            // Comport
            // 
            this.Comport.AutoSize = true;
            this.Comport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Comport.Location = new System.Drawing.Point(159, 17);
            this.Comport.Name = "Comport";
            this.Comport.Size = new System.Drawing.Size(55, 15);
            this.Comport.TabIndex = 12;
            this.Comport.Text = "Comport";
            // 
            // PASS
            // 
            this.PASS.AutoSize = true;
            this.PASS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PASS.Location = new System.Drawing.Point(241, 205);
            this.PASS.Name = "PASS";
            this.PASS.Size = new System.Drawing.Size(52, 19);
            this.PASS.TabIndex = 14;
            this.PASS.Text = "PASS";
            // 
            // FAIL
            // 
            this.FAIL.AutoSize = true;
            this.FAIL.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FAIL.Location = new System.Drawing.Point(342, 204);
            this.FAIL.Name = "FAIL";
            this.FAIL.Size = new System.Drawing.Size(43, 19);
            this.FAIL.TabIndex = 15;
            this.FAIL.Text = "FAIL";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_status);
            this.groupBox2.Location = new System.Drawing.Point(12, 43);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(414, 117);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " IO Status Log";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.test_status);
            this.groupBox3.Controls.Add(this.Baudrate);
            this.groupBox3.Controls.Add(this.textBox_receive);
            this.groupBox3.Controls.Add(this.button_connect);
            this.groupBox3.Controls.Add(this.comboBox_port);
            this.groupBox3.Controls.Add(this.button_rescan);
            this.groupBox3.Controls.Add(this.comboBox_baudrate);
            this.groupBox3.Controls.Add(this.Comport);
            this.groupBox3.Location = new System.Drawing.Point(432, 38);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(424, 295);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "     Serial Comm";
            // 
            // test_status
            // 
            this.test_status.Location = new System.Drawing.Point(11, 0);
            this.test_status.Name = "test_status";
            this.test_status.On = false;
            this.test_status.Size = new System.Drawing.Size(14, 15);
            this.test_status.TabIndex = 1;
            this.test_status.Text = "ledBulb33";
            // 
            // button_output
            // 
            this.button_output.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_output.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_output.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_output.Location = new System.Drawing.Point(232, 12);
            this.button_output.Name = "button_output";
            this.button_output.Size = new System.Drawing.Size(86, 23);
            this.button_output.TabIndex = 19;
            this.button_output.TabStop = false;
            this.button_output.Text = "OUTPUT";
            this.button_output.UseVisualStyleBackColor = true;
            this.button_output.Click += new System.EventHandler(this.button_output_Click);
            // 
            // ledBulb_fail
            // 
            this.ledBulb_fail.Color = System.Drawing.Color.Red;
            this.ledBulb_fail.Location = new System.Drawing.Point(329, 234);
            this.ledBulb_fail.Name = "ledBulb_fail";
            this.ledBulb_fail.On = false;
            this.ledBulb_fail.Size = new System.Drawing.Size(70, 70);
            this.ledBulb_fail.TabIndex = 13;
            this.ledBulb_fail.Text = "ledBulb1";
            // 
            // ledBulb_pass
            // 
            this.ledBulb_pass.Location = new System.Drawing.Point(232, 234);
            this.ledBulb_pass.Name = "ledBulb_pass";
            this.ledBulb_pass.On = false;
            this.ledBulb_pass.Size = new System.Drawing.Size(70, 70);
            this.ledBulb_pass.TabIndex = 2;
            this.ledBulb_pass.Text = "ledBulb1";
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(863, 337);
            this.Controls.Add(this.button_output);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.FAIL);
            this.Controls.Add(this.PASS);
            this.Controls.Add(this.ledBulb_fail);
            this.Controls.Add(this.ledBulb_pass);
            this.Controls.Add(this.button_stop);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_clear);
            this.Controls.Add(this.button_test);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "EvvoVik";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_connect;
        private System.Windows.Forms.TextBox textBox_status;
        private System.Windows.Forms.Button button_test;
        private System.Windows.Forms.Button button_clear;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_stop;
        private Bulb.LedBulb test_status;
        private System.Windows.Forms.ComboBox comboBox_port;
        private System.Windows.Forms.TextBox textBox_receive;
        private System.Windows.Forms.Button button_rescan;
        private System.Windows.Forms.ComboBox comboBox_baudrate;
        private System.Windows.Forms.Label Baudrate;
        private System.Windows.Forms.Label Comport;
        private Bulb.LedBulb ledBulb_pass;
        private Bulb.LedBulb ledBulb_fail;
        private System.Windows.Forms.Label PASS;
        private System.Windows.Forms.Label FAIL;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private Bulb.LedBulb ledBulb32;
        private Bulb.LedBulb ledBulb1;
        private Bulb.LedBulb ledBulb17;
        private Bulb.LedBulb ledBulb11;
        private Bulb.LedBulb ledBulb31;
        private Bulb.LedBulb ledBulb7;
        private Bulb.LedBulb ledBulb4;
        private Bulb.LedBulb ledBulb29;
        private Bulb.LedBulb ledBulb30;
        private Bulb.LedBulb ledBulb28;
        private Bulb.LedBulb ledBulb3;
        private Bulb.LedBulb ledBulb21;
        private Bulb.LedBulb ledBulb6;
        private Bulb.LedBulb ledBulb25;
        private Bulb.LedBulb ledBulb15;
        private Bulb.LedBulb ledBulb13;
        private Bulb.LedBulb ledBulb2;
        private Bulb.LedBulb ledBulb10;
        private Bulb.LedBulb ledBulb27;
        private Bulb.LedBulb ledBulb12;
        private Bulb.LedBulb ledBulb24;
        private Bulb.LedBulb ledBulb19;
        private Bulb.LedBulb ledBulb26;
        private Bulb.LedBulb ledBulb14;
        private Bulb.LedBulb ledBulb9;
        private Bulb.LedBulb ledBulb16;
        private Bulb.LedBulb ledBulb8;
        private Bulb.LedBulb ledBulb18;
        private Bulb.LedBulb ledBulb20;
        private Bulb.LedBulb ledBulb22;
        private Bulb.LedBulb ledBulb23;
        private Bulb.LedBulb ledBulb5;
        private System.IO.Ports.SerialPort port;
        private System.IO.Ports.SerialPort SP1;
        private System.Windows.Forms.Button button_output;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
    }
}
