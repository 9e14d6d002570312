/*
 * Sets up and manages a device-parameter screen made of tabbed pages of controls for six sensor
 * channels, two input zones, three setpoints, ports and device data. The constructor builds the
 * designer controls, stores this instance in Register.dopParamsScreen, records the culture's
 * decimal separator in MainConfig, and gathers each family of per-channel controls into a public
 * list whose index matches the channel. It then attaches Validating handlers to every box in those
 * lists and looks up four tab pages by name. The other members filter keys in cable-length boxes
 * and switch every Apply button on or off from any thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.IO.Ports;
using Newtonsoft.Json.Linq;
using System.Globalization;

namespace Loader.screens
{
    public partial class DopParamsScreen : Screen
    {
        /// <summary>
        /// References to four pages of tabControl, looked up by page Name at the end of the
        /// constructor; any name not found leaves its field null.
        /// </summary>
        private TabPage adcTabPage;
        private TabPage csvTabPage;
        private TabPage paramsTabPage;
        public TabPage debugTabPage;

        /// <summary>
        /// Designer-created controls follow; their labels, items and layout come from
        /// InitializeComponent, so the per-channel fields are reached by index mostly through the
        /// lists built in the constructor.
        /// </summary>
        private IContainer components;
        private TabPage Csv;
        private ProgressBar getCsvDataProgress;
        private Button getCsvDataButton;
        private TabPage Debug;
        private Button ApplyDebugButton;
        private Label CalibrateLabel;
        public Button ApplyAdcButton;
        public Button ApplyMainButton;
        private Button ChangeBtPswButton;
        private Button ChangeDevicePswButton;
        private TabControl tabControl;
        private TabPage Adc;
        public Button ApplyIOButton;
        private TabPage Notifications;
        public Label VrnLabel;
        public TextBox VrnTextBox;
        public TextBox DeviceNameTextBox;
        public Label RefFreqLabel;
        public Label DeviceNameLabel;
        public Label RefTypeLabel;
        public ComboBox WriteToSpiFreqComboBox;
        public ComboBox CanFreqComboBox;
        public ComboBox CanSpeedComboBox;
        public ComboBox RefTypeComboBox;
        public Label WriteToSpiFreqLabel;
        public Label DeviceNameLabeliQFLabel;
        public Label CanFreqLabel;
        public ComboBox RefFreqComboBox;
        public Label label9;
        public Label OwnerNameLabel;
        public TextBox OwnerNameTextBox;
        public ComboBox In2ZoneComboBox;
        public ComboBox In1ZoneComboBox;
        public Label In2Label;
        public Label In1Label;
        public Label Out2Label;
        public Label Out1Label;
        public HScrollBar Out2hScrollBar;
        public HScrollBar Out1hScrollBar;
        public ComboBox Adc6ZoneComboBox;
        public ComboBox Adc5ZoneComboBox;
        public ComboBox Adc4ZoneComboBox;
        public ComboBox Adc3ZoneComboBox;
        public ComboBox Adc2ZoneComboBox;
        public ComboBox Adc1ZoneComboBox;
        public Label label1;
        public CheckBox Adc6EnableCheckBox;
        public CheckBox Adc5EnableCheckBox;
        public CheckBox Adc4EnableCheckBox;
        public CheckBox Adc3EnableCheckBox;
        public CheckBox Adc2EnableCheckBox;
        public CheckBox Adc1EnableCheckBox;
        public Label CabelLenLabel;
        public TextBox Adc6CabelLenTextBox;
        public TextBox Adc6NameTextBox;
        public TextBox Adc4CabelLenTextBox;
        public TextBox Adc5CabelLenTextBox;
        public TextBox Adc5NameTextBox;
        public TextBox Adc4NameTextBox;
        public TextBox Adc3CabelLenTextBox;
        public TextBox Adc3NameTextBox;
        public TextBox Adc2CabelLenTextBox;
        public TextBox Adc1CabelLenTextBox;
        public TextBox Adc2NameTextBox;
        public TextBox Adc1NameTextBox;
        public Label Adc6Label;
        public Label Adc5Label;
        public Label Adc4Label;
        public Label Adc3Label;
        public Label Adc2Label;
        public Label Adc1Label;
        public Label AdcNameLabel;
        public Label WireSLabel;
        public TextBox Adc6WireSTextBox;
        public TextBox Adc5WireSTextBox;
        public TextBox Adc4WireSTextBox;
        public TextBox Adc3WireSTextBox;
        public TextBox Adc2WireSTextBox;
        public TextBox Adc1WireSTextBox;
        private TabPage Dop;
        private TabPage IO;
        private Button ControlDopButton;
        private ContextMenuStrip contextMenuStrip1;
        private TabControl SetpointControlTabControl;
        private TabPage tabPageSetpoint1;
        public ComboBox Setpoint1MethodOfTemperatureControlComboBox;
        private Label MethodOfTemperatureControlLabel;
        private Label DeviationFromTheSetTemperatureLabel;
        private Label SetpointMinAllowableTemperatureValueLabel;
        private Label SetpointMaxAllowableTemperatureValueLabel;
        private TabPage tabPageSetpoint2;
        private TabPage tabPageSetpoint3;
        private TabControl AdcControlTabControl;
        private TabPage tabPageAdc1;
        public ComboBox Adc1MethodOfTemperatureControlComboBox;
        private Label label11;
        private Label label12;
        private Label AdcMinAllowableTemperatureValueLabel;
        private Label AdcMaxAllowableTemperatureValueLabel;
        private TabPage tabPageAdc2;
        private TabPage tabPageAdc3;
        public Button ApplyControlButton;
        private TabPage tabPageAdc4;
        private TabPage tabPageAdc5;
        private TabPage tabPageAdc6;
        private TabPage tabPageAfzt;
        private TabPage tabPageBatv;
        public ComboBox Setpoint2MethodOfTemperatureControlComboBox;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        public ComboBox Setpoint3MethodOfTemperatureControlComboBox;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label10;
        public ComboBox Adc2MethodOfTemperatureControlComboBox;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        public ComboBox Adc3MethodOfTemperatureControlComboBox;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        public ComboBox Adc4MethodOfTemperatureControlComboBox;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        public ComboBox Adc5MethodOfTemperatureControlComboBox;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        public ComboBox Adc6MethodOfTemperatureControlComboBox;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        public TextBox AfztMaxValueTextBox;
        public TextBox BatvMinValueTextBox;
        public TextBox Setpoint1MaxAllowableTemperatureValueTextBox;
        public TextBox Setpoint1MinAllowableTemperatureValueTextBox;
        public TextBox Setpoint1DeviationFromTheSetTemperatureTextBox;
        public TextBox Adc1MaxAllowableTemperatureValueTextBox;
        public TextBox Adc1MinAllowableTemperatureValueTextBox;
        public TextBox Adc1DeviationFromTheSetTemperatureTextBox;
        public TextBox Setpoint2MaxAllowableTemperatureValueTextBox;
        public TextBox Setpoint2MinAllowableTemperatureValueTextBox;
        public TextBox Setpoint2DeviationFromTheSetTemperatureTextBox;
        public TextBox Adc2MaxAllowableTemperatureValueTextBox;
        public TextBox Adc2MinAllowableTemperatureValueTextBox;
        public TextBox Adc2DeviationFromTheSetTemperatureTextBox;
        public TextBox Setpoint3MaxAllowableTemperatureValueTextBox;
        public TextBox Setpoint3MinAllowableTemperatureValueTextBox;
        public TextBox Setpoint3DeviationFromTheSetTemperatureTextBox;
        public TextBox Adc3MaxAllowableTemperatureValueTextBox;
        public TextBox Adc3MinAllowableTemperatureValueTextBox;
        public TextBox Adc3DeviationFromTheSetTemperatureTextBox;
        public TextBox Adc4MaxAllowableTemperatureValueTextBox;
        public TextBox Adc4MinAllowableTemperatureValueTextBox;
        public TextBox Adc4DeviationFromTheSetTemperatureTextBox;
        public TextBox Adc5MaxAllowableTemperatureValueTextBox;
        public TextBox Adc5MinAllowableTemperatureValueTextBox;
        public TextBox Adc5DeviationFromTheSetTemperatureTextBox;
        public TextBox Adc6MaxAllowableTemperatureValueTextBox;
        public TextBox Adc6MinAllowableTemperatureValueTextBox;
        public TextBox Adc6DeviationFromTheSetTemperatureTextBox;
        public Label label37;
        public Label label38;
        public Label label39;
        public Label label40;
        public Label label41;
        public Label label42;
        public CheckBox RefControlCheckBox;
        public TextBox Adc6CalibrateTextBox;
        public TextBox Adc5CalibrateTextBox;
        public TextBox Adc4CalibrateTextBox;
        public TextBox Adc3CalibrateTextBox;
        public TextBox Adc2CalibrateTextBox;
        public TextBox Adc1CalibrateTextBox;
        private TabPage Params;
        private Button GetDeviceDataButton;
        /// <summary>
        /// The grid's three columns are an image column (ico) and two text columns (param, value).
        /// </summary>
        private DataGridView DeviceDataGrid;
        private DataGridViewImageColumn ico;
        private DataGridViewTextBoxColumn param;
        private DataGridViewTextBoxColumn value;
        public CheckBox AdcSyncCheckBox;
        private TabPage Ports;
        public ComboBox RS232_2_ModeComboBox;
        public Label RS232_2_Llabel;
        public Button ApplyPortsButton;
        public ComboBox RS232_1_ModeComboBox;
        public Label RS232_Llabel;
        public ComboBox Rs485SpeedComboBox;
        public Label label13;
        public Button CorrectTimeButton;
        private BindingSource refTypeListBindingSource;
        public ComboBox RS485_ModeComboBox;
        public Label RS485_label;

        public DopParamsScreen()
        {
            // InitializeComponent must run first, because every later step reads the controls it
            // creates, including tabControl's pages and this.Width.
            InitializeComponent();                        
            // Stores this instance in Register.dopParamsScreen; constructing a second screen
            // replaces the stored instance with the newer one.
            Register.dopParamsScreen = this;            
            // The raw separator from the current culture is kept as is, while the Replace value
            // below is narrowed to one of two characters.
            MainConfig.NumberDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // Only a culture whose separator is exactly "." yields "." as the replacement; every
            // other separator, such as "," or any other string, yields ",".
            if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ".")
            {
                MainConfig.NumberDecimalSeparatorReplace = ".";
            }
            else
            {
                MainConfig.NumberDecimalSeparatorReplace = ",";
            }

            // The screen is hidden and then moved, so the move happens while it is not shown.
            this.hide();
            // The x coordinate equals the screen's own width at this point, so a screen 800 pixels
            // wide is placed with its left edge at x = 800 and its top at y = 0.
            this.Location = new Point(this.Width, 0);

            // Each list gets the channel 1 control first and the channel 6 control last, so list
            // index i always means channel i + 1 in every Adc list below; keeping that order lets
            // code pair entries across lists by the same index.
            AdcNameTextBoxList.Add(Adc1NameTextBox);
            AdcNameTextBoxList.Add(Adc2NameTextBox);
            AdcNameTextBoxList.Add(Adc3NameTextBox);
            AdcNameTextBoxList.Add(Adc4NameTextBox);
            AdcNameTextBoxList.Add(Adc5NameTextBox);
            AdcNameTextBoxList.Add(Adc6NameTextBox);

            AdcZoneComboBoxList.Add(Adc1ZoneComboBox);
            AdcZoneComboBoxList.Add(Adc2ZoneComboBox);
            AdcZoneComboBoxList.Add(Adc3ZoneComboBox);
            AdcZoneComboBoxList.Add(Adc4ZoneComboBox);
            AdcZoneComboBoxList.Add(Adc5ZoneComboBox);
            AdcZoneComboBoxList.Add(Adc6ZoneComboBox);

            AdcWireSTextBoxList.Add(Adc1WireSTextBox);
            AdcWireSTextBoxList.Add(Adc2WireSTextBox);
            AdcWireSTextBoxList.Add(Adc3WireSTextBox);
            AdcWireSTextBoxList.Add(Adc4WireSTextBox);
            AdcWireSTextBoxList.Add(Adc5WireSTextBox);
            AdcWireSTextBoxList.Add(Adc6WireSTextBox);

            AdcEnableCheckBoxList.Add(Adc1EnableCheckBox);
            AdcEnableCheckBoxList.Add(Adc2EnableCheckBox);
            AdcEnableCheckBoxList.Add(Adc3EnableCheckBox);
            AdcEnableCheckBoxList.Add(Adc4EnableCheckBox);
            AdcEnableCheckBoxList.Add(Adc5EnableCheckBox);
            AdcEnableCheckBoxList.Add(Adc6EnableCheckBox);

            AdcCabelLenTextBoxList.Add(Adc1CabelLenTextBox);
            AdcCabelLenTextBoxList.Add(Adc2CabelLenTextBox);
            AdcCabelLenTextBoxList.Add(Adc3CabelLenTextBox);
            AdcCabelLenTextBoxList.Add(Adc4CabelLenTextBox);
            AdcCabelLenTextBoxList.Add(Adc5CabelLenTextBox);
            AdcCabelLenTextBoxList.Add(Adc6CabelLenTextBox);

            AdcCalibrateTextBoxList.Add(Adc1CalibrateTextBox);
            AdcCalibrateTextBoxList.Add(Adc2CalibrateTextBox);
            AdcCalibrateTextBoxList.Add(Adc3CalibrateTextBox);
            AdcCalibrateTextBoxList.Add(Adc4CalibrateTextBox);
            AdcCalibrateTextBoxList.Add(Adc5CalibrateTextBox);
            AdcCalibrateTextBoxList.Add(Adc6CalibrateTextBox);


            // The two input-zone combo boxes follow the same rule: index 0 is In1 and index 1 is
            // In2.
            InZoneComboBoxList.Add(In1ZoneComboBox);
            InZoneComboBoxList.Add(In2ZoneComboBox);
            // One starting value of 0 per input-zone combo box, so this list stays parallel to
            // InZoneComboBoxList and can be read at the same index from the first use.
            InZoneComboBoxPrevSelectedindexList.Add(0);
            InZoneComboBoxPrevSelectedindexList.Add(0);

            // Setpoint lists hold three entries, setpoints 1 to 3 at indexes 0 to 2, while the Adc
            // control lists hold six.
            SetpointMethodOfTemperatureControlComboBoxList.Add(Setpoint1MethodOfTemperatureControlComboBox);
            SetpointMethodOfTemperatureControlComboBoxList.Add(Setpoint2MethodOfTemperatureControlComboBox);
            SetpointMethodOfTemperatureControlComboBoxList.Add(Setpoint3MethodOfTemperatureControlComboBox);

            AdcMethodOfTemperatureControlComboBoxList.Add(Adc1MethodOfTemperatureControlComboBox);
            AdcMethodOfTemperatureControlComboBoxList.Add(Adc2MethodOfTemperatureControlComboBox);
            AdcMethodOfTemperatureControlComboBoxList.Add(Adc3MethodOfTemperatureControlComboBox);
            AdcMethodOfTemperatureControlComboBoxList.Add(Adc4MethodOfTemperatureControlComboBox);
            AdcMethodOfTemperatureControlComboBoxList.Add(Adc5MethodOfTemperatureControlComboBox);
            AdcMethodOfTemperatureControlComboBoxList.Add(Adc6MethodOfTemperatureControlComboBox);

            SetpointDeviationFromTheSetTemperatureTextBoxList.Add(Setpoint1DeviationFromTheSetTemperatureTextBox);
            SetpointDeviationFromTheSetTemperatureTextBoxList.Add(Setpoint2DeviationFromTheSetTemperatureTextBox);
            SetpointDeviationFromTheSetTemperatureTextBoxList.Add(Setpoint3DeviationFromTheSetTemperatureTextBox);

            SetpointMinAllowableTemperatureValueTextBoxList.Add(Setpoint1MinAllowableTemperatureValueTextBox);
            SetpointMinAllowableTemperatureValueTextBoxList.Add(Setpoint2MinAllowableTemperatureValueTextBox);
            SetpointMinAllowableTemperatureValueTextBoxList.Add(Setpoint3MinAllowableTemperatureValueTextBox);

            SetpointMaxAllowableTemperatureValueTextBoxList.Add(Setpoint1MaxAllowableTemperatureValueTextBox);
            SetpointMaxAllowableTemperatureValueTextBoxList.Add(Setpoint2MaxAllowableTemperatureValueTextBox);
            SetpointMaxAllowableTemperatureValueTextBoxList.Add(Setpoint3MaxAllowableTemperatureValueTextBox);

            AdcDeviationFromTheSetTemperatureTextBoxList.Add(Adc1DeviationFromTheSetTemperatureTextBox);
            AdcDeviationFromTheSetTemperatureTextBoxList.Add(Adc2DeviationFromTheSetTemperatureTextBox);
            AdcDeviationFromTheSetTemperatureTextBoxList.Add(Adc3DeviationFromTheSetTemperatureTextBox);
            AdcDeviationFromTheSetTemperatureTextBoxList.Add(Adc4DeviationFromTheSetTemperatureTextBox);
            AdcDeviationFromTheSetTemperatureTextBoxList.Add(Adc5DeviationFromTheSetTemperatureTextBox);
            AdcDeviationFromTheSetTemperatureTextBoxList.Add(Adc6DeviationFromTheSetTemperatureTextBox);

            AdcMinAllowableTemperatureValueTextBoxList.Add(Adc1MinAllowableTemperatureValueTextBox);
            AdcMinAllowableTemperatureValueTextBoxList.Add(Adc2MinAllowableTemperatureValueTextBox);
            AdcMinAllowableTemperatureValueTextBoxList.Add(Adc3MinAllowableTemperatureValueTextBox);
            AdcMinAllowableTemperatureValueTextBoxList.Add(Adc4MinAllowableTemperatureValueTextBox);
            AdcMinAllowableTemperatureValueTextBoxList.Add(Adc5MinAllowableTemperatureValueTextBox);
            AdcMinAllowableTemperatureValueTextBoxList.Add(Adc6MinAllowableTemperatureValueTextBox);

            AdcMaxAllowableTemperatureValueTextBoxList.Add(Adc1MaxAllowableTemperatureValueTextBox);
            AdcMaxAllowableTemperatureValueTextBoxList.Add(Adc2MaxAllowableTemperatureValueTextBox);
            AdcMaxAllowableTemperatureValueTextBoxList.Add(Adc3MaxAllowableTemperatureValueTextBox);
            AdcMaxAllowableTemperatureValueTextBoxList.Add(Adc4MaxAllowableTemperatureValueTextBox);
            AdcMaxAllowableTemperatureValueTextBoxList.Add(Adc5MaxAllowableTemperatureValueTextBox);
            AdcMaxAllowableTemperatureValueTextBoxList.Add(Adc6MaxAllowableTemperatureValueTextBox);


            // Handlers are attached only after the lists are filled; looping over an empty list
            // would attach nothing. Every box in a list shares one handler, which can tell the
            // boxes apart through its sender argument.
            foreach (TextBox textBox in AdcNameTextBoxList)
            {
                textBox.Validating += new System.ComponentModel.CancelEventHandler(this.AdcNameTextBox_Validateing);
            }

            foreach (TextBox textBox in AdcWireSTextBoxList)
            {
                textBox.Validating += new System.ComponentModel.CancelEventHandler(this.AdcWireSTextBox_Validateing);
            }

            foreach (TextBox textBox in AdcCabelLenTextBoxList)
            {
                textBox.Validating += new System.ComponentModel.CancelEventHandler(this.AdcCabelLenTextBox_Validateing);
            }

            foreach (TextBox textBox in AdcCalibrateTextBoxList)
            {
                textBox.Validating += new System.ComponentModel.CancelEventHandler(this.AdcCalibrateTextBox_Validateing);
            }
            

            foreach (TextBox textBox in SetpointDeviationFromTheSetTemperatureTextBoxList)
            {
                textBox.Validating += new System.ComponentModel.CancelEventHandler(this.SetpointDeviationFromTheSetTemperatureTextBox_Validateing);
            }

            foreach (TextBox textBox in SetpointMinAllowableTemperatureValueTextBoxList)
            {
                textBox.Validating += new System.ComponentModel.CancelEventHandler(this.SetpointMinAllowableTemperatureValueTextBox_Validateing);
            }

            foreach (TextBox textBox in SetpointMaxAllowableTemperatureValueTextBoxList)
            {
                textBox.Validating += new System.ComponentModel.CancelEventHandler(this.SetpointMaxAllowableTemperatureValueTextBox_Validateing);
            }


            foreach (TextBox textBox in AdcDeviationFromTheSetTemperatureTextBoxList)
            {
                textBox.Validating += new System.ComponentModel.CancelEventHandler(this.AdcDeviationFromTheSetTemperatureTextBox_Validateing);
            }

            foreach (TextBox textBox in AdcMinAllowableTemperatureValueTextBoxList)
            {
                textBox.Validating += new System.ComponentModel.CancelEventHandler(this.AdcMinAllowableTemperatureValueTextBox_Validateing);
            }

            foreach (TextBox textBox in AdcMaxAllowableTemperatureValueTextBoxList)
            {
                textBox.Validating += new System.ComponentModel.CancelEventHandler(this.AdcMaxAllowableTemperatureValueTextBox_Validateing);
            }

            // These two boxes are not part of any list, so each gets its handler directly.
            AfztMaxValueTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.AfztMaxValueTextBox_Validateing);
            BatvMinValueTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.BatvMinValueTextBox_Validateing);


            // Pages are matched by their Name property, not by their caption or position, so
            // renaming a page in the designer leaves its field null.
            for (int i = 0; i < tabControl.TabCount; i++)
            {
                // The checks are separate ifs, so with duplicate names the last matching page
                // wins.
                if (tabControl.TabPages[i].Name == "Adc")
                {
                    this.adcTabPage = tabControl.TabPages[i];
                }
                if (tabControl.TabPages[i].Name == "Csv")
                {
                    this.csvTabPage = tabControl.TabPages[i];
                }
                if (tabControl.TabPages[i].Name == "Debug")
                {
                    this.debugTabPage = tabControl.TabPages[i];
                }
                if (tabControl.TabPages[i].Name == "Params")
                {
                    this.paramsTabPage = tabControl.TabPages[i];
                }

            }
        }
        

        /// <summary>
        /// Adds nothing to the base behaviour on connect; it only forwards to Screen.
        /// </summary>
        public override void onDeviceConnected()
        {
            base.onDeviceConnected();
            
        }


        /// <summary>
        /// Likewise only forwards the disconnect notice to the base class.
        /// </summary>
        public override void onDeviceDisconnected()
        {
            base.onDeviceDisconnected();
        }


        /// <summary>
        /// A key filter for the cable length boxes. It allows only digits (codes 48 to
        /// 57), the dot (46) and backspace (8), and marks every other key as handled so it never
        /// reaches the box.
        /// </summary>
        private void AdcCabelLenTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key passes if it is a digit, or if it is the dot or backspace. For example '5'
            // (53) passes, '.' (46) passes, while ',' (44) and '-' (45) are blocked, so these
            // boxes accept only a dot as the decimal mark whatever the culture.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && (e.KeyChar != 46 & e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Zone index the default value field uses for a channel's zone selection.
        /// </summary>
        private int AdcZoneDefaultValue = 0;

        /// <summary>
        /// Text defaults for the per-channel boxes; the decimal ones are written with a dot as
        /// separator regardless of the culture recorded in MainConfig.
        /// </summary>
        private string AdcNameDefaultValue = "Sensor ";
        private string AdcCabelLenDefaultValue = "12.00";
        private string AdcWireSDefaultValue = "0.20";
        private string AdcCalibrateDefaultValue = "449";


        /// <summary>
        /// Setpoint defaults pair a deviation of 3.0 with a range from -3.0 to 3.0, the range being
        /// symmetric around zero.
        /// </summary>
        private string SetpointDeviationTemperatureDefaultValue = "3.0";
        private string SetpointMinAllowableTemperatureDefaultValue = "-3.0";
        private string SetpointMaxAllowableTemperatureDefaultValue = "3.0";

        /// <summary>
        /// The per-channel Adc defaults repeat the setpoint defaults value for value.
        /// </summary>
        private string AdcDeviationTemperatureDefaultValue = "3.0";
        private string AdcMinAllowableTemperatureDefaultValue = "-3.0";
        private string AdcMaxAllowableTemperatureDefaultValue = "3.0";

        /// <summary>
        /// Defaults for the two standalone boxes, again written with a dot separator where there is
        /// a fraction.
        /// </summary>
        private string AfztMaxDefaultValue = "110";
        private string BatvMinDefaultValue = "8.0";

        /// <summary>
        /// Public JSON object that starts empty; any code holding the screen can read or fill it.
        /// </summary>
        public JObject settingJson = new JObject();

        /// <summary>
        /// Public lists of per-channel controls filled in the constructor, six entries each, in
        /// channel order; they are empty until the constructor body runs.
        /// </summary>
        public List<TextBox> AdcNameTextBoxList = new List<TextBox>();
        public List<CheckBox> AdcEnableCheckBoxList = new List<CheckBox>();
        public List<TextBox> AdcCabelLenTextBoxList = new List<TextBox>();
        public List<TextBox> AdcWireSTextBoxList = new List<TextBox>();
        public List<ComboBox> AdcZoneComboBoxList = new List<ComboBox>();
        public List<TextBox> AdcCalibrateTextBoxList = new List<TextBox>();

        /// <summary>
        /// Both input-zone lists hold two entries each once the constructor finishes.
        /// </summary>
        public List<ComboBox> InZoneComboBoxList = new List<ComboBox>();
        /// <summary>
        /// Holds one integer per input-zone combo box, seeded to 0, kept at the same index as the
        /// combo box it belongs to.
        /// </summary>
        public List<int> InZoneComboBoxPrevSelectedindexList = new List<int>();

        /// <summary>
        /// The setpoint method list holds three combo boxes, the Adc method list six.
        /// </summary>
        public List<ComboBox> SetpointMethodOfTemperatureControlComboBoxList = new List<ComboBox>();
        public List<ComboBox> AdcMethodOfTemperatureControlComboBoxList = new List<ComboBox>();

        /// <summary>
        /// Setpoint limit boxes, three per list, indexed by setpoint number minus one.
        /// </summary>
        public List<TextBox> SetpointDeviationFromTheSetTemperatureTextBoxList = new List<TextBox>();
        public List<TextBox> SetpointMinAllowableTemperatureValueTextBoxList = new List<TextBox>();
        public List<TextBox> SetpointMaxAllowableTemperatureValueTextBoxList = new List<TextBox>();

        /// <summary>
        /// Per-channel limit boxes, six per list, indexed by channel number minus one like the
        /// other Adc lists.
        /// </summary>
        public List<TextBox> AdcDeviationFromTheSetTemperatureTextBoxList = new List<TextBox>();
        public List<TextBox> AdcMinAllowableTemperatureValueTextBoxList = new List<TextBox>();
        public List<TextBox> AdcMaxAllowableTemperatureValueTextBoxList = new List<TextBox>();


        /// <summary>
        /// Returns the combo box's displayed Text, not its selected index, so callers receive the
        /// string shown to the user.
        /// </summary>
        public string getRefTypeComboBoxValue()
        {
            return RefTypeComboBox.Text;
        }

        /// <summary>
        /// Enables or disables all six Apply buttons together with one flag, so no page can be
        /// applied while another is locked.
        /// </summary>
        public void setApplyButtonEnableStatus(bool status)
        {
            // Controls may be touched only from the thread that created them; a call from any
            // other thread is passed back to that thread.
            if (InvokeRequired)
            {
                // Invoke runs the same method again on the UI thread and waits for it, where
                // InvokeRequired is false and the buttons are set.
                Invoke(new Action<bool>(setApplyButtonEnableStatus), new object[] { status });
                // Returning here stops the calling thread from touching the buttons itself after
                // the marshalled call has done so.
                return;
            }

            // All six Apply buttons receive the same value, one per page: Adc, main, debug, IO,
            // control and ports.
            ApplyAdcButton.Enabled = status;
            ApplyMainButton.Enabled = status;
            ApplyDebugButton.Enabled = status;
            ApplyIOButton.Enabled = status;
            ApplyControlButton.Enabled = status;
            ApplyPortsButton.Enabled = status;
        }

    }
}
