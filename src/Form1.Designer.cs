namespace SwiftSoftware
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.panelTitleBar = new System.Windows.Forms.Panel();
            this.labelRev = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBoxM1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxMin = new System.Windows.Forms.PictureBox();
            this.pictureBoxMax = new System.Windows.Forms.PictureBox();
            this.pictureBoxClose = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.langToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemChinese = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSpanish = new System.Windows.Forms.ToolStripMenuItem();
            this.portuguêsToolStripMenuItemPort = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelConnection = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.sp = new System.IO.Ports.SerialPort(this.components);
            this.timerConnected = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listBoxHistory = new System.Windows.Forms.ListBox();
            this.groupBoxSwift25 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.buttonZero = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.buttonSetClockFrom = new System.Windows.Forms.Button();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.dateTimePickerFromClock = new System.Windows.Forms.DateTimePicker();
            this.panel9 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.buttonClear = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.buttonFrom = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.panel14 = new System.Windows.Forms.Panel();
            this.buttonNew = new System.Windows.Forms.Button();
            this.panel16 = new System.Windows.Forms.Panel();
            this.buttonAll = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelAdv = new System.Windows.Forms.Panel();
            this.comboBoxCOMPort = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBoxAdv = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.comboBoxFT = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonSet = new System.Windows.Forms.Button();
            this.buttonGet = new System.Windows.Forms.Button();
            this.comboBoxPU = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxTU = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxSS = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxRV = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.backgroundWorkerGET = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerSET = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerSetClock = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerClear = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerAllData = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerZero = new System.ComponentModel.BackgroundWorker();
            this.panelTitleBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxSwift25.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel19.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel9.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelAdv.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitleBar
            // 
            this.panelTitleBar.BackColor = System.Drawing.Color.FromArgb(44, 80, 120);
            this.panelTitleBar.Controls.Add(this.labelRev);
            this.panelTitleBar.Controls.Add(this.pictureBox1);
            this.panelTitleBar.Controls.Add(this.panel6);
            this.panelTitleBar.Controls.Add(this.pictureBoxMin);
            this.panelTitleBar.Controls.Add(this.pictureBoxMax);
            this.panelTitleBar.Controls.Add(this.pictureBoxClose);
            resources.ApplyResources(this.panelTitleBar, "panelTitleBar");
            this.panelTitleBar.Name = "panelTitleBar";
            // 
            // labelRev
            // 
            this.labelRev.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labelRev, "labelRev");
            this.labelRev.ForeColor = System.Drawing.Color.White;
            this.labelRev.Name = "labelRev";
            this.labelRev.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelRev_MouseDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::SwiftSoftware.Properties.Resources.Oswald;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.pictureBoxM1);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // pictureBoxM1
            // 
            this.pictureBoxM1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxM1, "pictureBoxM1");
            this.pictureBoxM1.Image = global::SwiftSoftware.Properties.Resources.SOLVAVEX_LOGO_Brandsymbol_RGB_Orange_95h_72dpi;
            this.pictureBoxM1.Name = "pictureBoxM1";
            this.pictureBoxM1.TabStop = false;
            this.pictureBoxM1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxM1_MouseDown);
            // 
            // pictureBoxMin
            // 
            this.pictureBoxMin.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxMin, "pictureBoxMin");
            this.pictureBoxMin.Image = global::SwiftSoftware.Properties.Resources.BU4;
            this.pictureBoxMin.Name = "pictureBoxMin";
            this.pictureBoxMin.TabStop = false;
            this.pictureBoxMin.Click += new System.EventHandler(this.pictureBoxMin_Click);
            this.pictureBoxMin.MouseEnter += new System.EventHandler(this.pictureBoxMin_MouseEnter);
            this.pictureBoxMin.MouseLeave += new System.EventHandler(this.pictureBoxMin_MouseLeave);
            // 
            // pictureBoxMax
            // 
            this.pictureBoxMax.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxMax, "pictureBoxMax");
            this.pictureBoxMax.Image = global::SwiftSoftware.Properties.Resources.BD2;
            this.pictureBoxMax.Name = "pictureBoxMax";
            this.pictureBoxMax.TabStop = false;
            this.pictureBoxMax.Click += new System.EventHandler(this.pictureBoxMax_Click);
            this.pictureBoxMax.MouseEnter += new System.EventHandler(this.pictureBoxMax_MouseEnter);
            this.pictureBoxMax.MouseLeave += new System.EventHandler(this.pictureBoxMax_MouseLeave);
            // 
            // pictureBoxClose
            // 
            this.pictureBoxClose.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxClose, "pictureBoxClose");
            this.pictureBoxClose.Image = global::SwiftSoftware.Properties.Resources.Close2;
            this.pictureBoxClose.Name = "pictureBoxClose";
            this.pictureBoxClose.TabStop = false;
            this.pictureBoxClose.Click += new System.EventHandler(this.pictureBoxClose_Click);
            this.pictureBoxClose.MouseEnter += new System.EventHandler(this.pictureBoxClose_MouseEnter);
            this.pictureBoxClose.MouseLeave += new System.EventHandler(this.pictureBoxClose_MouseLeave);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.langToolStripMenuItem,
            this.toolStripSeparator1,
            this.quitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // langToolStripMenuItem
            // 
            this.langToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEnglish,
            this.toolStripMenuItemChinese,
            this.toolStripMenuItemSpanish,
            this.portuguêsToolStripMenuItemPort});
            resources.ApplyResources(this.langToolStripMenuItem, "langToolStripMenuItem");
            this.langToolStripMenuItem.Name = "langToolStripMenuItem";
            // 
            // toolStripMenuItemEnglish
            // 
            resources.ApplyResources(this.toolStripMenuItemEnglish, "toolStripMenuItemEnglish");
            this.toolStripMenuItemEnglish.Name = "toolStripMenuItemEnglish";
            this.toolStripMenuItemEnglish.Click += new System.EventHandler(this.toolStripMenuItemEnglish_Click);
            // 
            // toolStripMenuItemChinese
            // 
            resources.ApplyResources(this.toolStripMenuItemChinese, "toolStripMenuItemChinese");
            this.toolStripMenuItemChinese.Name = "toolStripMenuItemChinese";
            this.toolStripMenuItemChinese.Click += new System.EventHandler(this.toolStripMenuItemChinese_Click);
            // 
            // toolStripMenuItemSpanish
            // 
            resources.ApplyResources(this.toolStripMenuItemSpanish, "toolStripMenuItemSpanish");
            this.toolStripMenuItemSpanish.Name = "toolStripMenuItemSpanish";
            this.toolStripMenuItemSpanish.Click += new System.EventHandler(this.spanishToolStripMenuItemSpanish_Click);
            // 
            // portuguêsToolStripMenuItemPort
            // 
            resources.ApplyResources(this.portuguêsToolStripMenuItemPort, "portuguêsToolStripMenuItemPort");
            this.portuguêsToolStripMenuItemPort.Name = "portuguêsToolStripMenuItemPort";
            this.portuguêsToolStripMenuItemPort.Click += new System.EventHandler(this.portuguêsToolStripMenuItemPort_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // quitToolStripMenuItem
            // 
            resources.ApplyResources(this.quitToolStripMenuItem, "quitToolStripMenuItem");
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkForUpdatesToolStripMenuItem,
            this.aboutToolStripMenuItem1});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Image = global::SwiftSoftware.Properties.Resources.outline_update_black_18dp;
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            resources.ApplyResources(this.checkForUpdatesToolStripMenuItem, "checkForUpdatesToolStripMenuItem");
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Image = global::SwiftSoftware.Properties.Resources.outline_info_black_18dp;
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            resources.ApplyResources(this.aboutToolStripMenuItem1, "aboutToolStripMenuItem1");
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.White;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelConnection,
            this.toolStripStatusLabelVersion,
            this.toolStripStatusLabelStatus});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabelConnection
            // 
            resources.ApplyResources(this.toolStripStatusLabelConnection, "toolStripStatusLabelConnection");
            this.toolStripStatusLabelConnection.Name = "toolStripStatusLabelConnection";
            // 
            // toolStripStatusLabelVersion
            // 
            resources.ApplyResources(this.toolStripStatusLabelVersion, "toolStripStatusLabelVersion");
            this.toolStripStatusLabelVersion.Name = "toolStripStatusLabelVersion";
            this.toolStripStatusLabelVersion.Spring = true;
            // 
            // toolStripStatusLabelStatus
            // 
            resources.ApplyResources(this.toolStripStatusLabelStatus, "toolStripStatusLabelStatus");
            this.toolStripStatusLabelStatus.Name = "toolStripStatusLabelStatus";
            // 
            // sp
            // 
            this.sp.DiscardNull = true;
            this.sp.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.sp_DataReceived);
            // 
            // timerConnected
            // 
            this.timerConnected.Enabled = true;
            this.timerConnected.Interval = 1000;
            this.timerConnected.Tick += new System.EventHandler(this.timerConnected_Tick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.groupBox1);
            this.panel4.Controls.Add(this.groupBoxSwift25);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listBoxHistory);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // listBoxHistory
            // 
            this.listBoxHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.listBoxHistory, "listBoxHistory");
            this.listBoxHistory.FormattingEnabled = true;
            this.listBoxHistory.Name = "listBoxHistory";
            // 
            // groupBoxSwift25
            // 
            this.groupBoxSwift25.Controls.Add(this.groupBox5);
            this.groupBoxSwift25.Controls.Add(this.panel12);
            this.groupBoxSwift25.Controls.Add(this.groupBox4);
            this.groupBoxSwift25.Controls.Add(this.panel11);
            this.groupBoxSwift25.Controls.Add(this.groupBox3);
            this.groupBoxSwift25.Controls.Add(this.panel10);
            this.groupBoxSwift25.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.groupBoxSwift25, "groupBoxSwift25");
            this.groupBoxSwift25.Name = "groupBoxSwift25";
            this.groupBoxSwift25.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.panel19);
            this.groupBox5.Controls.Add(this.label14);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.buttonZero);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            // 
            // buttonZero
            // 
            this.buttonZero.BackColor = System.Drawing.Color.FromArgb(255, 105, 82);
            resources.ApplyResources(this.buttonZero, "buttonZero");
            this.buttonZero.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.buttonZero.ForeColor = System.Drawing.Color.White;
            this.buttonZero.Image = global::SwiftSoftware.Properties.Resources.outline_adjust_white_18dp;
            this.buttonZero.Name = "buttonZero";
            this.buttonZero.UseVisualStyleBackColor = false;
            this.buttonZero.Click += new System.EventHandler(this.buttonZero_Click);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // panel12
            // 
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel13);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.panel18);
            this.panel13.Controls.Add(this.panel15);
            this.panel13.Controls.Add(this.panel9);
            this.panel13.Controls.Add(this.label12);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.buttonSetClockFrom);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // buttonSetClockFrom
            // 
            this.buttonSetClockFrom.BackColor = System.Drawing.Color.FromArgb(255, 105, 82);
            resources.ApplyResources(this.buttonSetClockFrom, "buttonSetClockFrom");
            this.buttonSetClockFrom.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.buttonSetClockFrom.ForeColor = System.Drawing.Color.White;
            this.buttonSetClockFrom.Name = "buttonSetClockFrom";
            this.buttonSetClockFrom.UseVisualStyleBackColor = false;
            this.buttonSetClockFrom.Click += new System.EventHandler(this.buttonSetClockFrom_Click);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.label13);
            this.panel15.Controls.Add(this.dateTimePickerFromClock);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // dateTimePickerFromClock
            // 
            resources.ApplyResources(this.dateTimePickerFromClock, "dateTimePickerFromClock");
            this.dateTimePickerFromClock.Checked = false;
            this.dateTimePickerFromClock.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerFromClock.Name = "dateTimePickerFromClock";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.button1);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(255, 105, 82);
            resources.ApplyResources(this.button1, "button1");
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // panel11
            // 
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel7);
            this.groupBox3.Controls.Add(this.label10);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.buttonClear);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // buttonClear
            // 
            this.buttonClear.BackColor = System.Drawing.Color.FromArgb(255, 105, 82);
            resources.ApplyResources(this.buttonClear, "buttonClear");
            this.buttonClear.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.buttonClear.ForeColor = System.Drawing.Color.White;
            this.buttonClear.Image = global::SwiftSoftware.Properties.Resources.outline_delete_forever_white_24dp;
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.UseVisualStyleBackColor = false;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // panel10
            // 
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel17);
            this.groupBox2.Controls.Add(this.panel8);
            this.groupBox2.Controls.Add(this.panel14);
            this.groupBox2.Controls.Add(this.panel16);
            this.groupBox2.Controls.Add(this.label9);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.buttonFrom);
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // buttonFrom
            // 
            this.buttonFrom.BackColor = System.Drawing.Color.FromArgb(255, 105, 82);
            resources.ApplyResources(this.buttonFrom, "buttonFrom");
            this.buttonFrom.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.buttonFrom.ForeColor = System.Drawing.Color.White;
            this.buttonFrom.Name = "buttonFrom";
            this.buttonFrom.UseVisualStyleBackColor = false;
            this.buttonFrom.Click += new System.EventHandler(this.buttonFrom_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label7);
            this.panel8.Controls.Add(this.dateTimePicker1);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Checked = false;
            resources.ApplyResources(this.dateTimePicker1, "dateTimePicker1");
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Name = "dateTimePicker1";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.buttonNew);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // buttonNew
            // 
            this.buttonNew.BackColor = System.Drawing.Color.FromArgb(255, 105, 82);
            resources.ApplyResources(this.buttonNew, "buttonNew");
            this.buttonNew.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.buttonNew.ForeColor = System.Drawing.Color.White;
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.UseVisualStyleBackColor = false;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.buttonAll);
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // buttonAll
            // 
            this.buttonAll.BackColor = System.Drawing.Color.FromArgb(255, 105, 82);
            resources.ApplyResources(this.buttonAll, "buttonAll");
            this.buttonAll.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.buttonAll.ForeColor = System.Drawing.Color.White;
            this.buttonAll.Name = "buttonAll";
            this.buttonAll.UseVisualStyleBackColor = false;
            this.buttonAll.Click += new System.EventHandler(this.buttonAll_Click);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panelAdv);
            this.panel3.Controls.Add(this.checkBoxAdv);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.comboBoxFT);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.comboBoxPU);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.comboBoxTU);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.textBoxSS);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.textBoxRV);
            this.panel3.Controls.Add(this.label1);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panelAdv
            // 
            this.panelAdv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAdv.Controls.Add(this.comboBoxCOMPort);
            this.panelAdv.Controls.Add(this.label6);
            resources.ApplyResources(this.panelAdv, "panelAdv");
            this.panelAdv.Name = "panelAdv";
            // 
            // comboBoxCOMPort
            // 
            resources.ApplyResources(this.comboBoxCOMPort, "comboBoxCOMPort");
            this.comboBoxCOMPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCOMPort.FormattingEnabled = true;
            this.comboBoxCOMPort.Name = "comboBoxCOMPort";
            this.comboBoxCOMPort.Click += new System.EventHandler(this.comboBoxCOMPort_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            // 
            // checkBoxAdv
            // 
            resources.ApplyResources(this.checkBoxAdv, "checkBoxAdv");
            this.checkBoxAdv.BackColor = System.Drawing.Color.FromArgb(44, 80, 120);
            this.checkBoxAdv.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 105, 82);
            this.checkBoxAdv.ForeColor = System.Drawing.Color.White;
            this.checkBoxAdv.Name = "checkBoxAdv";
            this.checkBoxAdv.UseVisualStyleBackColor = false;
            this.checkBoxAdv.CheckedChanged += new System.EventHandler(this.checkBoxAdv_CheckedChanged);
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // comboBoxFT
            // 
            resources.ApplyResources(this.comboBoxFT, "comboBoxFT");
            this.comboBoxFT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFT.FormattingEnabled = true;
            this.comboBoxFT.Name = "comboBoxFT";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Name = "label11";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonSet);
            this.panel1.Controls.Add(this.buttonGet);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // buttonSet
            // 
            this.buttonSet.BackColor = System.Drawing.Color.FromArgb(255, 105, 82);
            resources.ApplyResources(this.buttonSet, "buttonSet");
            this.buttonSet.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.buttonSet.ForeColor = System.Drawing.Color.White;
            this.buttonSet.Name = "buttonSet";
            this.buttonSet.UseVisualStyleBackColor = false;
            this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
            // 
            // buttonGet
            // 
            this.buttonGet.BackColor = System.Drawing.Color.FromArgb(255, 105, 82);
            resources.ApplyResources(this.buttonGet, "buttonGet");
            this.buttonGet.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.buttonGet.ForeColor = System.Drawing.Color.White;
            this.buttonGet.Name = "buttonGet";
            this.buttonGet.UseVisualStyleBackColor = false;
            this.buttonGet.Click += new System.EventHandler(this.buttonGet_Click);
            // 
            // comboBoxPU
            // 
            resources.ApplyResources(this.comboBoxPU, "comboBoxPU");
            this.comboBoxPU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPU.FormattingEnabled = true;
            this.comboBoxPU.Name = "comboBoxPU";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // comboBoxTU
            // 
            resources.ApplyResources(this.comboBoxTU, "comboBoxTU");
            this.comboBoxTU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTU.FormattingEnabled = true;
            this.comboBoxTU.Name = "comboBoxTU";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // textBoxSS
            // 
            resources.ApplyResources(this.textBoxSS, "textBoxSS");
            this.textBoxSS.Name = "textBoxSS";
            this.textBoxSS.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // textBoxRV
            // 
            resources.ApplyResources(this.textBoxRV, "textBoxRV");
            this.textBoxRV.Name = "textBoxRV";
            this.textBoxRV.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // backgroundWorkerGET
            // 
            this.backgroundWorkerGET.WorkerSupportsCancellation = true;
            this.backgroundWorkerGET.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDiscovery_DoWork);
            this.backgroundWorkerGET.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDiscovery_RunWorkerCompleted);
            // 
            // backgroundWorkerSET
            // 
            this.backgroundWorkerSET.WorkerSupportsCancellation = true;
            this.backgroundWorkerSET.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerSET_DoWork);
            this.backgroundWorkerSET.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerSET_RunWorkerCompleted);
            // 
            // backgroundWorkerSetClock
            // 
            this.backgroundWorkerSetClock.WorkerSupportsCancellation = true;
            this.backgroundWorkerSetClock.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerSetClock_DoWork);
            this.backgroundWorkerSetClock.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerSetClock_RunWorkerCompleted);
            // 
            // backgroundWorkerClear
            // 
            this.backgroundWorkerClear.WorkerSupportsCancellation = true;
            this.backgroundWorkerClear.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerClear_DoWork);
            this.backgroundWorkerClear.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerClear_RunWorkerCompleted);
            // 
            // backgroundWorkerAllData
            // 
            this.backgroundWorkerAllData.WorkerSupportsCancellation = true;
            this.backgroundWorkerAllData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerAllData_DoWork);
            this.backgroundWorkerAllData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerAllData_RunWorkerCompleted);
            // 
            // backgroundWorkerZero
            // 
            this.backgroundWorkerZero.WorkerSupportsCancellation = true;
            this.backgroundWorkerZero.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerZero_DoWork);
            this.backgroundWorkerZero.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerZero_RunWorkerCompleted);
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panelTitleBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panelTitleBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBoxSwift25.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelAdv.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelTitleBar;
        private System.Windows.Forms.Label labelRev;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBoxM1;
        private System.Windows.Forms.PictureBox pictureBoxMin;
        private System.Windows.Forms.PictureBox pictureBoxMax;
        private System.Windows.Forms.PictureBox pictureBoxClose;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelConnection;
        private System.IO.Ports.SerialPort sp;
        private System.Windows.Forms.Timer timerConnected;
        private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelVersion;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelStatus;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox listBoxHistory;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonSet;
        private System.Windows.Forms.Button buttonGet;
        private System.Windows.Forms.ComboBox comboBoxPU;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxTU;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxSS;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxRV;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGET;
        private System.ComponentModel.BackgroundWorker backgroundWorkerSET;
        private System.Windows.Forms.CheckBox checkBoxAdv;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panelAdv;
        private System.Windows.Forms.ComboBox comboBoxCOMPort;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox groupBoxSwift25;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonAll;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Button button1;
        private System.ComponentModel.BackgroundWorker backgroundWorkerSetClock;
        private System.Windows.Forms.ToolStripMenuItem langToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEnglish;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemChinese;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ComboBox comboBoxFT;
        private System.Windows.Forms.Label label11;
        private System.ComponentModel.BackgroundWorker backgroundWorkerClear;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSpanish;
        private System.ComponentModel.BackgroundWorker backgroundWorkerAllData;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button buttonFrom;
        private System.Windows.Forms.Button buttonZero;
        private System.ComponentModel.BackgroundWorker backgroundWorkerZero;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button buttonSetClockFrom;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker dateTimePickerFromClock;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolStripMenuItem portuguêsToolStripMenuItemPort;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
    }
}
