namespace IDP1000
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.AdvancedTabPage = new System.Windows.Forms.TabPage();
            this.StatusPanel = new System.Windows.Forms.Panel();
            this.PrinterNameLabel = new System.Windows.Forms.Label();
            this.PrinterMSLabel = new System.Windows.Forms.Label();
            this.AboutTabPage = new System.Windows.Forms.TabPage();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.FeaturesGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PPSComboBox = new System.Windows.Forms.ComboBox();
            this.PPSCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.SkewToleranceCheckBox = new System.Windows.Forms.CheckBox();
            this.PreloadCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SkewToleranceUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.GetSettingsButton = new System.Windows.Forms.Button();
            this.SetSettingsButton = new System.Windows.Forms.Button();
            this.CopyrightLabel = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.VersionLabel = new System.Windows.Forms.Label();
            this.AboutCaptionLabel = new System.Windows.Forms.Label();
            this.ContactTabPage = new System.Windows.Forms.TabPage();
            this.KDContactLabel = new System.Windows.Forms.Label();
            this.KDAddressLabel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.WebLinkLabel = new System.Windows.Forms.LinkLabel();
            this.PrinterSelectTabPage = new System.Windows.Forms.TabPage();
            this.EthGroupBox = new System.Windows.Forms.GroupBox();
            this.USBGroupBox = new System.Windows.Forms.GroupBox();
            this.USBDisconnectedPic = new System.Windows.Forms.PictureBox();
            this.TCPDisconnectedPic = new System.Windows.Forms.PictureBox();
            this.TCPConnectedPic = new System.Windows.Forms.PictureBox();
            this.USBConnectedPic = new System.Windows.Forms.PictureBox();
            this.EthSelectComboBox = new System.Windows.Forms.ComboBox();
            this.USBPrinterListComboBox = new System.Windows.Forms.ComboBox();
            this.EthRadioButton = new System.Windows.Forms.RadioButton();
            this.USBRadioButton = new System.Windows.Forms.RadioButton();
            this.EthScanButton = new System.Windows.Forms.Button();
            this.UsbEnumerateButton = new System.Windows.Forms.Button();
            this.DevIDPollTimer = new System.Windows.Forms.Timer(this.components);
            this.MSBlinkTimer = new System.Windows.Forms.Timer(this.components);
            this.SerialNumberLabel = new System.Windows.Forms.Label();
            this.StatusTabPage = new System.Windows.Forms.TabPage();
            this.ErrorStatusGroupBox = new System.Windows.Forms.GroupBox();
            this.SupplyStatusGroupBox = new System.Windows.Forms.GroupBox();
            this.EthSelectFromListLabel = new System.Windows.Forms.Label();
            this.UsbSelectFromListLabel = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.KInkPic = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.KInkHealthLabel = new System.Windows.Forms.Label();
            this.KInkLevelLabel = new System.Windows.Forms.Label();
            this.KYPenHealthLabel = new System.Windows.Forms.Label();
            this.MCPenHealthLabel = new System.Windows.Forms.Label();
            this.CInkHealthLabel = new System.Windows.Forms.Label();
            this.CInkLevelLabel = new System.Windows.Forms.Label();
            this.MInkHealthLabel = new System.Windows.Forms.Label();
            this.MInkLevelLabel = new System.Windows.Forms.Label();
            this.YInkHealthLabel = new System.Windows.Forms.Label();
            this.YInkLevelLabel = new System.Windows.Forms.Label();
            this.PrinterErrorInfoLabel = new System.Windows.Forms.Label();
            this.PrinterStatusInfoLabel = new System.Windows.Forms.Label();
            this.IDPBGWorker = new System.ComponentModel.BackgroundWorker();
            this.DERadioButton = new System.Windows.Forms.RadioButton();
            this.ENRadioButton = new System.Windows.Forms.RadioButton();
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.PrinterIDTabPage = new System.Windows.Forms.TabPage();
            this.PrinterIDGroupBox = new System.Windows.Forms.GroupBox();
            this.FmwCaptionLabel = new System.Windows.Forms.Label();
            this.SerialCaptionLabel = new System.Windows.Forms.Label();
            this.ModelCaptionLabel = new System.Windows.Forms.Label();
            this.MfgCaptionLabel = new System.Windows.Forms.Label();
            this.MfgLabel = new System.Windows.Forms.Label();
            this.FmwLabel = new System.Windows.Forms.Label();
            this.ModelNameLabel = new System.Windows.Forms.Label();
            this.SerialLabel = new System.Windows.Forms.Label();
            this.ServiceTabPage = new System.Windows.Forms.TabPage();
            this.ServiceGroupBox = new System.Windows.Forms.GroupBox();
            this.APAButton = new System.Windows.Forms.Button();
            this.ShelacButton = new System.Windows.Forms.Button();
            this.PHServiceButton = new System.Windows.Forms.Button();
            this.NozzlePatternButton = new System.Windows.Forms.Button();
            this.ServiceInfoTextBox = new System.Windows.Forms.TextBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.AdvFeaturesInfoTextBox = new System.Windows.Forms.TextBox();
            this.NWConfigButton = new System.Windows.Forms.Button();
            this.SystemIPLabel = new System.Windows.Forms.Label();
            this.PrinterIPLabel = new System.Windows.Forms.Label();
            this.MarginTabPage = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.MarginTabControl = new System.Windows.Forms.TabControl();
            this.SetTabPage = new System.Windows.Forms.TabPage();
            this.ListTabPage = new System.Windows.Forms.TabPage();
            this.MarginPageLabel = new System.Windows.Forms.Label();
            this.DownPicBox = new System.Windows.Forms.PictureBox();
            this.RightPicBox = new System.Windows.Forms.PictureBox();
            this.UpPicBox = new System.Windows.Forms.PictureBox();
            this.LeftPicBox = new System.Windows.Forms.PictureBox();
            this.TopMarginButton = new System.Windows.Forms.Button();
            this.LeftMarginButton = new System.Windows.Forms.Button();
            this.NextButton = new System.Windows.Forms.Button();
            this.ReadTabPage = new System.Windows.Forms.TabPage();
            this.MarginReadButton = new System.Windows.Forms.Button();
            this.PrinterRadioButton = new System.Windows.Forms.RadioButton();
            this.AppRadioButton = new System.Windows.Forms.RadioButton();
            this.BackButton = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.AppMarginPanel = new System.Windows.Forms.Panel();
            this.AppListLabel = new System.Windows.Forms.Label();
            this.AppListComboBox = new System.Windows.Forms.ComboBox();
            this.LeftMarginValLabel = new System.Windows.Forms.Label();
            this.TopMarginValLabel = new System.Windows.Forms.Label();
            this.ApplistComboEditPanel = new System.Windows.Forms.Panel();
            this.AppListEditComboBox = new System.Windows.Forms.ComboBox();
            this.AppListAddButton = new System.Windows.Forms.Button();
            this.AppListDeleteButton = new System.Windows.Forms.Button();
            this.ApplistEditCheckBox = new System.Windows.Forms.CheckBox();
            this.AppListSaveButton = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.AppListSaveLabel = new System.Windows.Forms.Label();
            this.AppListSaveComboBox = new System.Windows.Forms.ComboBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.LeftMarginUpDown = new System.Windows.Forms.NumericUpDown();
            this.TopMarginUpDown = new System.Windows.Forms.NumericUpDown();
            this.MarginGroupBox = new System.Windows.Forms.GroupBox();
            this.MarginWriteButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.MaxxaStallButton = new System.Windows.Forms.Button();
            this.LoginImageList = new System.Windows.Forms.ImageList(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.MarginListCreateLabel = new System.Windows.Forms.Label();
            this.PrinterMACCaptionLabel = new System.Windows.Forms.Label();
            this.MacAddrLabel = new System.Windows.Forms.Label();
            this.PrinterIDRefreshButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.StrongCleanButton = new System.Windows.Forms.Button();
            this.PageCountButton = new System.Windows.Forms.Button();
            this.C_Ink_PartNumLabel = new System.Windows.Forms.Label();
            this.M_Ink_PartNumLabel = new System.Windows.Forms.Label();
            this.Y_Ink_PartNumLabel = new System.Windows.Forms.Label();
            this.K_Ink_PartNumLabel = new System.Windows.Forms.Label();
            this.MC_PH_PartNumLabel = new System.Windows.Forms.Label();
            this.KY_PH_PartNumLabel = new System.Windows.Forms.Label();
            this.SpitOnPaperButton = new System.Windows.Forms.Button();
            this.panel14 = new System.Windows.Forms.Panel();
            this.MulticastRadioButton = new System.Windows.Forms.RadioButton();
            this.BroadcastRadioButton = new System.Windows.Forms.RadioButton();
            this.Advanced_logoutButton = new System.Windows.Forms.Button();
            this.groupBoxNetScan = new System.Windows.Forms.GroupBox();
            this.PreConfiguredPrintersDropDown = new System.Windows.Forms.ComboBox();
            this.manualIpTextBox = new System.Windows.Forms.TextBox();
            this.slowEdgeDetectionCheckbox = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.setIPTextBox = new System.Windows.Forms.TextBox();
            this.setIPandSubBtn = new System.Windows.Forms.Button();
            this.setSubTextBox = new System.Windows.Forms.TextBox();
            this.PrinterSUBLabel = new System.Windows.Forms.Label();
            this.ManualHostnameConnectButton = new System.Windows.Forms.Button();
            this.groupBoxNetManualConnect = new System.Windows.Forms.GroupBox();
            this.labelIP = new System.Windows.Forms.Label();
            this.numericUpDownServiceIntervallTime = new System.Windows.Forms.NumericUpDown();
            this.groupBoxServiceIntervall = new System.Windows.Forms.GroupBox();
            this.HourLabel = new System.Windows.Forms.Label();
            this.ServiceIntervalLabel = new System.Windows.Forms.Label();
            this.NozzleHealthCheckButton = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.preHeatSpitAfterLoadCheckbox = new System.Windows.Forms.CheckBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.StatusPanel.SuspendLayout();
            this.panel14.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.PrinterSelectTabPage.SuspendLayout();
            this.MarginTabPage.SuspendLayout();
            this.StatusTabPage.SuspendLayout();
            this.PrinterIDTabPage.SuspendLayout();
            this.ServiceTabPage.SuspendLayout();
            this.AboutTabPage.SuspendLayout();
            this.ContactTabPage.SuspendLayout();
            this.AdvancedTabPage.SuspendLayout();
            this.USBGroupBox.SuspendLayout();
            this.EthGroupBox.SuspendLayout();
            this.groupBoxNetScan.SuspendLayout();
            this.groupBoxNetManualConnect.SuspendLayout();
            this.MarginGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.MarginTabControl.SuspendLayout();
            this.ReadTabPage.SuspendLayout();
            this.SetTabPage.SuspendLayout();
            this.ListTabPage.SuspendLayout();
            this.panel9.SuspendLayout();
            this.AppMarginPanel.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel11.SuspendLayout();
            this.ApplistComboEditPanel.SuspendLayout();
            this.SupplyStatusGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.ErrorStatusGroupBox.SuspendLayout();
            this.PrinterIDGroupBox.SuspendLayout();
            this.ServiceGroupBox.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel8.SuspendLayout();
            this.FeaturesGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBoxServiceIntervall.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.USBConnectedPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.USBDisconnectedPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCPConnectedPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCPDisconnectedPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DownPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftMarginUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopMarginUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KInkPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkewToleranceUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownServiceIntervallTime)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusPanel
            // 
            this.StatusPanel.Controls.Add(this.PrinterNameLabel);
            this.StatusPanel.Controls.Add(this.SerialNumberLabel);
            this.StatusPanel.Controls.Add(this.PrinterMSLabel);
            this.StatusPanel.Controls.Add(this.panel14);
            this.StatusPanel.Controls.Add(this.USBConnectedPic);
            this.StatusPanel.Controls.Add(this.USBDisconnectedPic);
            this.StatusPanel.Controls.Add(this.TCPConnectedPic);
            this.StatusPanel.Controls.Add(this.TCPDisconnectedPic);
            this.StatusPanel.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.StatusPanel.Location = new System.Drawing.Point(0, 0);
            this.StatusPanel.Name = "StatusPanel";
            this.StatusPanel.Size = new System.Drawing.Size(800, 50);
            this.StatusPanel.TabIndex = 0;
            // 
            // PrinterNameLabel
            // 
            this.PrinterNameLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.PrinterNameLabel.ForeColor = System.Drawing.Color.White;
            this.PrinterNameLabel.Location = new System.Drawing.Point(10, 4);
            this.PrinterNameLabel.Name = "PrinterNameLabel";
            this.PrinterNameLabel.Size = new System.Drawing.Size(300, 22);
            this.PrinterNameLabel.TabIndex = 0;
            this.PrinterNameLabel.Click += new System.EventHandler(this.PrinterNameLabel_Click);
            // 
            // SerialNumberLabel
            // 
            this.SerialNumberLabel.ForeColor = System.Drawing.Color.White;
            this.SerialNumberLabel.Location = new System.Drawing.Point(10, 27);
            this.SerialNumberLabel.Name = "SerialNumberLabel";
            this.SerialNumberLabel.Size = new System.Drawing.Size(300, 18);
            this.SerialNumberLabel.TabIndex = 1;
            // 
            // PrinterMSLabel
            // 
            this.PrinterMSLabel.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.PrinterMSLabel.ForeColor = System.Drawing.Color.White;
            this.PrinterMSLabel.Location = new System.Drawing.Point(320, 4);
            this.PrinterMSLabel.Name = "PrinterMSLabel";
            this.PrinterMSLabel.Size = new System.Drawing.Size(300, 40);
            this.PrinterMSLabel.TabIndex = 2;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.ENRadioButton);
            this.panel14.Controls.Add(this.DERadioButton);
            this.panel14.Location = new System.Drawing.Point(748, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(50, 44);
            this.panel14.TabIndex = 3;
            // 
            // ENRadioButton
            // 
            this.ENRadioButton.Checked = true;
            this.ENRadioButton.ForeColor = System.Drawing.Color.White;
            this.ENRadioButton.Location = new System.Drawing.Point(2, 0);
            this.ENRadioButton.Name = "ENRadioButton";
            this.ENRadioButton.Size = new System.Drawing.Size(46, 22);
            this.ENRadioButton.TabIndex = 0;
            this.ENRadioButton.Text = "EN";
            this.ENRadioButton.CheckedChanged += new System.EventHandler(this.ENRadioButton_CheckedChanged);
            // 
            // DERadioButton
            // 
            this.DERadioButton.ForeColor = System.Drawing.Color.White;
            this.DERadioButton.Location = new System.Drawing.Point(2, 22);
            this.DERadioButton.Name = "DERadioButton";
            this.DERadioButton.Size = new System.Drawing.Size(46, 22);
            this.DERadioButton.TabIndex = 1;
            this.DERadioButton.Text = "DE";
            this.DERadioButton.CheckedChanged += new System.EventHandler(this.DERadioButton_CheckedChanged);
            // 
            // USBConnectedPic
            // 
            this.USBConnectedPic.BackColor = System.Drawing.Color.LimeGreen;
            this.USBConnectedPic.Location = new System.Drawing.Point(700, 9);
            this.USBConnectedPic.Name = "USBConnectedPic";
            this.USBConnectedPic.Size = new System.Drawing.Size(40, 32);
            this.USBConnectedPic.Visible = false;
            // 
            // USBDisconnectedPic
            // 
            this.USBDisconnectedPic.BackColor = System.Drawing.Color.Firebrick;
            this.USBDisconnectedPic.Location = new System.Drawing.Point(700, 9);
            this.USBDisconnectedPic.Name = "USBDisconnectedPic";
            this.USBDisconnectedPic.Size = new System.Drawing.Size(40, 32);
            this.USBDisconnectedPic.Visible = false;
            // 
            // TCPConnectedPic
            // 
            this.TCPConnectedPic.BackColor = System.Drawing.Color.SteelBlue;
            this.TCPConnectedPic.Location = new System.Drawing.Point(700, 9);
            this.TCPConnectedPic.Name = "TCPConnectedPic";
            this.TCPConnectedPic.Size = new System.Drawing.Size(40, 32);
            this.TCPConnectedPic.Visible = false;
            this.TCPConnectedPic.Click += new System.EventHandler(this.TCPConnectedPic_Click);
            // 
            // TCPDisconnectedPic
            // 
            this.TCPDisconnectedPic.BackColor = System.Drawing.Color.DarkOrange;
            this.TCPDisconnectedPic.Location = new System.Drawing.Point(700, 9);
            this.TCPDisconnectedPic.Name = "TCPDisconnectedPic";
            this.TCPDisconnectedPic.Size = new System.Drawing.Size(40, 32);
            this.TCPDisconnectedPic.Visible = false;
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.PrinterSelectTabPage);
            this.MainTabControl.Controls.Add(this.MarginTabPage);
            this.MainTabControl.Controls.Add(this.StatusTabPage);
            this.MainTabControl.Controls.Add(this.PrinterIDTabPage);
            this.MainTabControl.Controls.Add(this.ServiceTabPage);
            this.MainTabControl.Controls.Add(this.AboutTabPage);
            this.MainTabControl.Controls.Add(this.ContactTabPage);
            this.MainTabControl.Controls.Add(this.AdvancedTabPage);
            this.MainTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.MainTabControl.ItemSize = new System.Drawing.Size(98, 28);
            this.MainTabControl.Location = new System.Drawing.Point(0, 50);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.Size = new System.Drawing.Size(800, 550);
            this.MainTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.MainTabControl.TabIndex = 1;
            this.MainTabControl.SelectedIndexChanged += new System.EventHandler(this.MainTabControl_SelectedIndexChanged);
            this.MainTabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.MainTabControl_Selecting);
            // 
            // PrinterSelectTabPage
            // 
            this.PrinterSelectTabPage.Controls.Add(this.USBRadioButton);
            this.PrinterSelectTabPage.Controls.Add(this.USBGroupBox);
            this.PrinterSelectTabPage.Controls.Add(this.EthRadioButton);
            this.PrinterSelectTabPage.Controls.Add(this.EthGroupBox);
            this.PrinterSelectTabPage.Name = "PrinterSelectTabPage";
            this.PrinterSelectTabPage.TabIndex = 0;
            this.PrinterSelectTabPage.UseVisualStyleBackColor = true;
            // 
            // MarginTabPage
            // 
            this.MarginTabPage.Controls.Add(this.MarginGroupBox);
            this.MarginTabPage.Name = "MarginTabPage";
            this.MarginTabPage.TabIndex = 1;
            this.MarginTabPage.UseVisualStyleBackColor = true;
            // 
            // StatusTabPage
            // 
            this.StatusTabPage.Controls.Add(this.SupplyStatusGroupBox);
            this.StatusTabPage.Controls.Add(this.ErrorStatusGroupBox);
            this.StatusTabPage.Name = "StatusTabPage";
            this.StatusTabPage.TabIndex = 2;
            this.StatusTabPage.UseVisualStyleBackColor = true;
            // 
            // PrinterIDTabPage
            // 
            this.PrinterIDTabPage.Controls.Add(this.PrinterIDGroupBox);
            this.PrinterIDTabPage.Name = "PrinterIDTabPage";
            this.PrinterIDTabPage.TabIndex = 3;
            this.PrinterIDTabPage.UseVisualStyleBackColor = true;
            // 
            // ServiceTabPage
            // 
            this.ServiceTabPage.Controls.Add(this.ServiceGroupBox);
            this.ServiceTabPage.Name = "ServiceTabPage";
            this.ServiceTabPage.TabIndex = 4;
            this.ServiceTabPage.UseVisualStyleBackColor = true;
            // 
            // AboutTabPage
            // 
            this.AboutTabPage.Controls.Add(this.pictureBox1);
            this.AboutTabPage.Controls.Add(this.groupBox5);
            this.AboutTabPage.Name = "AboutTabPage";
            this.AboutTabPage.TabIndex = 5;
            this.AboutTabPage.UseVisualStyleBackColor = true;
            // 
            // ContactTabPage
            // 
            this.ContactTabPage.Controls.Add(this.KDAddressLabel);
            this.ContactTabPage.Controls.Add(this.KDContactLabel);
            this.ContactTabPage.Controls.Add(this.WebLinkLabel);
            this.ContactTabPage.Name = "ContactTabPage";
            this.ContactTabPage.TabIndex = 6;
            this.ContactTabPage.UseVisualStyleBackColor = true;
            // 
            // AdvancedTabPage
            // 
            this.AdvancedTabPage.Controls.Add(this.panel8);
            this.AdvancedTabPage.Name = "AdvancedTabPage";
            this.AdvancedTabPage.TabIndex = 7;
            this.AdvancedTabPage.UseVisualStyleBackColor = true;
            // 
            // USBRadioButton
            // 
            this.USBRadioButton.Checked = true;
            this.USBRadioButton.Location = new System.Drawing.Point(20, 10);
            this.USBRadioButton.Name = "USBRadioButton";
            this.USBRadioButton.Size = new System.Drawing.Size(200, 24);
            this.USBRadioButton.TabIndex = 0;
            this.USBRadioButton.Text = "USB";
            this.USBRadioButton.CheckedChanged += new System.EventHandler(this.USBRadioButton_CheckedChanged);
            // 
            // USBGroupBox
            // 
            this.USBGroupBox.Controls.Add(this.UsbEnumerateButton);
            this.USBGroupBox.Controls.Add(this.USBPrinterListComboBox);
            this.USBGroupBox.Controls.Add(this.UsbSelectFromListLabel);
            this.USBGroupBox.Location = new System.Drawing.Point(20, 36);
            this.USBGroupBox.Name = "USBGroupBox";
            this.USBGroupBox.Size = new System.Drawing.Size(750, 95);
            this.USBGroupBox.TabIndex = 1;
            this.USBGroupBox.Text = "USB";
            // 
            // UsbEnumerateButton
            // 
            this.UsbEnumerateButton.Location = new System.Drawing.Point(15, 25);
            this.UsbEnumerateButton.Name = "UsbEnumerateButton";
            this.UsbEnumerateButton.Size = new System.Drawing.Size(150, 30);
            this.UsbEnumerateButton.TabIndex = 0;
            this.UsbEnumerateButton.Click += new System.EventHandler(this.UsbEnumerateButton_Click);
            // 
            // USBPrinterListComboBox
            // 
            this.USBPrinterListComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.USBPrinterListComboBox.Location = new System.Drawing.Point(180, 28);
            this.USBPrinterListComboBox.Name = "USBPrinterListComboBox";
            this.USBPrinterListComboBox.Size = new System.Drawing.Size(300, 24);
            this.USBPrinterListComboBox.TabIndex = 1;
            this.USBPrinterListComboBox.SelectedIndexChanged += new System.EventHandler(this.USBPrinterListComboBox_SelectedIndexChanged);
            // 
            // UsbSelectFromListLabel
            // 
            this.UsbSelectFromListLabel.Location = new System.Drawing.Point(180, 60);
            this.UsbSelectFromListLabel.Name = "UsbSelectFromListLabel";
            this.UsbSelectFromListLabel.Size = new System.Drawing.Size(400, 20);
            this.UsbSelectFromListLabel.TabIndex = 2;
            this.UsbSelectFromListLabel.Visible = false;
            // 
            // EthRadioButton
            // 
            this.EthRadioButton.Location = new System.Drawing.Point(20, 140);
            this.EthRadioButton.Name = "EthRadioButton";
            this.EthRadioButton.Size = new System.Drawing.Size(200, 24);
            this.EthRadioButton.TabIndex = 2;
            this.EthRadioButton.Text = "Ethernet";
            this.EthRadioButton.CheckedChanged += new System.EventHandler(this.EthRadioButton_CheckedChanged);
            // 
            // EthGroupBox
            // 
            this.EthGroupBox.Controls.Add(this.groupBoxNetScan);
            this.EthGroupBox.Controls.Add(this.groupBoxNetManualConnect);
            this.EthGroupBox.Controls.Add(this.SystemIPLabel);
            this.EthGroupBox.Location = new System.Drawing.Point(20, 166);
            this.EthGroupBox.Name = "EthGroupBox";
            this.EthGroupBox.Size = new System.Drawing.Size(750, 340);
            this.EthGroupBox.TabIndex = 3;
            this.EthGroupBox.Text = "Ethernet";
            // 
            // groupBoxNetScan
            // 
            this.groupBoxNetScan.Controls.Add(this.BroadcastRadioButton);
            this.groupBoxNetScan.Controls.Add(this.MulticastRadioButton);
            this.groupBoxNetScan.Controls.Add(this.EthScanButton);
            this.groupBoxNetScan.Controls.Add(this.EthSelectComboBox);
            this.groupBoxNetScan.Controls.Add(this.EthSelectFromListLabel);
            this.groupBoxNetScan.Location = new System.Drawing.Point(15, 22);
            this.groupBoxNetScan.Name = "groupBoxNetScan";
            this.groupBoxNetScan.Size = new System.Drawing.Size(720, 115);
            this.groupBoxNetScan.TabIndex = 0;
            // 
            // BroadcastRadioButton
            // 
            this.BroadcastRadioButton.Checked = true;
            this.BroadcastRadioButton.Location = new System.Drawing.Point(15, 25);
            this.BroadcastRadioButton.Name = "BroadcastRadioButton";
            this.BroadcastRadioButton.Size = new System.Drawing.Size(150, 24);
            this.BroadcastRadioButton.TabIndex = 0;
            this.BroadcastRadioButton.Text = "Broadcast";
            // 
            // MulticastRadioButton
            // 
            this.MulticastRadioButton.Location = new System.Drawing.Point(15, 55);
            this.MulticastRadioButton.Name = "MulticastRadioButton";
            this.MulticastRadioButton.Size = new System.Drawing.Size(150, 24);
            this.MulticastRadioButton.TabIndex = 1;
            this.MulticastRadioButton.Text = "Multicast";
            // 
            // EthScanButton
            // 
            this.EthScanButton.Location = new System.Drawing.Point(180, 25);
            this.EthScanButton.Name = "EthScanButton";
            this.EthScanButton.Size = new System.Drawing.Size(150, 30);
            this.EthScanButton.TabIndex = 2;
            this.EthScanButton.Click += new System.EventHandler(this.EthScanButton_Click);
            // 
            // EthSelectComboBox
            // 
            this.EthSelectComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EthSelectComboBox.Location = new System.Drawing.Point(350, 28);
            this.EthSelectComboBox.Name = "EthSelectComboBox";
            this.EthSelectComboBox.Size = new System.Drawing.Size(350, 24);
            this.EthSelectComboBox.TabIndex = 3;
            this.EthSelectComboBox.SelectedIndexChanged += new System.EventHandler(this.EthSelectComboBox_SelectedIndexChanged);
            // 
            // EthSelectFromListLabel
            // 
            this.EthSelectFromListLabel.Location = new System.Drawing.Point(350, 60);
            this.EthSelectFromListLabel.Name = "EthSelectFromListLabel";
            this.EthSelectFromListLabel.Size = new System.Drawing.Size(350, 20);
            this.EthSelectFromListLabel.TabIndex = 4;
            this.EthSelectFromListLabel.Visible = false;
            // 
            // groupBoxNetManualConnect
            // 
            this.groupBoxNetManualConnect.Controls.Add(this.labelIP);
            this.groupBoxNetManualConnect.Controls.Add(this.manualIpTextBox);
            this.groupBoxNetManualConnect.Controls.Add(this.ManualHostnameConnectButton);
            this.groupBoxNetManualConnect.Controls.Add(this.PreConfiguredPrintersDropDown);
            this.groupBoxNetManualConnect.Location = new System.Drawing.Point(15, 145);
            this.groupBoxNetManualConnect.Name = "groupBoxNetManualConnect";
            this.groupBoxNetManualConnect.Size = new System.Drawing.Size(720, 105);
            this.groupBoxNetManualConnect.TabIndex = 1;
            // 
            // labelIP
            // 
            this.labelIP.Location = new System.Drawing.Point(15, 30);
            this.labelIP.Name = "labelIP";
            this.labelIP.Size = new System.Drawing.Size(170, 20);
            this.labelIP.TabIndex = 0;
            // 
            // manualIpTextBox
            // 
            this.manualIpTextBox.Location = new System.Drawing.Point(190, 28);
            this.manualIpTextBox.Name = "manualIpTextBox";
            this.manualIpTextBox.Size = new System.Drawing.Size(250, 24);
            this.manualIpTextBox.TabIndex = 1;
            // 
            // ManualHostnameConnectButton
            // 
            this.ManualHostnameConnectButton.Location = new System.Drawing.Point(455, 25);
            this.ManualHostnameConnectButton.Name = "ManualHostnameConnectButton";
            this.ManualHostnameConnectButton.Size = new System.Drawing.Size(150, 30);
            this.ManualHostnameConnectButton.TabIndex = 2;
            this.ManualHostnameConnectButton.Click += new System.EventHandler(this.ManualHostnameConnectButton_Click);
            // 
            // PreConfiguredPrintersDropDown
            // 
            this.PreConfiguredPrintersDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PreConfiguredPrintersDropDown.Location = new System.Drawing.Point(190, 65);
            this.PreConfiguredPrintersDropDown.Name = "PreConfiguredPrintersDropDown";
            this.PreConfiguredPrintersDropDown.Size = new System.Drawing.Size(250, 24);
            this.PreConfiguredPrintersDropDown.TabIndex = 3;
            this.PreConfiguredPrintersDropDown.SelectedIndexChanged += new System.EventHandler(this.PreConfiguredPrintersDropDown_SelectedIndexChanged);
            // 
            // SystemIPLabel
            // 
            this.SystemIPLabel.Location = new System.Drawing.Point(15, 265);
            this.SystemIPLabel.Name = "SystemIPLabel";
            this.SystemIPLabel.Size = new System.Drawing.Size(700, 20);
            this.SystemIPLabel.TabIndex = 2;
            // 
            // MarginGroupBox
            // 
            this.MarginGroupBox.Controls.Add(this.panel1);
            this.MarginGroupBox.Location = new System.Drawing.Point(10, 8);
            this.MarginGroupBox.Name = "MarginGroupBox";
            this.MarginGroupBox.Size = new System.Drawing.Size(770, 500);
            this.MarginGroupBox.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.MarginTabControl);
            this.panel1.Controls.Add(this.BackButton);
            this.panel1.Controls.Add(this.NextButton);
            this.panel1.Location = new System.Drawing.Point(10, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(750, 470);
            this.panel1.TabIndex = 0;
            // 
            // MarginTabControl
            // 
            this.MarginTabControl.Controls.Add(this.ReadTabPage);
            this.MarginTabControl.Controls.Add(this.SetTabPage);
            this.MarginTabControl.Controls.Add(this.ListTabPage);
            this.MarginTabControl.Location = new System.Drawing.Point(0, 0);
            this.MarginTabControl.Name = "MarginTabControl";
            this.MarginTabControl.Size = new System.Drawing.Size(750, 410);
            this.MarginTabControl.TabIndex = 0;
            // 
            // ReadTabPage
            // 
            this.ReadTabPage.Controls.Add(this.panel9);
            this.ReadTabPage.Controls.Add(this.AppMarginPanel);
            this.ReadTabPage.Controls.Add(this.MarginReadButton);
            this.ReadTabPage.Controls.Add(this.label2);
            this.ReadTabPage.Controls.Add(this.LeftMarginValLabel);
            this.ReadTabPage.Controls.Add(this.label4);
            this.ReadTabPage.Controls.Add(this.TopMarginValLabel);
            this.ReadTabPage.Controls.Add(this.label5);
            this.ReadTabPage.Name = "ReadTabPage";
            this.ReadTabPage.TabIndex = 0;
            this.ReadTabPage.UseVisualStyleBackColor = true;
            // 
            // SetTabPage
            // 
            this.SetTabPage.Controls.Add(this.panel12);
            this.SetTabPage.Controls.Add(this.panel13);
            this.SetTabPage.Name = "SetTabPage";
            this.SetTabPage.TabIndex = 1;
            this.SetTabPage.UseVisualStyleBackColor = true;
            // 
            // ListTabPage
            // 
            this.ListTabPage.Controls.Add(this.panel11);
            this.ListTabPage.Controls.Add(this.ApplistEditCheckBox);
            this.ListTabPage.Controls.Add(this.ApplistComboEditPanel);
            this.ListTabPage.Controls.Add(this.MarginListCreateLabel);
            this.ListTabPage.Name = "ListTabPage";
            this.ListTabPage.TabIndex = 2;
            this.ListTabPage.UseVisualStyleBackColor = true;
            // 
            // BackButton
            // 
            this.BackButton.Location = new System.Drawing.Point(10, 420);
            this.BackButton.Name = "BackButton";
            this.BackButton.Size = new System.Drawing.Size(130, 35);
            this.BackButton.TabIndex = 1;
            this.BackButton.Text = "<< Back";
            this.BackButton.Visible = false;
            this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // NextButton
            // 
            this.NextButton.Location = new System.Drawing.Point(610, 420);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(130, 35);
            this.NextButton.TabIndex = 2;
            this.NextButton.Text = "Next >>";
            this.NextButton.Visible = false;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.PrinterRadioButton);
            this.panel9.Controls.Add(this.AppRadioButton);
            this.panel9.Location = new System.Drawing.Point(10, 10);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(300, 70);
            this.panel9.TabIndex = 0;
            // 
            // PrinterRadioButton
            // 
            this.PrinterRadioButton.Checked = true;
            this.PrinterRadioButton.Location = new System.Drawing.Point(5, 5);
            this.PrinterRadioButton.Name = "PrinterRadioButton";
            this.PrinterRadioButton.Size = new System.Drawing.Size(280, 24);
            this.PrinterRadioButton.TabIndex = 0;
            this.PrinterRadioButton.CheckedChanged += new System.EventHandler(this.PrinterRadioButton_CheckedChanged);
            // 
            // AppRadioButton
            // 
            this.AppRadioButton.Location = new System.Drawing.Point(5, 38);
            this.AppRadioButton.Name = "AppRadioButton";
            this.AppRadioButton.Size = new System.Drawing.Size(280, 24);
            this.AppRadioButton.TabIndex = 1;
            this.AppRadioButton.CheckedChanged += new System.EventHandler(this.AppRadioButton_CheckedChanged);
            // 
            // AppMarginPanel
            // 
            this.AppMarginPanel.Controls.Add(this.AppListLabel);
            this.AppMarginPanel.Controls.Add(this.AppListComboBox);
            this.AppMarginPanel.Location = new System.Drawing.Point(10, 90);
            this.AppMarginPanel.Name = "AppMarginPanel";
            this.AppMarginPanel.Size = new System.Drawing.Size(420, 70);
            this.AppMarginPanel.TabIndex = 1;
            this.AppMarginPanel.Visible = false;
            // 
            // AppListLabel
            // 
            this.AppListLabel.Location = new System.Drawing.Point(5, 5);
            this.AppListLabel.Name = "AppListLabel";
            this.AppListLabel.Size = new System.Drawing.Size(400, 20);
            this.AppListLabel.TabIndex = 0;
            // 
            // AppListComboBox
            // 
            this.AppListComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AppListComboBox.Items.AddRange(new object[] {
            "Alignment/Druckkopfausrichtung",
            "Laserjet"});
            this.AppListComboBox.Location = new System.Drawing.Point(5, 32);
            this.AppListComboBox.Name = "AppListComboBox";
            this.AppListComboBox.Size = new System.Drawing.Size(400, 24);
            this.AppListComboBox.TabIndex = 1;
            this.AppListComboBox.SelectedIndexChanged += new System.EventHandler(this.AppListComboBox_SelectedIndexChanged);
            // 
            // MarginReadButton
            // 
            this.MarginReadButton.Location = new System.Drawing.Point(10, 175);
            this.MarginReadButton.Name = "MarginReadButton";
            this.MarginReadButton.Size = new System.Drawing.Size(150, 35);
            this.MarginReadButton.TabIndex = 2;
            this.MarginReadButton.Click += new System.EventHandler(this.MarginReadButton_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 225);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "L:";
            // 
            // LeftMarginValLabel
            // 
            this.LeftMarginValLabel.Location = new System.Drawing.Point(70, 225);
            this.LeftMarginValLabel.Name = "LeftMarginValLabel";
            this.LeftMarginValLabel.Size = new System.Drawing.Size(80, 20);
            this.LeftMarginValLabel.TabIndex = 4;
            this.LeftMarginValLabel.Text = "x.x";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 250);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.TabIndex = 5;
            this.label4.Text = "T:";
            // 
            // TopMarginValLabel
            // 
            this.TopMarginValLabel.Location = new System.Drawing.Point(70, 250);
            this.TopMarginValLabel.Name = "TopMarginValLabel";
            this.TopMarginValLabel.Size = new System.Drawing.Size(80, 20);
            this.TopMarginValLabel.TabIndex = 6;
            this.TopMarginValLabel.Text = "y.y";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(150, 237);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 20);
            this.label5.TabIndex = 7;
            this.label5.Text = "mm";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.UpPicBox);
            this.panel12.Controls.Add(this.DownPicBox);
            this.panel12.Controls.Add(this.LeftPicBox);
            this.panel12.Controls.Add(this.RightPicBox);
            this.panel12.Controls.Add(this.MarginPageLabel);
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Location = new System.Drawing.Point(10, 10);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(250, 250);
            this.panel12.TabIndex = 0;
            // 
            // UpPicBox
            // 
            this.UpPicBox.BackColor = System.Drawing.Color.SteelBlue;
            this.UpPicBox.Location = new System.Drawing.Point(115, 2);
            this.UpPicBox.Name = "UpPicBox";
            this.UpPicBox.Size = new System.Drawing.Size(20, 20);
            this.UpPicBox.Visible = false;
            // 
            // DownPicBox
            // 
            this.DownPicBox.BackColor = System.Drawing.Color.SteelBlue;
            this.DownPicBox.Location = new System.Drawing.Point(115, 226);
            this.DownPicBox.Name = "DownPicBox";
            this.DownPicBox.Size = new System.Drawing.Size(20, 20);
            this.DownPicBox.Visible = false;
            // 
            // LeftPicBox
            // 
            this.LeftPicBox.BackColor = System.Drawing.Color.SteelBlue;
            this.LeftPicBox.Location = new System.Drawing.Point(2, 115);
            this.LeftPicBox.Name = "LeftPicBox";
            this.LeftPicBox.Size = new System.Drawing.Size(20, 20);
            this.LeftPicBox.Visible = false;
            // 
            // RightPicBox
            // 
            this.RightPicBox.BackColor = System.Drawing.Color.SteelBlue;
            this.RightPicBox.Location = new System.Drawing.Point(226, 115);
            this.RightPicBox.Name = "RightPicBox";
            this.RightPicBox.Size = new System.Drawing.Size(20, 20);
            this.RightPicBox.Visible = false;
            // 
            // MarginPageLabel
            // 
            this.MarginPageLabel.BackColor = System.Drawing.Color.White;
            this.MarginPageLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MarginPageLabel.Location = new System.Drawing.Point(25, 25);
            this.MarginPageLabel.Name = "MarginPageLabel";
            this.MarginPageLabel.Size = new System.Drawing.Size(150, 190);
            this.MarginPageLabel.TabIndex = 4;
            this.MarginPageLabel.Text = "ABC";
            this.MarginPageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.LeftMarginUpDown);
            this.panel13.Controls.Add(this.LeftMarginButton);
            this.panel13.Controls.Add(this.TopMarginUpDown);
            this.panel13.Controls.Add(this.TopMarginButton);
            this.panel13.Controls.Add(this.MarginWriteButton);
            this.panel13.Location = new System.Drawing.Point(280, 10);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(440, 250);
            this.panel13.TabIndex = 1;
            // 
            // LeftMarginUpDown
            // 
            this.LeftMarginUpDown.DecimalPlaces = 1;
            this.LeftMarginUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.LeftMarginUpDown.Location = new System.Drawing.Point(10, 10);
            this.LeftMarginUpDown.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.LeftMarginUpDown.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.LeftMarginUpDown.Name = "LeftMarginUpDown";
            this.LeftMarginUpDown.Size = new System.Drawing.Size(100, 24);
            this.LeftMarginUpDown.TabIndex = 0;
            this.LeftMarginUpDown.ValueChanged += new System.EventHandler(this.LeftMarginUpDown_ValueChanged);
            // 
            // LeftMarginButton
            // 
            this.LeftMarginButton.Location = new System.Drawing.Point(120, 7);
            this.LeftMarginButton.Name = "LeftMarginButton";
            this.LeftMarginButton.Size = new System.Drawing.Size(150, 30);
            this.LeftMarginButton.TabIndex = 1;
            this.LeftMarginButton.Text = "Left";
            this.LeftMarginButton.Click += new System.EventHandler(this.LeftMarginButton_Click);
            // 
            // TopMarginUpDown
            // 
            this.TopMarginUpDown.DecimalPlaces = 1;
            this.TopMarginUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.TopMarginUpDown.Location = new System.Drawing.Point(10, 50);
            this.TopMarginUpDown.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TopMarginUpDown.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.TopMarginUpDown.Name = "TopMarginUpDown";
            this.TopMarginUpDown.Size = new System.Drawing.Size(100, 24);
            this.TopMarginUpDown.TabIndex = 2;
            this.TopMarginUpDown.ValueChanged += new System.EventHandler(this.TopMarginUpDown_ValueChanged);
            // 
            // TopMarginButton
            // 
            this.TopMarginButton.Location = new System.Drawing.Point(120, 47);
            this.TopMarginButton.Name = "TopMarginButton";
            this.TopMarginButton.Size = new System.Drawing.Size(150, 30);
            this.TopMarginButton.TabIndex = 3;
            this.TopMarginButton.Text = "Top";
            this.TopMarginButton.Click += new System.EventHandler(this.TopMarginButton_Click);
            // 
            // MarginWriteButton
            // 
            this.MarginWriteButton.Location = new System.Drawing.Point(10, 95);
            this.MarginWriteButton.Name = "MarginWriteButton";
            this.MarginWriteButton.Size = new System.Drawing.Size(260, 35);
            this.MarginWriteButton.TabIndex = 4;
            this.MarginWriteButton.Click += new System.EventHandler(this.MarginWriteButton_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.AppListSaveLabel);
            this.panel11.Controls.Add(this.AppListSaveComboBox);
            this.panel11.Controls.Add(this.AppListSaveButton);
            this.panel11.Location = new System.Drawing.Point(10, 10);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(450, 70);
            this.panel11.TabIndex = 0;
            // 
            // AppListSaveLabel
            // 
            this.AppListSaveLabel.Location = new System.Drawing.Point(5, 5);
            this.AppListSaveLabel.Name = "AppListSaveLabel";
            this.AppListSaveLabel.Size = new System.Drawing.Size(430, 20);
            this.AppListSaveLabel.TabIndex = 0;
            // 
            // AppListSaveComboBox
            // 
            this.AppListSaveComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AppListSaveComboBox.Location = new System.Drawing.Point(5, 32);
            this.AppListSaveComboBox.Name = "AppListSaveComboBox";
            this.AppListSaveComboBox.Size = new System.Drawing.Size(300, 24);
            this.AppListSaveComboBox.TabIndex = 1;
            // 
            // AppListSaveButton
            // 
            this.AppListSaveButton.Location = new System.Drawing.Point(315, 29);
            this.AppListSaveButton.Name = "AppListSaveButton";
            this.AppListSaveButton.Size = new System.Drawing.Size(120, 30);
            this.AppListSaveButton.TabIndex = 2;
            this.AppListSaveButton.Click += new System.EventHandler(this.AppListSaveButton_Click);
            // 
            // ApplistEditCheckBox
            // 
            this.ApplistEditCheckBox.Location = new System.Drawing.Point(10, 95);
            this.ApplistEditCheckBox.Name = "ApplistEditCheckBox";
            this.ApplistEditCheckBox.Size = new System.Drawing.Size(400, 24);
            this.ApplistEditCheckBox.TabIndex = 1;
            this.ApplistEditCheckBox.CheckedChanged += new System.EventHandler(this.ApplistEditCheckBox_CheckedChanged);
            // 
            // ApplistComboEditPanel
            // 
            this.ApplistComboEditPanel.Controls.Add(this.AppListEditComboBox);
            this.ApplistComboEditPanel.Controls.Add(this.AppListAddButton);
            this.ApplistComboEditPanel.Controls.Add(this.AppListDeleteButton);
            this.ApplistComboEditPanel.Location = new System.Drawing.Point(10, 125);
            this.ApplistComboEditPanel.Name = "ApplistComboEditPanel";
            this.ApplistComboEditPanel.Size = new System.Drawing.Size(450, 75);
            this.ApplistComboEditPanel.TabIndex = 2;
            this.ApplistComboEditPanel.Visible = false;
            // 
            // AppListEditComboBox
            // 
            this.AppListEditComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AppListEditComboBox.Location = new System.Drawing.Point(5, 5);
            this.AppListEditComboBox.Name = "AppListEditComboBox";
            this.AppListEditComboBox.Size = new System.Drawing.Size(300, 24);
            this.AppListEditComboBox.TabIndex = 0;
            // 
            // AppListAddButton
            // 
            this.AppListAddButton.Location = new System.Drawing.Point(315, 2);
            this.AppListAddButton.Name = "AppListAddButton";
            this.AppListAddButton.Size = new System.Drawing.Size(120, 30);
            this.AppListAddButton.TabIndex = 1;
            this.AppListAddButton.Click += new System.EventHandler(this.AppListAddButton_Click);
            // 
            // AppListDeleteButton
            // 
            this.AppListDeleteButton.Location = new System.Drawing.Point(315, 38);
            this.AppListDeleteButton.Name = "AppListDeleteButton";
            this.AppListDeleteButton.Size = new System.Drawing.Size(120, 30);
            this.AppListDeleteButton.TabIndex = 2;
            this.AppListDeleteButton.Click += new System.EventHandler(this.AppListDeleteButton_Click);
            // 
            // MarginListCreateLabel
            // 
            this.MarginListCreateLabel.Location = new System.Drawing.Point(10, 210);
            this.MarginListCreateLabel.Name = "MarginListCreateLabel";
            this.MarginListCreateLabel.Size = new System.Drawing.Size(700, 40);
            this.MarginListCreateLabel.TabIndex = 3;
            this.MarginListCreateLabel.Visible = false;
            // 
            // SupplyStatusGroupBox
            // 
            this.SupplyStatusGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.SupplyStatusGroupBox.Location = new System.Drawing.Point(10, 8);
            this.SupplyStatusGroupBox.Name = "SupplyStatusGroupBox";
            this.SupplyStatusGroupBox.Size = new System.Drawing.Size(770, 270);
            this.SupplyStatusGroupBox.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel6, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel7, 2, 1);
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 20);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.Size = new System.Drawing.Size(750, 240);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.KYPenHealthLabel);
            this.panel2.Controls.Add(this.KY_PH_PartNumLabel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 110);
            this.panel2.TabIndex = 0;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Olive;
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Location = new System.Drawing.Point(5, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            // 
            // KYPenHealthLabel
            // 
            this.KYPenHealthLabel.Location = new System.Drawing.Point(45, 5);
            this.KYPenHealthLabel.Name = "KYPenHealthLabel";
            this.KYPenHealthLabel.Size = new System.Drawing.Size(190, 20);
            this.KYPenHealthLabel.TabIndex = 1;
            // 
            // KY_PH_PartNumLabel
            // 
            this.KY_PH_PartNumLabel.Location = new System.Drawing.Point(45, 55);
            this.KY_PH_PartNumLabel.Name = "KY_PH_PartNumLabel";
            this.KY_PH_PartNumLabel.Size = new System.Drawing.Size(190, 20);
            this.KY_PH_PartNumLabel.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.MCPenHealthLabel);
            this.panel3.Controls.Add(this.MC_PH_PartNumLabel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(240, 110);
            this.panel3.TabIndex = 1;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Purple;
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Location = new System.Drawing.Point(5, 5);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(30, 30);
            // 
            // MCPenHealthLabel
            // 
            this.MCPenHealthLabel.Location = new System.Drawing.Point(45, 5);
            this.MCPenHealthLabel.Name = "MCPenHealthLabel";
            this.MCPenHealthLabel.Size = new System.Drawing.Size(190, 20);
            this.MCPenHealthLabel.TabIndex = 1;
            // 
            // MC_PH_PartNumLabel
            // 
            this.MC_PH_PartNumLabel.Location = new System.Drawing.Point(45, 55);
            this.MC_PH_PartNumLabel.Name = "MC_PH_PartNumLabel";
            this.MC_PH_PartNumLabel.Size = new System.Drawing.Size(190, 20);
            this.MC_PH_PartNumLabel.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.KInkPic);
            this.panel4.Controls.Add(this.KInkHealthLabel);
            this.panel4.Controls.Add(this.KInkLevelLabel);
            this.panel4.Controls.Add(this.K_Ink_PartNumLabel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(240, 110);
            this.panel4.TabIndex = 2;
            // 
            // KInkPic
            // 
            this.KInkPic.BackColor = System.Drawing.Color.Black;
            this.KInkPic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KInkPic.Location = new System.Drawing.Point(5, 5);
            this.KInkPic.Name = "KInkPic";
            this.KInkPic.Size = new System.Drawing.Size(30, 30);
            // 
            // KInkHealthLabel
            // 
            this.KInkHealthLabel.Location = new System.Drawing.Point(45, 5);
            this.KInkHealthLabel.Name = "KInkHealthLabel";
            this.KInkHealthLabel.Size = new System.Drawing.Size(190, 20);
            this.KInkHealthLabel.TabIndex = 1;
            // 
            // KInkLevelLabel
            // 
            this.KInkLevelLabel.Location = new System.Drawing.Point(45, 30);
            this.KInkLevelLabel.Name = "KInkLevelLabel";
            this.KInkLevelLabel.Size = new System.Drawing.Size(190, 20);
            this.KInkLevelLabel.TabIndex = 2;
            // 
            // K_Ink_PartNumLabel
            // 
            this.K_Ink_PartNumLabel.Location = new System.Drawing.Point(45, 55);
            this.K_Ink_PartNumLabel.Name = "K_Ink_PartNumLabel";
            this.K_Ink_PartNumLabel.Size = new System.Drawing.Size(190, 20);
            this.K_Ink_PartNumLabel.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pictureBox4);
            this.panel5.Controls.Add(this.CInkHealthLabel);
            this.panel5.Controls.Add(this.CInkLevelLabel);
            this.panel5.Controls.Add(this.C_Ink_PartNumLabel);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(240, 110);
            this.panel5.TabIndex = 3;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Cyan;
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox4.Location = new System.Drawing.Point(5, 5);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(30, 30);
            // 
            // CInkHealthLabel
            // 
            this.CInkHealthLabel.Location = new System.Drawing.Point(45, 5);
            this.CInkHealthLabel.Name = "CInkHealthLabel";
            this.CInkHealthLabel.Size = new System.Drawing.Size(190, 20);
            this.CInkHealthLabel.TabIndex = 1;
            // 
            // CInkLevelLabel
            // 
            this.CInkLevelLabel.Location = new System.Drawing.Point(45, 30);
            this.CInkLevelLabel.Name = "CInkLevelLabel";
            this.CInkLevelLabel.Size = new System.Drawing.Size(190, 20);
            this.CInkLevelLabel.TabIndex = 2;
            // 
            // C_Ink_PartNumLabel
            // 
            this.C_Ink_PartNumLabel.Location = new System.Drawing.Point(45, 55);
            this.C_Ink_PartNumLabel.Name = "C_Ink_PartNumLabel";
            this.C_Ink_PartNumLabel.Size = new System.Drawing.Size(190, 20);
            this.C_Ink_PartNumLabel.TabIndex = 3;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.pictureBox5);
            this.panel6.Controls.Add(this.MInkHealthLabel);
            this.panel6.Controls.Add(this.MInkLevelLabel);
            this.panel6.Controls.Add(this.M_Ink_PartNumLabel);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(240, 110);
            this.panel6.TabIndex = 4;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Magenta;
            this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox5.Location = new System.Drawing.Point(5, 5);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(30, 30);
            // 
            // MInkHealthLabel
            // 
            this.MInkHealthLabel.Location = new System.Drawing.Point(45, 5);
            this.MInkHealthLabel.Name = "MInkHealthLabel";
            this.MInkHealthLabel.Size = new System.Drawing.Size(190, 20);
            this.MInkHealthLabel.TabIndex = 1;
            // 
            // MInkLevelLabel
            // 
            this.MInkLevelLabel.Location = new System.Drawing.Point(45, 30);
            this.MInkLevelLabel.Name = "MInkLevelLabel";
            this.MInkLevelLabel.Size = new System.Drawing.Size(190, 20);
            this.MInkLevelLabel.TabIndex = 2;
            // 
            // M_Ink_PartNumLabel
            // 
            this.M_Ink_PartNumLabel.Location = new System.Drawing.Point(45, 55);
            this.M_Ink_PartNumLabel.Name = "M_Ink_PartNumLabel";
            this.M_Ink_PartNumLabel.Size = new System.Drawing.Size(190, 20);
            this.M_Ink_PartNumLabel.TabIndex = 3;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.pictureBox6);
            this.panel7.Controls.Add(this.YInkHealthLabel);
            this.panel7.Controls.Add(this.YInkLevelLabel);
            this.panel7.Controls.Add(this.Y_Ink_PartNumLabel);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(240, 110);
            this.panel7.TabIndex = 5;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Yellow;
            this.pictureBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox6.Location = new System.Drawing.Point(5, 5);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(30, 30);
            // 
            // YInkHealthLabel
            // 
            this.YInkHealthLabel.Location = new System.Drawing.Point(45, 5);
            this.YInkHealthLabel.Name = "YInkHealthLabel";
            this.YInkHealthLabel.Size = new System.Drawing.Size(190, 20);
            this.YInkHealthLabel.TabIndex = 1;
            // 
            // YInkLevelLabel
            // 
            this.YInkLevelLabel.Location = new System.Drawing.Point(45, 30);
            this.YInkLevelLabel.Name = "YInkLevelLabel";
            this.YInkLevelLabel.Size = new System.Drawing.Size(190, 20);
            this.YInkLevelLabel.TabIndex = 2;
            // 
            // Y_Ink_PartNumLabel
            // 
            this.Y_Ink_PartNumLabel.Location = new System.Drawing.Point(45, 55);
            this.Y_Ink_PartNumLabel.Name = "Y_Ink_PartNumLabel";
            this.Y_Ink_PartNumLabel.Size = new System.Drawing.Size(190, 20);
            this.Y_Ink_PartNumLabel.TabIndex = 3;
            // 
            // ErrorStatusGroupBox
            // 
            this.ErrorStatusGroupBox.Controls.Add(this.PrinterErrorInfoLabel);
            this.ErrorStatusGroupBox.Controls.Add(this.PrinterStatusInfoLabel);
            this.ErrorStatusGroupBox.Location = new System.Drawing.Point(10, 285);
            this.ErrorStatusGroupBox.Name = "ErrorStatusGroupBox";
            this.ErrorStatusGroupBox.Size = new System.Drawing.Size(770, 220);
            this.ErrorStatusGroupBox.TabIndex = 1;
            // 
            // PrinterErrorInfoLabel
            // 
            this.PrinterErrorInfoLabel.ForeColor = System.Drawing.Color.Firebrick;
            this.PrinterErrorInfoLabel.Location = new System.Drawing.Point(10, 20);
            this.PrinterErrorInfoLabel.Name = "PrinterErrorInfoLabel";
            this.PrinterErrorInfoLabel.Size = new System.Drawing.Size(370, 190);
            this.PrinterErrorInfoLabel.TabIndex = 0;
            // 
            // PrinterStatusInfoLabel
            // 
            this.PrinterStatusInfoLabel.Location = new System.Drawing.Point(390, 20);
            this.PrinterStatusInfoLabel.Name = "PrinterStatusInfoLabel";
            this.PrinterStatusInfoLabel.Size = new System.Drawing.Size(370, 190);
            this.PrinterStatusInfoLabel.TabIndex = 1;
            // 
            // PrinterIDGroupBox
            // 
            this.PrinterIDGroupBox.Controls.Add(this.MfgCaptionLabel);
            this.PrinterIDGroupBox.Controls.Add(this.MfgLabel);
            this.PrinterIDGroupBox.Controls.Add(this.ModelCaptionLabel);
            this.PrinterIDGroupBox.Controls.Add(this.ModelNameLabel);
            this.PrinterIDGroupBox.Controls.Add(this.SerialCaptionLabel);
            this.PrinterIDGroupBox.Controls.Add(this.SerialLabel);
            this.PrinterIDGroupBox.Controls.Add(this.FmwCaptionLabel);
            this.PrinterIDGroupBox.Controls.Add(this.FmwLabel);
            this.PrinterIDGroupBox.Controls.Add(this.PrinterMACCaptionLabel);
            this.PrinterIDGroupBox.Controls.Add(this.MacAddrLabel);
            this.PrinterIDGroupBox.Controls.Add(this.PrinterIPLabel);
            this.PrinterIDGroupBox.Controls.Add(this.PrinterSUBLabel);
            this.PrinterIDGroupBox.Controls.Add(this.PrinterIDRefreshButton);
            this.PrinterIDGroupBox.Location = new System.Drawing.Point(10, 10);
            this.PrinterIDGroupBox.Name = "PrinterIDGroupBox";
            this.PrinterIDGroupBox.Size = new System.Drawing.Size(770, 300);
            this.PrinterIDGroupBox.TabIndex = 0;
            // 
            // MfgCaptionLabel
            // 
            this.MfgCaptionLabel.Location = new System.Drawing.Point(15, 25);
            this.MfgCaptionLabel.Name = "MfgCaptionLabel";
            this.MfgCaptionLabel.Size = new System.Drawing.Size(180, 20);
            this.MfgCaptionLabel.TabIndex = 0;
            // 
            // MfgLabel
            // 
            this.MfgLabel.Location = new System.Drawing.Point(200, 25);
            this.MfgLabel.Name = "MfgLabel";
            this.MfgLabel.Size = new System.Drawing.Size(550, 20);
            this.MfgLabel.TabIndex = 1;
            // 
            // ModelCaptionLabel
            // 
            this.ModelCaptionLabel.Location = new System.Drawing.Point(15, 50);
            this.ModelCaptionLabel.Name = "ModelCaptionLabel";
            this.ModelCaptionLabel.Size = new System.Drawing.Size(180, 20);
            this.ModelCaptionLabel.TabIndex = 2;
            // 
            // ModelNameLabel
            // 
            this.ModelNameLabel.Location = new System.Drawing.Point(200, 50);
            this.ModelNameLabel.Name = "ModelNameLabel";
            this.ModelNameLabel.Size = new System.Drawing.Size(550, 20);
            this.ModelNameLabel.TabIndex = 3;
            // 
            // SerialCaptionLabel
            // 
            this.SerialCaptionLabel.Location = new System.Drawing.Point(15, 75);
            this.SerialCaptionLabel.Name = "SerialCaptionLabel";
            this.SerialCaptionLabel.Size = new System.Drawing.Size(180, 20);
            this.SerialCaptionLabel.TabIndex = 4;
            // 
            // SerialLabel
            // 
            this.SerialLabel.Location = new System.Drawing.Point(200, 75);
            this.SerialLabel.Name = "SerialLabel";
            this.SerialLabel.Size = new System.Drawing.Size(550, 20);
            this.SerialLabel.TabIndex = 5;
            // 
            // FmwCaptionLabel
            // 
            this.FmwCaptionLabel.Location = new System.Drawing.Point(15, 100);
            this.FmwCaptionLabel.Name = "FmwCaptionLabel";
            this.FmwCaptionLabel.Size = new System.Drawing.Size(180, 20);
            this.FmwCaptionLabel.TabIndex = 6;
            // 
            // FmwLabel
            // 
            this.FmwLabel.Location = new System.Drawing.Point(200, 100);
            this.FmwLabel.Name = "FmwLabel";
            this.FmwLabel.Size = new System.Drawing.Size(550, 20);
            this.FmwLabel.TabIndex = 7;
            // 
            // PrinterMACCaptionLabel
            // 
            this.PrinterMACCaptionLabel.Location = new System.Drawing.Point(15, 125);
            this.PrinterMACCaptionLabel.Name = "PrinterMACCaptionLabel";
            this.PrinterMACCaptionLabel.Size = new System.Drawing.Size(180, 20);
            this.PrinterMACCaptionLabel.TabIndex = 8;
            this.PrinterMACCaptionLabel.Text = "MAC:";
            // 
            // MacAddrLabel
            // 
            this.MacAddrLabel.Location = new System.Drawing.Point(200, 125);
            this.MacAddrLabel.Name = "MacAddrLabel";
            this.MacAddrLabel.Size = new System.Drawing.Size(550, 20);
            this.MacAddrLabel.TabIndex = 9;
            // 
            // PrinterIPLabel
            // 
            this.PrinterIPLabel.Location = new System.Drawing.Point(15, 150);
            this.PrinterIPLabel.Name = "PrinterIPLabel";
            this.PrinterIPLabel.Size = new System.Drawing.Size(500, 20);
            this.PrinterIPLabel.TabIndex = 10;
            this.PrinterIPLabel.Text = "IP:";
            // 
            // PrinterSUBLabel
            // 
            this.PrinterSUBLabel.Location = new System.Drawing.Point(15, 175);
            this.PrinterSUBLabel.Name = "PrinterSUBLabel";
            this.PrinterSUBLabel.Size = new System.Drawing.Size(500, 20);
            this.PrinterSUBLabel.TabIndex = 11;
            this.PrinterSUBLabel.Text = "Subnet:";
            // 
            // PrinterIDRefreshButton
            // 
            this.PrinterIDRefreshButton.Location = new System.Drawing.Point(15, 215);
            this.PrinterIDRefreshButton.Name = "PrinterIDRefreshButton";
            this.PrinterIDRefreshButton.Size = new System.Drawing.Size(150, 35);
            this.PrinterIDRefreshButton.TabIndex = 12;
            this.PrinterIDRefreshButton.Text = "Refresh";
            this.PrinterIDRefreshButton.Click += new System.EventHandler(this.PrinterIDRefreshButton_Click);
            // 
            // ServiceGroupBox
            // 
            this.ServiceGroupBox.Controls.Add(this.tableLayoutPanel2);
            this.ServiceGroupBox.Controls.Add(this.tableLayoutPanel3);
            this.ServiceGroupBox.Controls.Add(this.ServiceInfoTextBox);
            this.ServiceGroupBox.Location = new System.Drawing.Point(10, 8);
            this.ServiceGroupBox.Name = "ServiceGroupBox";
            this.ServiceGroupBox.Size = new System.Drawing.Size(770, 500);
            this.ServiceGroupBox.TabIndex = 0;
            this.ServiceGroupBox.Enter += new System.EventHandler(this.ServiceGroupBox_Enter);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Controls.Add(this.APAButton, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ShelacButton, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.PHServiceButton, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.NozzlePatternButton, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.NWConfigButton, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.MaxxaStallButton, 2, 1);
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(10, 20);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.Size = new System.Drawing.Size(750, 110);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // APAButton
            // 
            this.APAButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.APAButton.Name = "APAButton";
            this.APAButton.Size = new System.Drawing.Size(240, 48);
            this.APAButton.TabIndex = 0;
            this.APAButton.Click += new System.EventHandler(this.APAButton_Click);
            // 
            // ShelacButton
            // 
            this.ShelacButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShelacButton.Name = "ShelacButton";
            this.ShelacButton.Size = new System.Drawing.Size(240, 48);
            this.ShelacButton.TabIndex = 1;
            this.ShelacButton.Click += new System.EventHandler(this.ShelacButton_Click);
            // 
            // PHServiceButton
            // 
            this.PHServiceButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PHServiceButton.Name = "PHServiceButton";
            this.PHServiceButton.Size = new System.Drawing.Size(240, 48);
            this.PHServiceButton.TabIndex = 2;
            this.PHServiceButton.Click += new System.EventHandler(this.PHServiceButton_Click);
            // 
            // NozzlePatternButton
            // 
            this.NozzlePatternButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NozzlePatternButton.Name = "NozzlePatternButton";
            this.NozzlePatternButton.Size = new System.Drawing.Size(240, 48);
            this.NozzlePatternButton.TabIndex = 3;
            this.NozzlePatternButton.Click += new System.EventHandler(this.NozzlePatternButton_Click);
            // 
            // NWConfigButton
            // 
            this.NWConfigButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NWConfigButton.Name = "NWConfigButton";
            this.NWConfigButton.Size = new System.Drawing.Size(240, 48);
            this.NWConfigButton.TabIndex = 4;
            this.NWConfigButton.Click += new System.EventHandler(this.NWConfigButton_Click);
            // 
            // MaxxaStallButton
            // 
            this.MaxxaStallButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MaxxaStallButton.Name = "MaxxaStallButton";
            this.MaxxaStallButton.Size = new System.Drawing.Size(240, 48);
            this.MaxxaStallButton.TabIndex = 5;
            this.MaxxaStallButton.Click += new System.EventHandler(this.MaxxaStallButton_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Controls.Add(this.StrongCleanButton, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.PageCountButton, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.SpitOnPaperButton, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.NozzleHealthCheckButton, 3, 0);
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(10, 140);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.Size = new System.Drawing.Size(750, 55);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // StrongCleanButton
            // 
            this.StrongCleanButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StrongCleanButton.Name = "StrongCleanButton";
            this.StrongCleanButton.Size = new System.Drawing.Size(180, 48);
            this.StrongCleanButton.TabIndex = 0;
            this.StrongCleanButton.Click += new System.EventHandler(this.StrongCleanButton_Click);
            // 
            // PageCountButton
            // 
            this.PageCountButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageCountButton.Name = "PageCountButton";
            this.PageCountButton.Size = new System.Drawing.Size(180, 48);
            this.PageCountButton.TabIndex = 1;
            this.PageCountButton.Click += new System.EventHandler(this.PageCountButton_Click);
            // 
            // SpitOnPaperButton
            // 
            this.SpitOnPaperButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpitOnPaperButton.Name = "SpitOnPaperButton";
            this.SpitOnPaperButton.Size = new System.Drawing.Size(180, 48);
            this.SpitOnPaperButton.TabIndex = 2;
            this.SpitOnPaperButton.Click += new System.EventHandler(this.SpitOnPaperButton_Click);
            // 
            // NozzleHealthCheckButton
            // 
            this.NozzleHealthCheckButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NozzleHealthCheckButton.Name = "NozzleHealthCheckButton";
            this.NozzleHealthCheckButton.Size = new System.Drawing.Size(180, 48);
            this.NozzleHealthCheckButton.TabIndex = 3;
            this.NozzleHealthCheckButton.Click += new System.EventHandler(this.NozzleHealthCheckButton_Click);
            // 
            // ServiceInfoTextBox
            // 
            this.ServiceInfoTextBox.Location = new System.Drawing.Point(10, 205);
            this.ServiceInfoTextBox.Multiline = true;
            this.ServiceInfoTextBox.Name = "ServiceInfoTextBox";
            this.ServiceInfoTextBox.ReadOnly = true;
            this.ServiceInfoTextBox.Size = new System.Drawing.Size(750, 280);
            this.ServiceInfoTextBox.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(20, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 80);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.AboutCaptionLabel);
            this.groupBox5.Controls.Add(this.VersionLabel);
            this.groupBox5.Controls.Add(this.CopyrightLabel);
            this.groupBox5.Location = new System.Drawing.Point(20, 110);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(740, 150);
            this.groupBox5.TabIndex = 1;
            // 
            // AboutCaptionLabel
            // 
            this.AboutCaptionLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.AboutCaptionLabel.Location = new System.Drawing.Point(15, 25);
            this.AboutCaptionLabel.Name = "AboutCaptionLabel";
            this.AboutCaptionLabel.Size = new System.Drawing.Size(700, 25);
            this.AboutCaptionLabel.TabIndex = 0;
            // 
            // VersionLabel
            // 
            this.VersionLabel.Location = new System.Drawing.Point(15, 60);
            this.VersionLabel.Name = "VersionLabel";
            this.VersionLabel.Size = new System.Drawing.Size(700, 20);
            this.VersionLabel.TabIndex = 1;
            this.VersionLabel.Click += new System.EventHandler(this.VersionLabel_Click);
            // 
            // CopyrightLabel
            // 
            this.CopyrightLabel.Location = new System.Drawing.Point(15, 90);
            this.CopyrightLabel.Name = "CopyrightLabel";
            this.CopyrightLabel.Size = new System.Drawing.Size(700, 20);
            this.CopyrightLabel.TabIndex = 2;
            // 
            // KDAddressLabel
            // 
            this.KDAddressLabel.Location = new System.Drawing.Point(20, 20);
            this.KDAddressLabel.Name = "KDAddressLabel";
            this.KDAddressLabel.Size = new System.Drawing.Size(400, 80);
            this.KDAddressLabel.TabIndex = 0;
            // 
            // KDContactLabel
            // 
            this.KDContactLabel.Location = new System.Drawing.Point(20, 110);
            this.KDContactLabel.Name = "KDContactLabel";
            this.KDContactLabel.Size = new System.Drawing.Size(400, 60);
            this.KDContactLabel.TabIndex = 1;
            // 
            // WebLinkLabel
            // 
            this.WebLinkLabel.Location = new System.Drawing.Point(20, 180);
            this.WebLinkLabel.Name = "WebLinkLabel";
            this.WebLinkLabel.Size = new System.Drawing.Size(300, 20);
            this.WebLinkLabel.TabIndex = 2;
            this.WebLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WebLinkLabel_LinkClicked);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.FeaturesGroupBox);
            this.panel8.Controls.Add(this.groupBox16);
            this.panel8.Controls.Add(this.groupBox7);
            this.panel8.Controls.Add(this.Advanced_logoutButton);
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(790, 515);
            this.panel8.TabIndex = 0;
            // 
            // FeaturesGroupBox
            // 
            this.FeaturesGroupBox.Controls.Add(this.groupBox1);
            this.FeaturesGroupBox.Controls.Add(this.groupBox2);
            this.FeaturesGroupBox.Controls.Add(this.groupBox3);
            this.FeaturesGroupBox.Controls.Add(this.groupBox4);
            this.FeaturesGroupBox.Controls.Add(this.groupBoxServiceIntervall);
            this.FeaturesGroupBox.Controls.Add(this.GetSettingsButton);
            this.FeaturesGroupBox.Controls.Add(this.SetSettingsButton);
            this.FeaturesGroupBox.Location = new System.Drawing.Point(10, 10);
            this.FeaturesGroupBox.Name = "FeaturesGroupBox";
            this.FeaturesGroupBox.Size = new System.Drawing.Size(480, 390);
            this.FeaturesGroupBox.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PPSCheckBox);
            this.groupBox1.Controls.Add(this.PPSComboBox);
            this.groupBox1.Location = new System.Drawing.Point(10, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 55);
            this.groupBox1.TabIndex = 0;
            // 
            // PPSCheckBox
            // 
            this.PPSCheckBox.Location = new System.Drawing.Point(10, 20);
            this.PPSCheckBox.Name = "PPSCheckBox";
            this.PPSCheckBox.Size = new System.Drawing.Size(200, 24);
            this.PPSCheckBox.TabIndex = 0;
            this.PPSCheckBox.CheckedChanged += new System.EventHandler(this.PPSCheckBox_CheckedChanged);
            // 
            // PPSComboBox
            // 
            this.PPSComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PPSComboBox.Enabled = false;
            this.PPSComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.PPSComboBox.Location = new System.Drawing.Point(220, 20);
            this.PPSComboBox.Name = "PPSComboBox";
            this.PPSComboBox.Size = new System.Drawing.Size(120, 24);
            this.PPSComboBox.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.SkewToleranceCheckBox);
            this.groupBox2.Controls.Add(this.SkewToleranceUpDown);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(10, 80);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(460, 55);
            this.groupBox2.TabIndex = 1;
            // 
            // SkewToleranceCheckBox
            // 
            this.SkewToleranceCheckBox.Location = new System.Drawing.Point(10, 20);
            this.SkewToleranceCheckBox.Name = "SkewToleranceCheckBox";
            this.SkewToleranceCheckBox.Size = new System.Drawing.Size(200, 24);
            this.SkewToleranceCheckBox.TabIndex = 0;
            this.SkewToleranceCheckBox.CheckedChanged += new System.EventHandler(this.SkewToleranceCheckBox_CheckedChanged);
            // 
            // SkewToleranceUpDown
            // 
            this.SkewToleranceUpDown.Enabled = false;
            this.SkewToleranceUpDown.Location = new System.Drawing.Point(220, 20);
            this.SkewToleranceUpDown.Name = "SkewToleranceUpDown";
            this.SkewToleranceUpDown.Size = new System.Drawing.Size(80, 24);
            this.SkewToleranceUpDown.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(310, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "mm";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.PreloadCheckBox);
            this.groupBox3.Controls.Add(this.slowEdgeDetectionCheckbox);
            this.groupBox3.Location = new System.Drawing.Point(10, 140);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(460, 80);
            this.groupBox3.TabIndex = 2;
            // 
            // PreloadCheckBox
            // 
            this.PreloadCheckBox.Location = new System.Drawing.Point(10, 20);
            this.PreloadCheckBox.Name = "PreloadCheckBox";
            this.PreloadCheckBox.Size = new System.Drawing.Size(400, 24);
            this.PreloadCheckBox.TabIndex = 0;
            this.PreloadCheckBox.CheckedChanged += new System.EventHandler(this.PreloadCheckBox_CheckedChanged);
            // 
            // slowEdgeDetectionCheckbox
            // 
            this.slowEdgeDetectionCheckbox.Location = new System.Drawing.Point(10, 48);
            this.slowEdgeDetectionCheckbox.Name = "slowEdgeDetectionCheckbox";
            this.slowEdgeDetectionCheckbox.Size = new System.Drawing.Size(400, 24);
            this.slowEdgeDetectionCheckbox.TabIndex = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.preHeatSpitAfterLoadCheckbox);
            this.groupBox4.Location = new System.Drawing.Point(10, 225);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(460, 50);
            this.groupBox4.TabIndex = 3;
            // 
            // preHeatSpitAfterLoadCheckbox
            // 
            this.preHeatSpitAfterLoadCheckbox.Location = new System.Drawing.Point(10, 20);
            this.preHeatSpitAfterLoadCheckbox.Name = "preHeatSpitAfterLoadCheckbox";
            this.preHeatSpitAfterLoadCheckbox.Size = new System.Drawing.Size(400, 24);
            this.preHeatSpitAfterLoadCheckbox.TabIndex = 0;
            // 
            // groupBoxServiceIntervall
            // 
            this.groupBoxServiceIntervall.Controls.Add(this.ServiceIntervalLabel);
            this.groupBoxServiceIntervall.Controls.Add(this.numericUpDownServiceIntervallTime);
            this.groupBoxServiceIntervall.Controls.Add(this.HourLabel);
            this.groupBoxServiceIntervall.Location = new System.Drawing.Point(10, 280);
            this.groupBoxServiceIntervall.Name = "groupBoxServiceIntervall";
            this.groupBoxServiceIntervall.Size = new System.Drawing.Size(460, 50);
            this.groupBoxServiceIntervall.TabIndex = 4;
            // 
            // ServiceIntervalLabel
            // 
            this.ServiceIntervalLabel.Location = new System.Drawing.Point(10, 22);
            this.ServiceIntervalLabel.Name = "ServiceIntervalLabel";
            this.ServiceIntervalLabel.Size = new System.Drawing.Size(200, 20);
            this.ServiceIntervalLabel.TabIndex = 0;
            // 
            // numericUpDownServiceIntervallTime
            // 
            this.numericUpDownServiceIntervallTime.Location = new System.Drawing.Point(220, 20);
            this.numericUpDownServiceIntervallTime.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDownServiceIntervallTime.Name = "numericUpDownServiceIntervallTime";
            this.numericUpDownServiceIntervallTime.Size = new System.Drawing.Size(80, 24);
            this.numericUpDownServiceIntervallTime.TabIndex = 1;
            // 
            // HourLabel
            // 
            this.HourLabel.Location = new System.Drawing.Point(310, 22);
            this.HourLabel.Name = "HourLabel";
            this.HourLabel.Size = new System.Drawing.Size(100, 20);
            this.HourLabel.TabIndex = 2;
            // 
            // GetSettingsButton
            // 
            this.GetSettingsButton.Location = new System.Drawing.Point(10, 345);
            this.GetSettingsButton.Name = "GetSettingsButton";
            this.GetSettingsButton.Size = new System.Drawing.Size(150, 35);
            this.GetSettingsButton.TabIndex = 5;
            this.GetSettingsButton.Click += new System.EventHandler(this.GetSettingsButton_Click);
            // 
            // SetSettingsButton
            // 
            this.SetSettingsButton.Enabled = false;
            this.SetSettingsButton.Location = new System.Drawing.Point(170, 345);
            this.SetSettingsButton.Name = "SetSettingsButton";
            this.SetSettingsButton.Size = new System.Drawing.Size(150, 35);
            this.SetSettingsButton.TabIndex = 6;
            this.SetSettingsButton.Click += new System.EventHandler(this.SetSettingsButton_Click);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.AdvFeaturesInfoTextBox);
            this.groupBox16.Location = new System.Drawing.Point(500, 10);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(280, 250);
            this.groupBox16.TabIndex = 1;
            // 
            // AdvFeaturesInfoTextBox
            // 
            this.AdvFeaturesInfoTextBox.Location = new System.Drawing.Point(10, 20);
            this.AdvFeaturesInfoTextBox.Multiline = true;
            this.AdvFeaturesInfoTextBox.Name = "AdvFeaturesInfoTextBox";
            this.AdvFeaturesInfoTextBox.ReadOnly = true;
            this.AdvFeaturesInfoTextBox.Size = new System.Drawing.Size(260, 220);
            this.AdvFeaturesInfoTextBox.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.setIPTextBox);
            this.groupBox7.Controls.Add(this.setSubTextBox);
            this.groupBox7.Controls.Add(this.setIPandSubBtn);
            this.groupBox7.Location = new System.Drawing.Point(500, 270);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(280, 130);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.Text = "IP / Subnet";
            // 
            // setIPTextBox
            // 
            this.setIPTextBox.Location = new System.Drawing.Point(10, 22);
            this.setIPTextBox.Name = "setIPTextBox";
            this.setIPTextBox.Size = new System.Drawing.Size(260, 24);
            this.setIPTextBox.TabIndex = 0;
            // 
            // setSubTextBox
            // 
            this.setSubTextBox.Location = new System.Drawing.Point(10, 54);
            this.setSubTextBox.Name = "setSubTextBox";
            this.setSubTextBox.Size = new System.Drawing.Size(260, 24);
            this.setSubTextBox.TabIndex = 1;
            // 
            // setIPandSubBtn
            // 
            this.setIPandSubBtn.Location = new System.Drawing.Point(10, 88);
            this.setIPandSubBtn.Name = "setIPandSubBtn";
            this.setIPandSubBtn.Size = new System.Drawing.Size(260, 32);
            this.setIPandSubBtn.TabIndex = 2;
            this.setIPandSubBtn.Click += new System.EventHandler(this.setIPandSubBtn_Click);
            // 
            // Advanced_logoutButton
            // 
            this.Advanced_logoutButton.Location = new System.Drawing.Point(10, 410);
            this.Advanced_logoutButton.Name = "Advanced_logoutButton";
            this.Advanced_logoutButton.Size = new System.Drawing.Size(150, 35);
            this.Advanced_logoutButton.TabIndex = 3;
            this.Advanced_logoutButton.Text = "Logout";
            this.Advanced_logoutButton.Click += new System.EventHandler(this.Advanced_logoutButton_Click);
            // 
            // DevIDPollTimer
            // 
            this.DevIDPollTimer.Interval = 1000;
            this.DevIDPollTimer.Tick += new System.EventHandler(this.DevIDPollTimer_Tick);
            // 
            // MSBlinkTimer
            // 
            this.MSBlinkTimer.Interval = 500;
            this.MSBlinkTimer.Tick += new System.EventHandler(this.MSBlinkTimer_Tick);
            // 
            // LoginImageList
            // 
            this.LoginImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.LoginImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.LoginImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.StatusPanel);
            this.Controls.Add(this.MainTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.USBConnectedPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.USBDisconnectedPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCPConnectedPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCPDisconnectedPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DownPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftMarginUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopMarginUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KInkPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkewToleranceUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownServiceIntervallTime)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBoxServiceIntervall.ResumeLayout(false);
            this.groupBoxServiceIntervall.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.FeaturesGroupBox.ResumeLayout(false);
            this.FeaturesGroupBox.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ServiceGroupBox.ResumeLayout(false);
            this.ServiceGroupBox.PerformLayout();
            this.PrinterIDGroupBox.ResumeLayout(false);
            this.PrinterIDGroupBox.PerformLayout();
            this.ErrorStatusGroupBox.ResumeLayout(false);
            this.ErrorStatusGroupBox.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.SupplyStatusGroupBox.ResumeLayout(false);
            this.SupplyStatusGroupBox.PerformLayout();
            this.ApplistComboEditPanel.ResumeLayout(false);
            this.ApplistComboEditPanel.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.AppMarginPanel.ResumeLayout(false);
            this.AppMarginPanel.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.ListTabPage.ResumeLayout(false);
            this.ListTabPage.PerformLayout();
            this.SetTabPage.ResumeLayout(false);
            this.SetTabPage.PerformLayout();
            this.ReadTabPage.ResumeLayout(false);
            this.ReadTabPage.PerformLayout();
            this.MarginTabControl.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.MarginGroupBox.ResumeLayout(false);
            this.MarginGroupBox.PerformLayout();
            this.groupBoxNetManualConnect.ResumeLayout(false);
            this.groupBoxNetManualConnect.PerformLayout();
            this.groupBoxNetScan.ResumeLayout(false);
            this.groupBoxNetScan.PerformLayout();
            this.EthGroupBox.ResumeLayout(false);
            this.EthGroupBox.PerformLayout();
            this.USBGroupBox.ResumeLayout(false);
            this.USBGroupBox.PerformLayout();
            this.AdvancedTabPage.ResumeLayout(false);
            this.AdvancedTabPage.PerformLayout();
            this.ContactTabPage.ResumeLayout(false);
            this.ContactTabPage.PerformLayout();
            this.AboutTabPage.ResumeLayout(false);
            this.AboutTabPage.PerformLayout();
            this.ServiceTabPage.ResumeLayout(false);
            this.ServiceTabPage.PerformLayout();
            this.PrinterIDTabPage.ResumeLayout(false);
            this.PrinterIDTabPage.PerformLayout();
            this.StatusTabPage.ResumeLayout(false);
            this.StatusTabPage.PerformLayout();
            this.MarginTabPage.ResumeLayout(false);
            this.MarginTabPage.PerformLayout();
            this.PrinterSelectTabPage.ResumeLayout(false);
            this.PrinterSelectTabPage.PerformLayout();
            this.MainTabControl.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.StatusPanel.ResumeLayout(false);
            this.StatusPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
