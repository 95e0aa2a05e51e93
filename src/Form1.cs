using MelvoZaUpdater;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SwiftSoftware
{
    public partial class Form1 : Form
    {
        #region Variabls
        /// <summary>
        /// This is the number of milliseconds of silence allowed before a resend or a port change.
        /// It is measured from the last send or, outside a GET, the last received chunk.
        /// </summary>
        private static int DefaultTimeout = 3000;   //3 second default timeout
        #region Event Timer
        /// <summary>
        /// The stopwatch is shared by every state machine and by sp_DataReceived; do_timer restarts
        /// it.
        /// </summary>
        private Stopwatch sw = new Stopwatch();             //stop watch to detect time out for serial responses 
        #endregion
        /// <summary>
        /// This holds a partial reply line between DataReceived events.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        public delegate void CallbackFunction(string Response);
        /// <summary>
        /// This is the handler for the reply to the request in flight. Each send state replaces it
        /// before writing, and it is called on the serial port thread.
        /// </summary>
        public CallbackFunction CallbackResponse;
        #region States
        /// <summary>
        /// Discovery runs RV, SS, TUList, TU, PUList, PU, FTList, FT in that order. Each plain
        /// state sends one request and moves to its Response state to wait. The reply callback
        /// moves on to the next plain state, and a timeout moves back to resend.
        /// </summary>
        public enum GetDevice
        {
            RV,
            RVResponse,
            SS,
            SSResponse,
            TUList,
            TUListResponse,
            TU,
            TUResponse,
            PUList,
            PUListResponse,
            PU,
            PUResponse,
            FTList,
            FTListResponse,
            FT,
            FTResponse
        }
        private GetDevice currentGETState = GetDevice.RV;

        public enum DownloadType
        {
            All,
            New,
            From
        }
        private DownloadType currentDownloadType;

        /// <summary>
        /// The units are set in the order TU, PU, FT, and each step waits for its reply before the
        /// next one.
        /// </summary>
        public enum SetDevice
        {
            TU,
            TUResponse,
            PU,
            PUResponse,
            FT,
            FTResponse,
        }
        private SetDevice currentSETState = SetDevice.TU;

        public enum ClearMemory
        {
            C,
            CResponse,
        }
        private ClearMemory currentClearMemState = ClearMemory.C;

        public enum SetClock
        {
            DT,
            DTResponse,
        }
        private SetClock currentSetClockState = SetClock.DT;

        /// <summary>
        /// QH fetches the header first. Two, Three and Four are the requests for all data, new data
        /// and data from a date, and none of them has a wait state of its own.
        /// </summary>
        public enum DownloadDataAll
        {
            QH,
            QHResponse,
            Two,
            TwoResponse,
            Three,
            Four,
        }
        private DownloadDataAll currentAllDataState = DownloadDataAll.QH;

        public enum ZeroTare
        {
            TARE,
            TAREResponse,
        }
        private ZeroTare currentZeroTareState = ZeroTare.TARE;
        #endregion
        private TimeSpan currentTS;                         //time span
        private DeviceStructure currentDevice;              //device structure which contains info from GET, also used for sending info to SET
        private bool GetConfig = false;                     //boolean which tells the software did the GET successful
        private bool SetConfig = false;                     //boolean which tells the software did the SET successful
        private bool SetClockSuccess = false;               //boolean which tells the software did the Set Clock successful
        private bool ClearMem = false;                      //boolean which tells the software did the Clear Memory successful
        private bool SetZero = false;                       //boolean which tells the software did tje Zero Tare successful
        /// <summary>
        /// When true, the value from dateTimePickerFromClock is sent. When false, the PC time at
        /// the moment of sending is used.
        /// </summary>
        private bool isFromDate = false;                    //Determines where the date should come from for Set Clock
        private string[] theSerialPortNames;                //Uses to get all serial port names
        /// <summary>
        /// This is the position in theSerialPortNames of the port being tried.
        /// </summary>
        private int currentIndex = 0;
        private string currentError = string.Empty;         //error message for errors;
        /// <summary>
        /// The count is shared by all state machines and reset by each init. A value above 2,
        /// meaning three timeouts, ends the run.
        /// </summary>
        private int errorCount = 0;                         //error count the Swift does not give error codes
        /// <summary>
        /// These are the list positions sent by SET. They are -1 until a SET run copies them from
        /// the combo boxes.
        /// </summary>
        private int IdxTU = -1;
        private int IdxPU = -1;
        private int IdxFT = -1;

        /// <summary>
        /// Requests are framed as ESC, command, CR; replies are split at LF.
        /// </summary>
        private char LF = '\n';
        private char CR = '\r';
        private char ESC = '\x1B';
        #region All Download
        private string currentFilePath = string.Empty;
        /// <summary>
        /// The list holds the header first and then every data line. It is written to
        /// currentFilePath only when it has more than one entry.
        /// </summary>
        private List<string> DownloadedData = new List<string>();
        #endregion
        #endregion

        #region api
        public const int WM_VSCROLL = 0x115;
        public const int SB_BOTTOM = 7;

        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        public const int HT_CLIENT = 0x1;
        public const int WM_NCHITTEST = 132;
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// After default handling, clicks on the bare client area are reported as caption hits, so
        /// the borderless window can be dragged from any empty part. Child controls get their own
        /// hit tests, so the title bar images and label rely on the MouseDown handlers below.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            if (m.Msg == WM_NCHITTEST)
            {
                if (((int)m.Result) == HT_CLIENT)
                    m.Result = (IntPtr)HT_CAPTION;
            }
        }

        protected override CreateParams CreateParams   // To implement resizable border 
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // This adds the sizing frame style, so the form can still be resized from its
                // edges even though FormBorderStyle is None.
                cp.Style |= 0x00040000;
                return cp;
            }
        }
        #endregion

        public Form1()
        {
            InitializeComponent();
        }

        #region Panel Top Bar Mouse Move action
        /// <summary>
        /// Releasing the mouse capture and sending a caption button-down makes Windows start a
        /// window drag, as if the title bar had been pressed.
        /// </summary>
        private void pictureBoxM1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        private void labelRev_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        #endregion

        #region Buttons to top right of Form
        private void pictureBoxMin_Click(object sender, EventArgs e)
        {
            //minimize button minimizes the form
            WindowState = FormWindowState.Minimized;
        }
        private void pictureBoxMin_MouseEnter(object sender, EventArgs e)
        {
            //this changes the color to red when mouse is hovered over it
            pictureBoxMin.BackColor = Color.FromArgb(255, 105, 82);
        }
        private void pictureBoxMin_MouseLeave(object sender, EventArgs e)
        {
            pictureBoxMin.BackColor = Color.Transparent;
        }
        private void pictureBoxMax_Click(object sender, EventArgs e)
        {
            //if the form is maximize it restores the form
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
            else
            {
                Screen thisScreen = Screen.FromControl(this);
                // maxWidth and maxHeight hold the left and top offsets of the working area from
                // the screen edge, e.g. 40 for a 40-pixel taskbar at the top. MaximizedBounds uses
                // them so the maximized borderless form stops at the taskbar.
                int maxWidth = thisScreen.WorkingArea.X - thisScreen.Bounds.X;
                int maxHeight = thisScreen.WorkingArea.Y - thisScreen.Bounds.Y;
                MaximizedBounds = new Rectangle(maxWidth, maxHeight, thisScreen.WorkingArea.Width, thisScreen.WorkingArea.Height);
                // MaximumSize stays set after the form is restored, so later manual resizing is
                // also capped at the working area size.
                MaximumSize = thisScreen.WorkingArea.Size;
                WindowState = FormWindowState.Maximized;
            }
        }
        private void pictureBoxMax_MouseEnter(object sender, EventArgs e)
        {
            //this changes the color to red when mouse is hovered over it
            pictureBoxMax.BackColor = Color.FromArgb(255, 105, 82);
        }
        private void pictureBoxMax_MouseLeave(object sender, EventArgs e)
        {
            pictureBoxMax.BackColor = Color.Transparent;
        }
        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            //this closes the form
            Close();
        }
        private void pictureBoxClose_MouseEnter(object sender, EventArgs e)
        {
            //this changes the color to dark red when mouse is hovered over it
            pictureBoxClose.BackColor = Color.Crimson;
        }
        private void pictureBoxClose_MouseLeave(object sender, EventArgs e)
        {
            pictureBoxClose.BackColor = Color.Transparent;
        }
        #endregion

        private void checkBoxAdv_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAdv.Checked == true)
            {
                //shows the advance menu where users can select COM port they want to use
                comboBoxCOMPort.DataSource = SerialPort.GetPortNames();
                panelAdv.Visible = true;
            }
            else
            {
                //hides the advance menu, system will auto detect COM port when user pushes GET button
                panelAdv.Visible = false;
            }
        }

        #region Load Software
        /// <summary>
        /// This polls every 1000 ms. Each run closes the port when it completes, so Connected shows
        /// only while a command is in progress.
        /// </summary>
        private void timerConnected_Tick(object sender, EventArgs e)
        {
            //show if the serial port is open or not
            if (sp.IsOpen)
            {
                toolStripStatusLabelConnection.ForeColor = Color.Green;
                toolStripStatusLabelConnection.Text = Properties.Resources.Connected;
            }
            else
            {
                toolStripStatusLabelConnection.ForeColor = Color.Red;
                toolStripStatusLabelConnection.Text = Properties.Resources.Disconnected;
            }
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            Icon = Properties.Resources.logo_solvavex;
            //this checks if the user upgraded their software
            checkUpgradeRequired();

            //Sets the language for the software
            do_Language();

            //gets the version of the software and puts on status bar
            do_Rev();
        }
        /// <summary>
        /// Settings are copied from the previous install only while UpgradeRequired is set. The
        /// flag is then cleared and saved, so the copy happens once.
        /// </summary>
        private void checkUpgradeRequired()
        {
            //this checks if the user upgraded their software
            if (Properties.Settings.Default.UpgradeRequired)
            {
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.UpgradeRequired = false;
                Properties.Settings.Default.Save();
            }
        }
        private void do_Rev()
        {
            //gets the version of the software and puts on status bar
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            toolStripStatusLabelVersion.Text = string.Format("V{0}.{1}.{2}", version.Major, version.Minor, version.Build);
        }
        /// <summary>
        /// Controls.Clear and InitializeComponent rebuild every control under the new UI culture,
        /// so localized resources are loaded. Everything shown before is lost, including history
        /// and fetched values, and do_Rev sets the version text again. A setting outside 0 to 3
        /// leaves the controls as the constructor built them. The old controls, timer and port are
        /// disposed before the rebuild.
        /// </summary>
        private void do_Language()
        {
            //Sets the language for the software
            switch (Properties.Settings.Default.Language)
            {
                case 0:
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
                    components.Dispose();
                    for (int i = Controls.Count - 1; i >= 0; i--)
                        Controls[i].Dispose();
                    Controls.Clear();
                    InitializeComponent();
                    toolStripMenuItemEnglish.Checked = true;
                    break;
                case 1:
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-Hans");
                    components.Dispose();
                    for (int i = Controls.Count - 1; i >= 0; i--)
                        Controls[i].Dispose();
                    Controls.Clear();
                    InitializeComponent();
                    toolStripMenuItemChinese.Checked = true;
                    break;
                case 2:
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("es");
                    components.Dispose();
                    for (int i = Controls.Count - 1; i >= 0; i--)
                        Controls[i].Dispose();
                    Controls.Clear();
                    InitializeComponent();
                    toolStripMenuItemSpanish.Checked = true;
                    break;
                case 3:
                    System.Threading.Thread.CurrentThread.CurrentUICulture= new System.Globalization.CultureInfo("pt-BR");
                    components.Dispose();
                    for (int i = Controls.Count - 1; i >= 0; i--)
                        Controls[i].Dispose();
                    Controls.Clear();
                    InitializeComponent();
                    portuguêsToolStripMenuItemPort.Checked = true;
                    break;
            }
            do_Rev();
        }
        #endregion

        #region Menu Items and Functions
        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About frmAbout = new About()
            {
                StartPosition = FormStartPosition.CenterScreen
            };
            frmAbout.ShowDialog();
        }
        #endregion

        private void do_timer()
        {
            //start stop for event timer
            sw.Reset();
            sw.Start();
        }
        /// <summary>
        /// The port is opened on first use. It stays open across the steps of a run and is closed
        /// when the run completes.
        /// </summary>
        private void write_serial(string s)
        {
            if (!sp.IsOpen)
                sp.Open();
            sp.Write(s);
        }
        /// <summary>
        /// The state machines share the port, the reply callback, the stopwatch and the error
        /// count, so a run starts only while no other is busy.
        /// </summary>
        private bool is_busy()
        {
            return backgroundWorkerGET.IsBusy || backgroundWorkerSET.IsBusy || backgroundWorkerSetClock.IsBusy || backgroundWorkerClear.IsBusy || backgroundWorkerAllData.IsBusy || backgroundWorkerZero.IsBusy;
        }

        #region Serial Port
        /// <summary>
        /// This runs on the serial port's own thread, not the UI thread. Outside a GET every chunk
        /// restarts the stopwatch, so each timeout counts silence since the last bytes arrived, not
        /// time since the request was sent. A GET counts from the request, so a port whose device
        /// never stops sending is still left after the timeout. Text builds up in sb until a line
        /// feed arrives. Each complete line goes to CallbackResponse, and anything after the last
        /// line feed waits in sb for a later event.
        /// </summary>
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (!backgroundWorkerGET.IsBusy)
                do_timer();
            string line = "";
            string s = sp.ReadExisting();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == LF)
                {
                    sb.Append(c);
                    line = sb.ToString();
                    Console.Write(line);
                    sb.Clear();
                    // Only CR LF pairs are removed, so a lone CR or LF stays in the string;
                    // do_RV_Response strips each one separately for that reason. A line holding
                    // only CR LF reaches the handler as an empty string.
                    CallbackResponse(line.Replace("\r\n", ""));
                }
                else
                    sb.Append(c);
            }
        }
        #endregion

        //buttonGet_Click runs the state machines
        #region Buttons and State Machines

        #region Discovery State Machine
        private void update_status(string s)
        {
            // ToolStripStatusLabel has no InvokeRequired, so the owning strip is checked instead.
            // Calls from worker or serial threads are posted to the UI thread.
            if (statusStrip1.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => toolStripStatusLabelStatus.Text = s));
            }
            else
            {
                toolStripStatusLabelStatus.Text = s;
            }

        }
        private void buttonGet_Click(object sender, EventArgs e)
        {
            init_GET_StateMachine();
        }
        /// <summary>
        /// Clicking while a run is busy cancels it. The cancel message is kept in currentError, so
        /// completion reports the run as failed.
        /// </summary>
        private void init_GET_StateMachine()
        {
            //if state machine is not doing anything starts state machine
            //if state machine is running cancel the running state machine
            if (!is_busy())
            {
                currentIndex = 0;
                theSerialPortNames = SerialPort.GetPortNames();     //gets all the COM ports available default COM
                // With no serial ports on the machine, the click does nothing and no message is
                // shown.
                if (theSerialPortNames.Length > 0)
                {
                    GetConfig = false;
                    errorCount = 0;
                    currentError = string.Empty;
                    // In advanced mode the chosen port is tried first. currentIndex still starts
                    // at 0, so a timeout moves on to theSerialPortNames[1] and the entries after
                    // it.
                    if (checkBoxAdv.Checked == true)
                        sp.PortName = comboBoxCOMPort.SelectedItem.ToString();
                    else
                        sp.PortName = theSerialPortNames[currentIndex];   //copies default port into the serial port object to connect with
                    // Every port is tried at 115200 baud.
                    sp.BaudRate = 115200;                               //Swift baud
                    // Each run gets a new DeviceStructure, so values from an earlier GET are not
                    // carried into this one.
                    currentDevice = new DeviceStructure
                    {
                        BaudRate = sp.BaudRate                          //copies default baudrate into device structure
                    };
                    currentGETState = GetDevice.RV;

                    update_status(Properties.Resources.FindingDevice);
                    buttonGet.Text = Properties.Resources.Cancel;
                    backgroundWorkerGET.RunWorkerAsync();               //runs state machine for device discovery
                }
            }
            else if (backgroundWorkerGET.IsBusy)
            {
                buttonGet.Text = Properties.Resources.GET;
                currentError = Properties.Resources.CancelByUser;                 //user has hit the cancel button
                backgroundWorkerGET.CancelAsync();
            }
        }
        /// <summary>
        /// The loop polls the state machine with no sleep. Response states only check the stopwatch
        /// until a callback on the serial thread changes the state or calls CancelAsync.
        /// Cancellation is noticed at the top of the next pass. An exception that reaches here ends
        /// the loop, and its message is kept in currentError.
        /// </summary>
        private void backgroundWorkerDiscovery_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (true)
                {
                    if (backgroundWorkerGET.CancellationPending)        //user has hit the cancel button
                        break;
                    do_Discovery_StateMachine();                        //discovery code
                    // Thread.Yield gives up only the rest of the time slice, so the wait states
                    // keep looping on the CPU while they wait.
                    Thread.Yield();
                }
            }
            catch (Exception ex)
            {
                currentError = ex.Message;
            }
        }
        private void do_Discovery_StateMachine()
        {
            try
            {
                switch (currentGETState)
                {
                    case GetDevice.RV:                                  //RV = Revision
                        do_timer();
                        // Each send state sets CallbackResponse before the port is opened and
                        // written to, so a reply is routed to the handler for the request just
                        // sent. Where the reply moves the state on, the wait state is set before
                        // the write, so a quick reply's next state is not overwritten.
                        CallbackResponse = do_RV_Response;              //Callback function for Serial port
                        if (!sp.IsOpen)
                            sp.Open();
                        currentGETState = GetDevice.RVResponse;
                        write_serial(string.Format("{0}RV{1}", ESC, CR));   //sends Revision request to Swift
                        break;
                    case GetDevice.RVResponse:                          //RVResponse = Revision Response
                        // A timeout here means this port gave no usable reply. Discovery moves to
                        // the next port instead of resending, and errorCount is not touched.
                        if (sw.ElapsedMilliseconds > DefaultTimeout && sw.ElapsedMilliseconds != 0)
                        {
                            // if the revision response takes longer then 3 seconds
                            // move on to the next COM port to find the Swift
                            currentIndex++;
                            if (currentIndex < theSerialPortNames.Length)
                            {
                                // SerialPort will not accept a new PortName while it is open, so
                                // the port is closed first. The RV state reopens it through
                                // write_serial.
                                sp.Close();
                                sp.PortName = theSerialPortNames[currentIndex];
                                update_status(Properties.Resources.Trying + sp.PortName);
                                currentGETState = GetDevice.RV;         //sends another message to the COM port to find the Swift
                            }
                            else
                            {
                                //if serial does not discover the Swift on the serial port stop the state machine
                                currentError = Properties.Resources.CantFind;
                                backgroundWorkerGET.CancelAsync();
                            }
                        }
                        break;
                    case GetDevice.SS:                                  //SS = Serial Number
                        do_timer();
                        update_status(Properties.Resources.GetSerial);
                        CallbackResponse = do_SS_Response;              //Callback function for Serial port
                        if (!sp.IsOpen)
                            sp.Open();
                        currentGETState = GetDevice.SSResponse;
                        sp.Write(string.Format("{0}SS{1}", ESC, CR));
                        break;
                    case GetDevice.SSResponse:                          //SSResponse = Serial Number Response
                        if (sw.ElapsedMilliseconds > DefaultTimeout && sw.ElapsedMilliseconds != 0)
                        {
                            // if the serial number response takes longer then 3 seconds resend Serial Number message
                            errorCount++;
                            // errorCount is not reset between steps, so three timeouts in total
                            // across SS through FT end the run, not three per command. Only
                            // init_GET_StateMachine resets it.
                            if (errorCount > 2)
                            {
                                //stop state machine if 3 attempts not successful
                                currentError = Properties.Resources.TroubleGettingSerial;
                                backgroundWorkerGET.CancelAsync();
                            }
                            else
                            {
                                currentGETState = GetDevice.SS;
                            }
                        }
                        break;
                    case GetDevice.TUList:                              //TUList = Temperature Units List
                        do_timer();
                        update_status(Properties.Resources.GettingTempList);
                        CallbackResponse = do_TUList_Response;          //Callback function for Serial port
                        if (!sp.IsOpen)
                            sp.Open();
                        currentGETState = GetDevice.TUListResponse;
                        sp.Write(string.Format("{0}TU ?{1}", ESC, CR)); //Gets Temperature Units and order on Swift (example: C/K/F or F/C/K or C/F/K) 
                        break;
                    case GetDevice.TUListResponse:                      //TUListResponse = Temperature Units List Response
                        if (sw.ElapsedMilliseconds > DefaultTimeout && sw.ElapsedMilliseconds != 0)
                        {
                            // if the Temperature Units List Response takes longer then 3 seconds resend Temperature Units List Message
                            errorCount++;
                            if (errorCount > 2)
                            {
                                //stop state machine if 3 attempts not successful
                                currentError = Properties.Resources.CantGetTempList;
                                backgroundWorkerGET.CancelAsync();
                            }
                            else
                                currentGETState = GetDevice.TUList;
                        }
                        break;
                    case GetDevice.TU:                                  //TU = Temperature Units
                        do_timer();
                        update_status(Properties.Resources.GettingTempUnits);
                        CallbackResponse = do_TU_Response;              //Callback function for Serial port
                        if (!sp.IsOpen)
                            sp.Open();
                        currentGETState = GetDevice.TUResponse;
                        write_serial(string.Format("{0}TU{1}", ESC, CR));   //gets current Temperature Unit setting from Swift
                        break;
                    case GetDevice.TUResponse:                          //TUResponse = Temperature Units Response
                        if (sw.ElapsedMilliseconds > DefaultTimeout && sw.ElapsedMilliseconds != 0)
                        {
                            // if the Temperature Units Response takes longer then 3 seconds resend Temperature Units Message
                            errorCount++;
                            if (errorCount > 2)
                            {
                                //stop state machine if 3 attempts not successful
                                currentError = Properties.Resources.CantGetTempUnits;
                                backgroundWorkerGET.CancelAsync();
                            }
                            else
                                currentGETState = GetDevice.TU;
                        }
                        break;
                    case GetDevice.PUList:                              //PUList = Pressure Units List
                        do_timer();
                        update_status(Properties.Resources.GettingPresList);
                        CallbackResponse = do_PUList_Response;          //Callback function for Serial port
                        if (!sp.IsOpen)
                            sp.Open();
                        currentGETState = GetDevice.PUListResponse;
                        sp.Write(string.Format("{0}PU ?{1}", ESC, CR)); //Gets Pressure Units and order on Swift (example: Pa/Kpa/hPa or hPa/Pa/Kpa or Pa/Kpa/hPa)
                        break;
                    case GetDevice.PUListResponse:                      //PUListResponse = Pressure Units List Response
                        if (sw.ElapsedMilliseconds > DefaultTimeout && sw.ElapsedMilliseconds != 0)
                        {
                            // if the Pressure Units List Response takes longer then 3 seconds resend Pressure Units List Message
                            errorCount++;
                            if (errorCount > 2)
                            {
                                //stop state machine if 3 attempts not successful
                                currentError = Properties.Resources.CantGetPresList;
                                backgroundWorkerGET.CancelAsync();
                            }
                            else
                                currentGETState = GetDevice.PUList;
                        }
                        break;
                    case GetDevice.PU:                                  //PU = Pressure Units
                        do_timer();
                        update_status(Properties.Resources.GettingPresUnits);
                        CallbackResponse = do_PU_Response;              //Callback function for Serial port
                        if (!sp.IsOpen)
                            sp.Open();
                        currentGETState = GetDevice.PUResponse;
                        write_serial(string.Format("{0}PU{1}",ESC,CR));//gets current Pressure Unit setting from Swift
                        break;
                    case GetDevice.PUResponse:                          //PUResponse = Pressure Units Response
                        if (sw.ElapsedMilliseconds > DefaultTimeout && sw.ElapsedMilliseconds != 0)
                        {
                            // if the Pressure Units Response takes longer then 3 seconds resend Pressure Units Message
                            errorCount++;
                            if (errorCount > 2)
                            {
                                //stop state machine if 3 attempts not successful
                                currentError = Properties.Resources.CantGetPresUnits;
                                backgroundWorkerGET.CancelAsync();
                            }
                            else
                                currentGETState = GetDevice.PU;
                        }
                        break;
                    case GetDevice.FTList:                              //FTList = Flow Type List
                        do_timer();
                        update_status(Properties.Resources.GettingFlowList);
                        CallbackResponse = do_FTList_Response;          //Callback function for Serial port
                        if (!sp.IsOpen)
                            sp.Open();
                        currentGETState = GetDevice.FTListResponse;
                        sp.Write(string.Format("{0}FT ?{1}", ESC, CR));   //gets Flow Type list from Swift (example: LPM/SLPM)
                        break;
                    case GetDevice.FTListResponse:                          //FTListResponse = Flow Type List Response
                        if (sw.ElapsedMilliseconds > DefaultTimeout && sw.ElapsedMilliseconds != 0)
                        {
                            // if the Flow Type List Response takes longer then 3 seconds resend Flow Type List Message
                            errorCount++;
                            if (errorCount > 2)
                            {
                                //stop state machine if 3 attempts not successful
                                currentError = Properties.Resources.CantGetFlowList;
                                backgroundWorkerGET.CancelAsync();
                            }
                            else
                                currentGETState = GetDevice.FTList;
                        }
                        break;
                    case GetDevice.FT:                                  //FT = Flow Type
                        do_timer();
                        update_status(Properties.Resources.GettingFlowType);
                        CallbackResponse = do_FT_Response;              //Callback function for Serial port
                        write_serial(string.Format("{0}FT{1}", ESC, CR));   //gets current Flow Type setting from Swift
                        currentGETState = GetDevice.FTResponse;
                        break;
                    case GetDevice.FTResponse:                          //FTResponse = Flow Type Response
                        if (sw.ElapsedMilliseconds > DefaultTimeout && sw.ElapsedMilliseconds != 0)
                        {
                            // if the Flow Type Response takes longer then 3 seconds resend Flow Type Message
                            errorCount++;
                            if (errorCount > 2)
                            {
                                //stop state machine if 3 attempts not successful
                                currentError = Properties.Resources.CantGetFlowType;
                                backgroundWorkerGET.CancelAsync();
                            }
                            else
                                currentGETState = GetDevice.FT;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception, such as a port that cannot be opened, skips to the next port. The
                // state is left as it was: after a failed open the same request is sent again on
                // the new port, and after a failed write the wait state times out there.
                // After the last port the run ends, with this exception's message as the error.
                currentIndex++;
                if (sp.IsOpen)
                    sp.Close();
                if (currentIndex < theSerialPortNames.Length)
                {
                    sp.PortName = theSerialPortNames[currentIndex];
                    update_status(Properties.Resources.Trying + sp.PortName);
                }
                else
                    backgroundWorkerGET.CancelAsync();

                currentError = ex.Message;

            }
        }
        /// <summary>
        /// This runs on the UI thread after the loop ends. The port is closed here, so every run
        /// opens it again.
        /// </summary>
        private void backgroundWorkerDiscovery_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Code after state machine finishes
            if (sp.IsOpen)
                sp.Close();
            if (!GetConfig)
            {
                MessageBox.Show(Properties.Resources.ErrorOccurred + currentError, Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                toolStripStatusLabelStatus.Text = "Failed to GET device";
                listBoxHistory.Items.Add(string.Format(Properties.Resources.GetFailed, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString()));
            }
            else
            {
                listBoxHistory.Items.Add(string.Format(Properties.Resources.GetSuccess, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString()));
                //Filling in values from GET command
                textBoxRV.Text = currentDevice.Revision;
                textBoxSS.Text = currentDevice.Serial;
                // These positions index into lists filled through BeginInvoke from the "?" replies
                // earlier in the same run.
                comboBoxTU.SelectedIndex = currentDevice.TempIndex;
                comboBoxPU.SelectedIndex = currentDevice.PressIndex;
                comboBoxFT.SelectedIndex = currentDevice.FlowIndex;
                // SET becomes available only after a full GET, when the three lists hold the
                // device's own units.
                buttonSet.Visible = true;

                //checks to see if its Swift 25 because of the changes to the software for it
                if (currentDevice.Revision.Contains("Swift 25"))
                {
                    //shows the extra functions
                    groupBoxSwift25.Visible = true;
                }
                else
                {
                    //hides the extra functions
                    groupBoxSwift25.Visible = false;
                }

                //clears the status bar
                toolStripStatusLabelStatus.Text = string.Empty;
            }

            //change get button text to "get" instead of "Stop"
            buttonGet.Text = Properties.Resources.GET;
        }

        /// <summary>
        /// Lines without the expected model name are ignored. A port that answers with other text
        /// is therefore handled like one that does not answer, and is left after the timeout.
        /// </summary>
        private void do_RV_Response(string s)
        {
            //Response from RV Comment
            if (s.Contains("Swift"))
            {
                currentDevice.Revision = s.Replace("\n", "").Replace("\r", "");
                // This records the port the reply came on.
                currentDevice.PortName = sp.PortName;
                currentGETState = GetDevice.SS;
            }
        }
        private void do_SS_Response(string s)
        {
            //Response from SS Comment
            string[] info = s.Split(' ');
            // The serial number is only the second space-separated token, so "SS 12345" gives
            // "12345". A reply with no space is ignored, and the request times out and is resent.
            if (s.Contains("SS") && info.Length > 1)
            {
                currentDevice.Serial = info[1];
                currentGETState = GetDevice.TUList;
            }
        }
        private void do_TUList_Response(string s)
        {
            //Response from TU ? Comment
            string[] inf = s.Split(' ');
            if (s.Contains("TU"))
            {
                // The second space-separated token is a comma list of number-dash-name pairs. Only
                // the names go into the list, in reply order. For example "TU 0-C,1-F,2-K" gives
                // C, F, K at positions 0, 1 and 2.
                string[] eachP = inf[1].Split(',');
                // The callback runs on the serial thread, so the combo box is filled on the UI
                // thread through BeginInvoke.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    comboBoxTU.Items.Clear();
                    foreach (var p in eachP)
                    {
                        string[] parts = p.Split('-');
                        comboBoxTU.Items.Add(parts[1]);
                    }
                }));
                currentGETState = GetDevice.TU;
            }
        }
        private void do_TU_Response(string s)
        {
            //Response from TU Comment
            string[] info = s.Split(' ');
            if (s.Contains("TU"))
            {
                string[] parts = info[1].Split('-');
                // The number before the dash becomes comboBoxTU.SelectedIndex after the run, and
                // SET sends that position back unchanged. The device's numbers must therefore
                // match positions in the list built from "TU ?". For example "TU 2-K" selects the
                // third entry.
                currentDevice.TempIndex = int.Parse(parts[0]);
                currentGETState = GetDevice.PUList;
            }
        }
        private void do_PUList_Response(string s)
        {
            //Response from PU ? Comment
            string[] inf = s.Split(' ');
            if (s.Contains("PU"))
            {
                string[] eachP = inf[1].Split(',');
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    comboBoxPU.Items.Clear();
                    foreach (var p in eachP)
                    {
                        string[] parts = p.Split('-');
                        comboBoxPU.Items.Add(parts[1]);
                    }
                }));
                currentGETState = GetDevice.PU;
            }
        }
        private void do_PU_Response(string s)
        {
            //Response from PU Comment
            string[] info = s.Split(' ');
            if (s.Contains("PU"))
            {
                string[] parts = info[1].Split('-');
                // This follows the same rule as TempIndex: the number must match a position in the
                // list built from "PU ?".
                currentDevice.PressIndex = int.Parse(parts[0]);
                currentGETState = GetDevice.FTList;
            }
        }
        private void do_FTList_Response(string s)
        {
            //Response from FT ? Comment
            string[] inf = s.Split(' ');
            if (s.Contains("FT"))
            {
                string[] eachP = inf[1].Split(',');
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    comboBoxFT.Items.Clear();
                    foreach (var p in eachP)
                    {
                        string[] parts = p.Split('-');
                        comboBoxFT.Items.Add(parts[1]);
                    }
                }));
                currentGETState = GetDevice.FT;
            }
        }
        private void do_FT_Response(string s)
        {
            //Response from FT Comment
            string[] info = s.Split(' ');
            if (s.Contains("FT"))
            {
                string[] parts = info[1].Split('-');
                // This follows the same rule as TempIndex, against the list built from "FT ?".
                // This reply is the last step, so it also ends the run.
                currentDevice.FlowIndex = int.Parse(parts[0]);

                // GetConfig is the only success signal. Any other end of the run, including a user
                // cancel, is reported as a failure.
                GetConfig = true;                                       //GET was successful
                backgroundWorkerGET.CancelAsync();                      //stop state machine
            }
        }
        #endregion

        #region SET command
        private void buttonSet_Click(object sender, EventArgs e)
        {
            //double check if user wants to set device 
            DialogResult dr = MessageBox.Show(string.Format(Properties.Resources.SetFollowing, comboBoxTU.SelectedItem.ToString(), comboBoxPU.SelectedItem.ToString(), comboBoxFT.SelectedItem.ToString()), Properties.Resources.AreYouSure, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                init_SET_StateMachine();
            }
        }
        private void backgroundWorkerSET_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (true)
                {
                    if (backgroundWorkerSET.CancellationPending)
                        break;
                    do_SET_StateMachine();
                    Thread.Yield();
                }
            }
            catch (Exception ex)
            {
                currentError = ex.Message;
            }
        }
        private void backgroundWorkerSET_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Code after state machine finishes
            if (sp.IsOpen)
                sp.Close();
            if (SetConfig)
            {
                listBoxHistory.Items.Add(string.Format(Properties.Resources.SetSuccess, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString()));
                toolStripStatusLabelStatus.Text = string.Empty;
            }
            else
            {
                MessageBox.Show(currentError, Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                toolStripStatusLabelStatus.Text = currentError;
                listBoxHistory.Items.Add(string.Format(Properties.Resources.SetFailed, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString()));
            }
            buttonSet.Text = Properties.Resources.SET;
        }
        private void init_SET_StateMachine()
        {
            if (!is_busy())
            {
                //copies values to pass through to state machine because values can not be access from background thread
                IdxTU = comboBoxTU.SelectedIndex;
                IdxPU = comboBoxPU.SelectedIndex;
                IdxFT = comboBoxFT.SelectedIndex;
                SetConfig = false;

                currentSETState = SetDevice.TU;

                errorCount = 0;
                update_status(Properties.Resources.SetTU);
                buttonSet.Text = Properties.Resources.Cancel;
                backgroundWorkerSET.RunWorkerAsync();               //runs state machine
            }
            else if (backgroundWorkerSET.IsBusy)
            {
                buttonSet.Text = Properties.Resources.SET;
                currentError = Properties.Resources.CancelByUser;
                backgroundWorkerSET.CancelAsync();
            }
        }
        private void do_SET_StateMachine()
        {
            try
            {
                switch (currentSETState)
                {
                    case SetDevice.TU:
                        do_timer();
                        CallbackResponse = do_SET_TU;                    //callback for Set TU response
                        if (!sp.IsOpen)
                            sp.Open();
                        currentSETState = SetDevice.TUResponse;
                        // This sends the list position. For example, position 2 becomes ESC, "TU
                        // 2", CR.
                        sp.Write(string.Format("{0}TU {1}{2}", ESC, IdxTU, CR));                //tells Swift to set Temperature Unit with user selected index
                        break;
                    case SetDevice.TUResponse:
                        if (sw.ElapsedMilliseconds > DefaultTimeout && sw.ElapsedMilliseconds != 0)
                        {
                            // if the Temperature Units Response takes longer then 3 seconds resend Temperature Units Message
                            errorCount++;
                            if (errorCount > 2)
                            {
                                //stop state machine if 3 attempts not successful
                                currentError = Properties.Resources.CantSetTU;
                                backgroundWorkerSET.CancelAsync();
                            }
                            else
                                currentSETState = SetDevice.TU;
                        }
                        break;
                    case SetDevice.PU:
                        do_timer();
                        update_status(Properties.Resources.SetPU);
                        CallbackResponse = do_SET_PU;                              //callback for Set PU response
                        if (!sp.IsOpen)
                            sp.Open();
                        currentSETState = SetDevice.PUResponse;
                        sp.Write(string.Format("{0}PU {1}{2}", ESC, IdxPU, CR));                //tells Swift to set Pressure Unit with user selected index
                        break;
                    case SetDevice.PUResponse:
                        if (sw.ElapsedMilliseconds > DefaultTimeout && sw.ElapsedMilliseconds != 0)
                        {
                            // if the Pressure Units Response takes longer then 3 seconds resend Pressure Units Message
                            errorCount++;
                            if (errorCount > 2)
                            {
                                //stop state machine if 3 attempts not successful
                                currentError = Properties.Resources.CantSetPU;
                                backgroundWorkerSET.CancelAsync();
                            }
                            else
                                currentSETState = SetDevice.PU;
                        }
                        break;
                    case SetDevice.FT:
                        do_timer();
                        update_status(Properties.Resources.SetFT);
                        CallbackResponse = do_SET_FT;                               //callback for Set FT response
                        if (!sp.IsOpen)
                            sp.Open();
                        sp.Write(string.Format("{0}FT {1}{2}",ESC,IdxFT,CR));       //tells Swift to set Flow Type with user selected index
                        currentSETState = SetDevice.FTResponse;
                        break;
                    case SetDevice.FTResponse:
                        if (sw.ElapsedMilliseconds > DefaultTimeout && sw.ElapsedMilliseconds != 0)
                        {
                            // if the Flow Type Response takes longer then 3 seconds resend Flow Type Message
                            errorCount++;
                            if (errorCount > 2)
                            {
                                //stop state machine if 3 attempts not successful
                                currentError = Properties.Resources.CantSetFT;
                                backgroundWorkerSET.CancelAsync();
                            }
                            else
                                currentSETState = SetDevice.FT;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                currentError = ex.Message;
                backgroundWorkerSET.CancelAsync();
            }
        }
        /// <summary>
        /// Any reply containing "TU" counts as the acknowledgement, including one that only echoes
        /// the command.
        /// </summary>
        private void do_SET_TU(string s)
        {
            //Response from TU Comment
            if (s.Contains("TU"))
            {
                currentSETState = SetDevice.PU;
            }
        }
        private void do_SET_PU(string s)
        {
            //Response from PU Comment
            if (s.Contains("PU"))
            {
                currentSETState = SetDevice.FT;
            }
        }
        private void do_SET_FT(string s)
        {
            //Response from FT Comment
            if (s.Contains("FT"))
            {
                SetConfig = true;               //SET was successful
                backgroundWorkerSET.CancelAsync();          //stops state machine
            }
        }
        private void comboBoxCOMPort_Click(object sender, EventArgs e)
        {
            comboBoxCOMPort.DataSource = SerialPort.GetPortNames();
        }
        #endregion

        #region Misc
        /// <summary>
        /// User settings, including the language choice, are saved when the form closes.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.Save();
        }
        #endregion
        #endregion

        #region Set Clock State Machine
        private void backgroundWorkerSetClock_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (true)
                {
                    if (backgroundWorkerSetClock.CancellationPending)
                        break;
                    do_SetClock_StateMachine();
                    Thread.Yield();
                }
            }
            catch (Exception ex)
            {
                currentError = ex.Message;
            }
        }
        private void backgroundWorkerSetClock_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Code after state machine finishes
            if (sp.IsOpen)
                sp.Close();
            if (SetClockSuccess)
            {
                listBoxHistory.Items.Add(string.Format(Properties.Resources.SetClockSuccess, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString()));
                toolStripStatusLabelStatus.Text = string.Empty;
            }
            else
            {
                MessageBox.Show(currentError, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                toolStripStatusLabelStatus.Text = currentError;
                listBoxHistory.Items.Add(string.Format(Properties.Resources.SetClockFailed, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString()));
            }
        }
        /// <summary>
        /// Passing false makes the DT request carry the PC clock at the moment of each send.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //double check if user wants to clock
            DialogResult dr = MessageBox.Show(Properties.Resources.AreYouSureClock, Properties.Resources.AreYouSure, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                init_SetClock_StateMachine(false);
            }
        }
        /// <summary>
        /// Clicking either clock button while a clock run is active cancels that run instead of
        /// starting another.
        /// </summary>
        private void init_SetClock_StateMachine(bool fromDate)
        {
            if (!is_busy())
            {
                errorCount = 0;
                SetClockSuccess = false;
                currentError = string.Empty;
                // The flag is copied before the worker starts, and the DT state reads it on every
                // send.
                isFromDate = fromDate;
                currentSetClockState = SetClock.DT;
                backgroundWorkerSetClock.RunWorkerAsync();                   //runs state machine
            }
            else
                backgroundWorkerSetClock.CancelAsync();
        }
        private void do_SetClock_StateMachine()
        {
            try
            {
                switch (currentSetClockState)
                {
                    case SetClock.DT:
                        do_timer();
                        CallbackResponse = do_DT_Response;                    //callback for Set Clock response
                        if (!sp.IsOpen)
                            sp.Open();
                        // The time is read at each send, so a resend after a timeout carries the
                        // PC time of that resend. With isFromDate, the picker value is sent as it
                        // is. The format is a four-digit year, two-digit month and day, and
                        // 24-hour time.
                        if (isFromDate)
                            sp.Write(string.Format("{0}DT {1}{2}", ESC, dateTimePickerFromClock.Value.ToString("yyyy-MM-dd HH:mm:ss"), CR));                //tells Swift to set clock with time user selected 
                        else
                            sp.Write(string.Format("{0}DT {1}{2}", ESC, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), CR));                //tells Swift to set clock with PC clock 
                        currentSetClockState = SetClock.DTResponse;
                        break;
                    case SetClock.DTResponse:
                        if (sw.ElapsedMilliseconds > DefaultTimeout && sw.ElapsedMilliseconds != 0)
                        {
                            // if the SetClock response takes longer then 3 seconds resend SetClock Message
                            errorCount++;
                            if (errorCount > 2)
                            {
                                //stop state machine if 3 attempts not successful
                                currentError = Properties.Resources.CantSetClock;
                                backgroundWorkerSetClock.CancelAsync();
                            }
                            else
                                currentSetClockState = SetClock.DT;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                currentError = ex.Message;
                backgroundWorkerSetClock.CancelAsync();
            }
        }
        private void do_DT_Response(string s)
        {
            //Response from DT Comment
            if (s.Contains("DT"))
            {
                SetClockSuccess = true;
                backgroundWorkerSetClock.CancelAsync();                 //stops state machine
            }
        }
        #endregion

        #region Clear Memory State Machine
        private void backgroundWorkerClear_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (true)
                {
                    if (backgroundWorkerClear.CancellationPending)
                        break;
                    do_ClearMemory_StateMachine();
                    Thread.Yield();
                }
            }
            catch (Exception ex)
            {
                currentError = ex.Message;
            }
        }
        private void backgroundWorkerClear_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Code after state machine finishes
            if (sp.IsOpen)
                sp.Close();
            if (ClearMem)
            {
                listBoxHistory.Items.Add(string.Format(Properties.Resources.ClearMemSuccess, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString()));
                toolStripStatusLabelStatus.Text = string.Empty;
            }
            else
            {
                MessageBox.Show(currentError, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                toolStripStatusLabelStatus.Text = currentError;
                listBoxHistory.Items.Add(string.Format(Properties.Resources.ClearMemFailed, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString()));
            }
        }
        private void buttonClear_Click(object sender, EventArgs e)
        {
            //double check if user wants to clear
            DialogResult dr = MessageBox.Show(Properties.Resources.AreYouSureClear, Properties.Resources.AreYouSure, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                init_ClearMemory_StateMachine();
            }
        }
        private void init_ClearMemory_StateMachine()
        {
            if (!is_busy())
            {
                errorCount = 0;
                ClearMem = false;
                currentError = string.Empty;
                currentClearMemState = ClearMemory.C;
                backgroundWorkerClear.RunWorkerAsync();                   //runs state machine
            }
            else
                backgroundWorkerClear.CancelAsync();
        }
        private void do_ClearMemory_StateMachine()
        {
            try
            {
                switch (currentClearMemState)
                {
                    case ClearMemory.C:
                        do_timer();
                        CallbackResponse = do_C_Response;                    //callback for Clear Memory response
                        if (!sp.IsOpen)
                            sp.Open();
                        // The Y argument is sent with C on every attempt, including resends.
                        sp.Write(string.Format("{0}C Y{1}", ESC, CR));                //tells Swift to clear memory
                        currentClearMemState = ClearMemory.CResponse;
                        break;
                    case ClearMemory.CResponse:
                        if (sw.ElapsedMilliseconds > DefaultTimeout && sw.ElapsedMilliseconds != 0)
                        {
                            // if the Clear Memory response takes longer then 3 seconds resend Clear Memory Message
                            errorCount++;
                            if (errorCount > 2)
                            {
                                //stop state machine if 3 attempts not successful
                                currentError = Properties.Resources.CantClearMem;
                                backgroundWorkerClear.CancelAsync();
                            }
                            else
                                currentClearMemState = ClearMemory.C;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                currentError = ex.Message;
                backgroundWorkerClear.CancelAsync();
            }
        }
        /// <summary>
        /// Success needs the reply to contain "C Y", the same text as the request.
        /// </summary>
        private void do_C_Response(string s)
        {
            //Response from C Comment
            if (s.Contains("C Y"))
            {
                ClearMem = true;
                backgroundWorkerClear.CancelAsync();                 //stops state machine
            }
        }
        #endregion

        #region Language 
        /// <summary>
        /// The choice is saved before do_Language, so it survives a restart. Rebuilding the form
        /// clears everything currently on screen.
        /// </summary>
        private void toolStripMenuItemEnglish_Click(object sender, EventArgs e)
        {
            //sets language 
            Properties.Settings.Default.Language = 0;
            Properties.Settings.Default.Save();
            do_Language();
        }
        private void toolStripMenuItemChinese_Click(object sender, EventArgs e)
        {
            //sets language 
            Properties.Settings.Default.Language = 1;
            Properties.Settings.Default.Save();
            do_Language();
        }
        private void spanishToolStripMenuItemSpanish_Click(object sender, EventArgs e)
        {
            //sets language 
            Properties.Settings.Default.Language = 2;
            Properties.Settings.Default.Save();
            do_Language();
        }
        #endregion

        #region All Data State Machine
        private void backgroundWorkerAllData_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (true)
                {
                    if (backgroundWorkerAllData.CancellationPending)
                        break;
                    do_ALL_StateMachine();
                    Thread.Yield();
                }
            }
            catch (Exception ex)
            {
                currentError = ex.Message;
            }
        }
        private void backgroundWorkerAllData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Code after state machine finishes
            if (sp.IsOpen)
                sp.Close();
            // More than one entry means the header plus at least one data line; a header alone
            // counts as no data. A cancel partway through still writes whatever lines have
            // arrived.
            if (DownloadedData.Count > 1)
            {
                toolStripStatusLabelStatus.Text = Properties.Resources.WritingData;
                if (WriteToFile.check_if_file_exists(currentFilePath))
                    WriteToFile.delete_file(currentFilePath);
                WriteToFile.Write_Data_To_File(currentFilePath, DownloadedData);
                listBoxHistory.Items.Add(string.Format(Properties.Resources.DownloadComplete, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString()));
                toolStripStatusLabelStatus.Text = string.Empty;
            }
            else
            {
                // With no error recorded, either a header came with no data lines or the user
                // cancelled. A QH timeout always sets DownloadDataFailed.
                if (string.IsNullOrEmpty(currentError))
                    MessageBox.Show(Properties.Resources.NoDataError, Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else
                    MessageBox.Show(Properties.Resources.ErrorOccurred + currentError, Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                toolStripStatusLabelStatus.Text = Properties.Resources.DownloadFailed;
                listBoxHistory.Items.Add(string.Format(Properties.Resources.DownloadFailed2, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString()));
            }
        }
        private void buttonAll_Click(object sender, EventArgs e)
        {
            //double check if user wants to download
            DialogResult dr = MessageBox.Show(Properties.Resources.AreYouSureALL, Properties.Resources.AreYouSure, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog
                {
                    Filter = "Text (.txt)|*.txt|CSV (.csv)|*.csv"
                };
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    currentFilePath = saveFileDialog.FileName;
                    // Any file at the chosen path is replaced only when the download completes
                    // with data.
                    currentDownloadType = DownloadType.All;
                    init_ALL_StateMachine();
                }
            }
        }
        /// <summary>
        /// If a download is already running, the buttons still ask for a file and then cancel the
        /// running download instead of starting a new one.
        /// </summary>
        private void init_ALL_StateMachine()
        {
            if (!is_busy())
            {
                errorCount = 0;
                currentError = string.Empty;
                DownloadedData.Clear();
                currentAllDataState = DownloadDataAll.QH;
                backgroundWorkerAllData.RunWorkerAsync();                   //runs state machine
            }
            else
                backgroundWorkerAllData.CancelAsync();
        }
        private void do_ALL_StateMachine()
        {
            try
            {
                switch (currentAllDataState)
                {
                    case DownloadDataAll.QH:
                        do_timer();
                        update_status(Properties.Resources.GetHeader);
                        CallbackResponse = do_QH_Response;                    //callback for header response
                        if (!sp.IsOpen)
                            sp.Open();
                        currentAllDataState = DownloadDataAll.QHResponse;
                        sp.Write(string.Format("{0}QH{1}", ESC, CR));                //Gets the header
                        break;
                    case DownloadDataAll.QHResponse:
                        if (sw.ElapsedMilliseconds > DefaultTimeout && sw.ElapsedMilliseconds != 0)
                        {
                            // if the QH response takes longer then 3 seconds resend QH Message
                            errorCount++;
                            if (errorCount > 2)
                            {
                                //stop state machine if 3 attempts not successful
                                currentError = Properties.Resources.DownloadDataFailed;
                                backgroundWorkerAllData.CancelAsync();
                            }
                            else
                                currentAllDataState = DownloadDataAll.QH;
                        }
                        break;
                    case DownloadDataAll.Two:
                        do_timer();
                        update_status(Properties.Resources.DownloadingData);
                        CallbackResponse = do_2_Response;                    //callback for data response
                        if (!sp.IsOpen)
                            sp.Open();
                        sp.Write(string.Format("{0}2{1}", ESC, CR));                //Gets all the data
                        currentAllDataState = DownloadDataAll.TwoResponse;
                        break;
                    // The data has no end marker. The stopwatch restarts on every received chunk,
                    // so the download ends once 3 seconds pass with no bytes. It stops without
                    // setting currentError, so it is not treated as a failure.
                    case DownloadDataAll.TwoResponse:
                        if (sw.ElapsedMilliseconds > DefaultTimeout && sw.ElapsedMilliseconds != 0)
                        {
                            backgroundWorkerAllData.CancelAsync();
                        }
                        break;
                    case DownloadDataAll.Three:
                        do_timer();
                        update_status(Properties.Resources.DownloadingData);
                        CallbackResponse = do_2_Response;                    //callback for data response
                        if (!sp.IsOpen)
                            sp.Open();
                        sp.Write(string.Format("{0}3{1}", ESC, CR));                //Gets all new data
                        // Three and Four share the TwoResponse wait and the do_2_Response handler.
                        currentAllDataState = DownloadDataAll.TwoResponse;
                        break;
                    case DownloadDataAll.Four:
                        do_timer();
                        update_status(Properties.Resources.DownloadingData);
                        CallbackResponse = do_2_Response;                    //callback for data response
                        if (!sp.IsOpen)
                            sp.Open();
                        // This requests data from the picker's date, sent after "4 " in the same
                        // format as the clock.
                        sp.Write(string.Format("{0}4 {1}{2}", ESC, dateTimePicker1.Value.ToString("yyyy-MM-dd HH:mm:ss"), CR));                //Gets from date form data
                        currentAllDataState = DownloadDataAll.TwoResponse;
                        break;
                }
            }
            catch (Exception ex)
            {
                currentError = ex.Message;
                backgroundWorkerAllData.CancelAsync();
            }
        }
        private void do_QH_Response(string s)
        {
            // Only a header naming the flow column in LPM or SLPM is accepted. Other lines are
            // dropped while waiting, and the header becomes the first line of the file.
            if (s.Contains("Flow(LPM)") || s.Contains("Flow(SLPM)"))
            {
                DownloadedData.Add(s);
                // The button sets currentDownloadType before init, and it decides which request
                // follows the header.
                switch (currentDownloadType)
                {
                    case DownloadType.All:
                        currentAllDataState = DownloadDataAll.Two;
                        break;
                    case DownloadType.New:
                        currentAllDataState = DownloadDataAll.Three;
                        break;
                    case DownloadType.From:
                        currentAllDataState = DownloadDataAll.Four;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Every line after the header is kept, and blank lines are kept as empty strings. This
        /// runs on the serial thread; the list is read on the UI thread only after the worker ends.
        /// </summary>
        private void do_2_Response(string s)
        {
            DownloadedData.Add(s);
        }
        private void buttonNew_Click(object sender, EventArgs e)
        {
            //double check if user wants to download
            DialogResult dr = MessageBox.Show(Properties.Resources.AreYouSureNew, Properties.Resources.AreYouSure, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog
                {
                    Filter = "Text (.txt)|*.txt|CSV (.csv)|*.csv"
                };
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    currentFilePath = saveFileDialog.FileName;
                    currentDownloadType = DownloadType.New;
                    init_ALL_StateMachine();
                }
            }
        }
        private void buttonFrom_Click(object sender, EventArgs e)
        {
            //double check if user wants to download
            DialogResult dr = MessageBox.Show(string.Format(Properties.Resources.AreYouSureFrom, dateTimePicker1.Value.ToString("yyyy-MM-dd HH:mm:ss")), Properties.Resources.AreYouSure, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog
                {
                    Filter = "Text (.txt)|*.txt|CSV (.csv)|*.csv"
                };
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    currentFilePath = saveFileDialog.FileName;
                    currentDownloadType = DownloadType.From;
                    init_ALL_StateMachine();
                }
            }
        }
        #endregion

        #region Zero/Tare State Machine
        private void buttonZero_Click(object sender, EventArgs e)
        {
            //double check if user wants to zero
            DialogResult dr = MessageBox.Show(Properties.Resources.OnlyZeroIf, Properties.Resources.AreYouSure, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                init_ZERO_StateMachine();
            }
        }
        private void backgroundWorkerZero_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (true)
                {
                    if (backgroundWorkerZero.CancellationPending)
                        break;
                    do_ZERO_StateMachine();
                    Thread.Yield();
                }
            }
            catch (Exception ex)
            {
                currentError = ex.Message;
            }
        }
        private void backgroundWorkerZero_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Code after state machine finishes
            if (sp.IsOpen)
                sp.Close();
            if (SetZero)
            {
                listBoxHistory.Items.Add(string.Format(Properties.Resources.ZeroSuccess, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString()));
                toolStripStatusLabelStatus.Text = string.Empty;
            }
            else
            {
                MessageBox.Show(currentError, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                toolStripStatusLabelStatus.Text = currentError;
                listBoxHistory.Items.Add(string.Format(Properties.Resources.ZeroFailed, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString()));
            }
        }
        private void init_ZERO_StateMachine()
        {
            if (!is_busy())
            {
                errorCount = 0;
                SetZero = false;
                currentError = string.Empty;
                currentZeroTareState = ZeroTare.TARE;
                backgroundWorkerZero.RunWorkerAsync();                   //runs state machine
            }
            else
                backgroundWorkerZero.CancelAsync();
        }
        /// <summary>
        /// This machine has no try/catch of its own. An exception reaches DoWork, which keeps the
        /// message and ends the loop.
        /// </summary>
        private void do_ZERO_StateMachine()
        {
            switch (currentZeroTareState)
            {
                case ZeroTare.TARE:
                    do_timer();
                    CallbackResponse = do_TARE_Response;                    //callback for Zero/Tare response
                    if (!sp.IsOpen)
                        sp.Open();
                    sp.Write(string.Format("{0}TARE{1}", ESC, CR));                //tells Swift to zero/tare
                    currentZeroTareState = ZeroTare.TAREResponse;
                    break;
                case ZeroTare.TAREResponse:
                    if (sw.ElapsedMilliseconds > DefaultTimeout && sw.ElapsedMilliseconds != 0)
                    {
                        // if the Zero/Tare response takes longer then 3 seconds resend Zero/Tare Message
                        errorCount++;
                        if (errorCount > 2)
                        {
                            //stop state machine if 3 attempts not successful
                            currentError = Properties.Resources.CantZero;
                            backgroundWorkerZero.CancelAsync();
                        }
                        else
                            currentZeroTareState = ZeroTare.TARE;
                    }
                    break;
            }
        }
        /// <summary>
        /// Any reply containing "TARE" marks success.
        /// </summary>
        private void do_TARE_Response(string s)
        {
            //Response from TARE Comment
            if (s.Contains("TARE"))
            {
                SetZero = true;
                backgroundWorkerZero.CancelAsync();                 //stops state machine
            }
        }
        #endregion

        /// <summary>
        /// Passing true makes the DT request carry the picker's value instead of the PC clock.
        /// </summary>
        private void buttonSetClockFrom_Click(object sender, EventArgs e)
        {
            //double check if user wants to clock
            DialogResult dr = MessageBox.Show(string.Format(Properties.Resources.AreYouSureFromClock, dateTimePickerFromClock.Value.ToString("yyyy-MM-dd HH:mm:ss")), Properties.Resources.AreYouSure, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                init_SetClock_StateMachine(true);
            }
        }

        private void portuguêsToolStripMenuItemPort_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Language = 3;
            Properties.Settings.Default.Save();
            do_Language();
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Updates frmUpdates = new Updates()
            {
                StartPosition = FormStartPosition.CenterScreen
            };
            frmUpdates.ShowDialog();
        }
    }
}
