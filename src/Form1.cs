/*
 * The main window of a printer toolbox. The constructor loads the embedded icon and logo, builds
 * English and German resource managers and sets the fixed window, About and tray texts. It then
 * turns the margin tab control into a pager with no visible tabs and connects the tray-icon and
 * window events. The many public fields hold printer status, ink, error, identity and connection
 * values that any code holding the form can read or write. InitializeComponent has to run before
 * the rest of the constructor, because every control field stays null until it creates the
 * controls. Dispose hides the tray icon before it releases the component container.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using System.Net.Sockets;

namespace IDP1000
{
    public partial class Form1 : Form
    {
        private string MessageBoxCaption;
        private string settingsPath;
        /// <summary>
        /// Inside this class the name refers to this private field, not to the inherited
        /// Control.CompanyName property, which is read from assembly attributes. The constructor
        /// sets it to a value with a trailing space, and any text joined to it keeps that space.
        /// </summary>
        private string CompanyName;
        /// <summary>
        /// The constructor sets this to false as its last step, so it is false whenever
        /// construction completes.
        /// </summary>
        private bool mStartMinimized;
        private TabControl MainTabControl;
        private TabPage AdvancedTabPage;
        private Panel StatusPanel;
        private Label PrinterNameLabel;
        private Label PrinterMSLabel;
        private TabPage AboutTabPage;
        private SaveFileDialog SaveFileDialog;
        private OpenFileDialog OpenFileDialog;
        private GroupBox FeaturesGroupBox;
        private GroupBox groupBox1;
        private ComboBox PPSComboBox;
        private CheckBox PPSCheckBox;
        private GroupBox groupBox2;
        private CheckBox SkewToleranceCheckBox;
        private CheckBox PreloadCheckBox;
        private Label label1;
        private NumericUpDown SkewToleranceUpDown;
        private GroupBox groupBox3;
        private Button GetSettingsButton;
        private Button SetSettingsButton;
        private Label CopyrightLabel;
        private GroupBox groupBox5;
        private Label VersionLabel;
        private Label AboutCaptionLabel;
        private TabPage ContactTabPage;
        private Label KDContactLabel;
        private Label KDAddressLabel;
        private PictureBox pictureBox1;
        private LinkLabel WebLinkLabel;
        private TabPage PrinterSelectTabPage;
        private GroupBox EthGroupBox;
        private GroupBox USBGroupBox;
        private PictureBox USBDisconnectedPic;
        private PictureBox TCPDisconnectedPic;
        private PictureBox TCPConnectedPic;
        private PictureBox USBConnectedPic;
        private ComboBox EthSelectComboBox;
        private ComboBox USBPrinterListComboBox;
        private RadioButton EthRadioButton;
        private RadioButton USBRadioButton;
        private Button EthScanButton;
        private Button UsbEnumerateButton;
        /// <summary>
        /// Both timers are written with their full type name because System.Threading is also
        /// imported and has its own Timer class, so a bare Timer would be ambiguous.
        /// </summary>
        private System.Windows.Forms.Timer DevIDPollTimer;
        private System.Windows.Forms.Timer MSBlinkTimer;
        private Label SerialNumberLabel;
        private TabPage StatusTabPage;
        private GroupBox ErrorStatusGroupBox;
        private GroupBox SupplyStatusGroupBox;
        private Label EthSelectFromListLabel;
        private Label UsbSelectFromListLabel;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox KInkPic;
        private Panel panel2;
        private Panel panel5;
        private Panel panel7;
        private Panel panel6;
        private Panel panel3;
        private Panel panel4;
        private Label KInkHealthLabel;
        private Label KInkLevelLabel;
        private Label KYPenHealthLabel;
        private Label MCPenHealthLabel;
        private Label CInkHealthLabel;
        private Label CInkLevelLabel;
        private Label MInkHealthLabel;
        private Label MInkLevelLabel;
        private Label YInkHealthLabel;
        private Label YInkLevelLabel;
        private Label PrinterErrorInfoLabel;
        private Label PrinterStatusInfoLabel;
        private BackgroundWorker IDPBGWorker;
        private RadioButton DERadioButton;
        private RadioButton ENRadioButton;
        private FolderBrowserDialog FolderBrowserDialog;
        private TabPage PrinterIDTabPage;
        private GroupBox PrinterIDGroupBox;
        private Label FmwCaptionLabel;
        private Label SerialCaptionLabel;
        private Label ModelCaptionLabel;
        private Label MfgCaptionLabel;
        private Label MfgLabel;
        private Label FmwLabel;
        private Label ModelNameLabel;
        private Label SerialLabel;
        private TabPage ServiceTabPage;
        private GroupBox ServiceGroupBox;
        private Button APAButton;
        private Button ShelacButton;
        private Button PHServiceButton;
        private Button NozzlePatternButton;
        private TextBox ServiceInfoTextBox;
        private GroupBox groupBox16;
        private TextBox AdvFeaturesInfoTextBox;
        private Button NWConfigButton;
        private Label SystemIPLabel;
        private Label PrinterIPLabel;
        private TabPage MarginTabPage;
        private Panel panel1;
        private TabControl MarginTabControl;
        private TabPage SetTabPage;
        private TabPage ListTabPage;
        private Label MarginPageLabel;
        private PictureBox DownPicBox;
        private PictureBox RightPicBox;
        private PictureBox UpPicBox;
        private PictureBox LeftPicBox;
        private Button TopMarginButton;
        private Button LeftMarginButton;
        private Button NextButton;
        private TabPage ReadTabPage;
        private Button MarginReadButton;
        private RadioButton PrinterRadioButton;
        private RadioButton AppRadioButton;
        private Button BackButton;
        private Panel panel9;
        private Panel AppMarginPanel;
        private Label AppListLabel;
        private ComboBox AppListComboBox;
        private Label LeftMarginValLabel;
        private Label TopMarginValLabel;
        private Panel ApplistComboEditPanel;
        private ComboBox AppListEditComboBox;
        private Button AppListAddButton;
        private Button AppListDeleteButton;
        private CheckBox ApplistEditCheckBox;
        private Button AppListSaveButton;
        private Panel panel11;
        private Label AppListSaveLabel;
        private ComboBox AppListSaveComboBox;
        private Panel panel12;
        private Panel panel13;
        private NumericUpDown LeftMarginUpDown;
        private NumericUpDown TopMarginUpDown;
        private GroupBox MarginGroupBox;
        private Button MarginWriteButton;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel8;
        private TableLayoutPanel tableLayoutPanel2;
        private Button MaxxaStallButton;
        private ImageList LoginImageList;
        private Label label2;
        private Label label5;
        private Label label4;
        private Label MarginListCreateLabel;
        private Label PrinterMACCaptionLabel;
        private Label MacAddrLabel;
        private Button PrinterIDRefreshButton;
        private TableLayoutPanel tableLayoutPanel3;
        private Button StrongCleanButton;
        private Button PageCountButton;
        private Label C_Ink_PartNumLabel;
        private Label M_Ink_PartNumLabel;
        private Label Y_Ink_PartNumLabel;
        private Label K_Ink_PartNumLabel;
        private Label MC_PH_PartNumLabel;
        private Label KY_PH_PartNumLabel;
        private Button SpitOnPaperButton;
        private Panel panel14;
        private RadioButton MulticastRadioButton;
        private RadioButton BroadcastRadioButton;
        private Button Advanced_logoutButton;
        private GroupBox groupBoxNetScan;
        private ComboBox PreConfiguredPrintersDropDown;
        private TextBox manualIpTextBox;
        private CheckBox slowEdgeDetectionCheckbox;
        private GroupBox groupBox7;
        private TextBox setIPTextBox;
        private Button setIPandSubBtn;
        private TextBox setSubTextBox;
        private Label PrinterSUBLabel;
        private Button ManualHostnameConnectButton;
        private GroupBox groupBoxNetManualConnect;
        private Label labelIP;
        private NumericUpDown numericUpDownServiceIntervallTime;
        private GroupBox groupBoxServiceIntervall;
        private Label HourLabel;
        private Label ServiceIntervalLabel;
        private Button NozzleHealthCheckButton;
        private GroupBox groupBox4;
        private CheckBox preHeatSpitAfterLoadCheckbox;
        private NotifyIcon notifyIcon1;
        /// <summary>
        /// The designer-generated container for components. Dispose releases it only when it is not
        /// null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The public status fields start at their type defaults: 0 for the ints, false for the
        /// bools and null for the strings. The constructor does not set them, except for
        /// saveDNS_HOST, iTriggeredComboBoxChange and PreConfiguredPrinterList.
        /// </summary>
        public int USBPnPDetected;
        public int USBErrorCode;
        public int APA_ErrorCode;
        public int Printer_MachineState;
        public bool ForceCommandSend;
        public int KY_PenHealth;
        public int MC_PenHealth;
        public int KY_PenType;
        public int MC_PenType;
        public int K_inkLevel;
        public int C_inkLevel;
        public int M_inkLevel;
        public int Y_inkLevel;
        public int K_inkOEMField;
        public int C_inkOEMField;
        public int M_inkOEMField;
        public int Y_inkOEMField;
        public int K_InkHealth;
        public int C_InkHealth;
        public int M_InkHealth;
        public int Y_InkHealth;
        public int K_inkLevelTrig;
        public int C_inkLevelTrig;
        public int M_inkLevelTrig;
        public int Y_inkLevelTrig;
        public int K_InkType;
        public int C_InkType;
        public int M_InkType;
        public int Y_InkType;
        public int ErrorCodeVal;
        public int ErrorNoMedia;
        public int ErrorSkewTolerance;
        public int ErrorWrongInkCodeK;
        public int ErrorWrongInkCodeC;
        public int ErrorWrongInkCodeM;
        public int ErrorWrongInkCodeY;
        public int ErrorExpiredInkK;
        public int ErrorExpiredInkC;
        public int ErrorExpiredInkM;
        public int ErrorExpiredInkY;
        public int ErrorRefilledInkK;
        public int ErrorRefilledInkC;
        public int ErrorRefilledInkM;
        public int ErrorRefilledInkY;
        public int MediaInFrontTray;
        public int WaitingForMediaInsert;
        public int NoGripOnMedia;
        public bool TestCycleStop;
        public int RearSheetFeederSKU;
        public int MediaPreLoaded;
        public int WaitingForMediaRemoval;
        public bool Oldmargin;
        public bool OldFeatures;
        public bool ServiceIntervallTimeSupport;
        public bool Connected;
        public string ColorScheme;
        public string ColorScheme2;
        public string PrinterName;
        public string USBDeviceNameStr;
        public string PrinterMSString;
        public string PrinterDevIDStr;
        public string PrinterMfgStr;
        public string PrinterModelStr;
        public string PrinterDesStr;
        public string PrinterSerialNumStr;
        public string FirmwareVersionStr;
        public string FlowVersionStr;
        public string PrinterIDNumStr;
        public string PrinterMSErrorStr;
        public string ExpectedDeviceNameStr;
        public string ErrorTextBoxStr;
        public string PrevErrorTextBoxStr;
        public string ColorSettingSourceNameStr;
        /// <summary>
        /// Holds one resource manager per language, indexed by the Module1.OSLangIndex values. It
        /// has two slots, and any slot that neither assignment in the constructor fills stays null.
        /// </summary>
        public System.Resources.ResourceManager[] LangRes;
        public string SNMPAgentIPAddressStr;
        public string UserSelectedUSBPrinterStr;
        public string ManuallySelectedPrinterIP;
        public string ChangeIP;
        public string ChangeSUBNET;
        public bool saveDNS_HOST;
        public bool iTriggeredComboBoxChange;
        public Button OldMenuButton;
        /// <summary>
        /// Created empty in the constructor, so it is non-null once construction succeeds.
        /// </summary>
        public System.Collections.Generic.List<IpPrinter> PreConfiguredPrinterList;

        public Form1()
        {
            try
            {
                // Must come first, since each line below uses controls that exist only after this
                // call.
                InitializeComponent();

                //set top left corner icon and logo
                this.Icon = new Icon(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("favicon.ico"));
                // The icon and the logo are read from manifest resources by their exact names. If
                // a name is not found, the stream is null and creating the Icon or Bitmap throws,
                // which ends construction through the catch below.
                pictureBox1.Image = new Bitmap(
                System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Logo.png"));

                // The version text is fixed here rather than read from the assembly's version
                // attributes, so it has to be edited by hand for each build.
                VersionLabel.Text = "Version:MR1.1_Build173 Build(173)";

                //read language resource
                LangRes = new System.Resources.ResourceManager[2] { null, null };
                // The language resources come from the entry assembly, while the icon and logo
                // above come from the executing assembly. These are the same only when this form
                // lives in the program's main executable.
                System.Reflection.Assembly theAssembly = System.Reflection.Assembly.GetEntryAssembly();
                // The base name is the assembly's simple name plus a language suffix. A
                // ResourceManager does not look up its resources when it is built, so a wrong base
                // name surfaces only at the first string lookup, as a
                // MissingManifestResourceException.
                LangRes[(int)Module1.OSLangIndex.language_en] = new System.Resources.ResourceManager(theAssembly.GetName().Name + ".EN", theAssembly);
                LangRes[(int)Module1.OSLangIndex.language_de] = new System.Resources.ResourceManager(theAssembly.GetName().Name + ".DE", theAssembly);

                // Starts empty and is filled elsewhere. Creating it here keeps readers from having
                // to check for null.
                PreConfiguredPrinterList = new System.Collections.Generic.List<IpPrinter>();
                saveDNS_HOST = false;
                iTriggeredComboBoxChange = false;
                // The system IP label starts hidden and only appears once other code shows it.
                SystemIPLabel.Hide();

                //Define all the Strings//
                MessageBoxCaption = "ZENDANEX IDP1000 SERIES";
                // 
                // aboutContactAddress
                // 
                KDAddressLabel.Text = "ZENDANEX AG\nMusterstrasse 1\n12345 Musterstadt\nGermany";
                // 
                // aboutContactPhone
                // 
                KDContactLabel.Text = "Phone: +49 555 0100 0\nFax: +49 555 0100 111\nE-Mail: info@zendanex.example";
                //  
                // aboutContactWeb
                //
                WebLinkLabel.Text = "www.zendanex.example";
                // 
                // aboutCaption
                // 
                AboutCaptionLabel.Text = "ZENDANEX IDP1000 SERIES";
                // 
                // Form1
                // 
                this.Text = "ZENDANEX IDP1000 Series Toolbox";
                // NotifyIcon limits its text length: on .NET Framework a text longer than 63
                // characters throws ArgumentException. This limit matters if the title is
                // lengthened.
                notifyIcon1.Text = "ZENDANEX IDP1000 Series Toolbox";

                // The two colour values are kept as eight-digit hexadecimal strings rather than
                // Color values.
                ColorScheme = "FF4169E1";
                ColorScheme2 = "FFFFFFFF";

                // A relative folder name ending in a backslash, so a file name can be appended
                // directly. Being relative, it resolves against the current working directory.
                settingsPath = @"IDP1000Ref\";
                CompanyName = "ZENDANEX AG ";

                /*
                 * Make the tabs owner draw
                 **/
                this.MainTabControl.DrawItem += new DrawItemEventHandler(MainTabControl_DrawItem);


                //** Setting Margin Tabpage appearance to look like Buttons **//
                MarginTabControl.Appearance = TabAppearance.FlatButtons;
                // With fixed sizing and flat buttons, a one-pixel item height shrinks the tab
                // headers until none can be seen or clicked. The margin pages therefore change
                // only when code sets the selected tab.
                MarginTabControl.ItemSize = new Size(0, 1);
                MarginTabControl.SizeMode = TabSizeMode.Fixed;

                /*
                 * use embedded icon
                 */
                notifyIcon1.Icon = this.Icon;
                /*
                 * Hooking into the shown and resize events, so can Hide() the form instead and use NotifyIcon
                 * */
                Shown += new EventHandler(Form1_Shown);
                // SizeChanged fires for every size change, including minimizing and restoring. Its
                // handler runs for all of these, not only when the window is minimized.
                this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
                // The tray icon is shown from construction onward, even while the window itself is
                // visible.
                notifyIcon1.Visible = true;
                notifyIcon1.Click += new EventHandler(notifyIcon1_Click);

                /*
                 * Don't start minimized, AFTER everything is initialized
                 * */
                mStartMinimized = false;
            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace unchanged.
                // Any failure in setting up the form therefore reaches the code that creates the
                // form.
                throw;
            }
        }

        /// <summary>
        /// Standard dispose pattern: managed resources are released only when disposing is true,
        /// that is, for an explicit Dispose and not for a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When called from a finalizer, disposing is false, so the tray icon and the container
            // are left alone, since they may already have been finalized.
            if (disposing && components != null)
            {
                // The tray icon is hidden first: under Mono one still shown as the program ends
                // makes the process crash or hang as it exits.
                notifyIcon1.Visible = false;
                components.Dispose();
            }
            // Always called, whatever disposing is, so the base Form releases its own window
            // handle and resources.
            base.Dispose(disposing);
        }

    }
}
