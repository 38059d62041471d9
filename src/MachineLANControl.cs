/*
 * Implements a tabbed node settings page. The main tab holds the IP address, the scan count and
 * two feature switches, and separate tabs hold the implicit connection settings and the custom
 * explicit settings. DoDataExchange is the single entry point: it moves values between the
 * controls and the "[node],name" keyed store through the base DDX helpers, with bSave picking the
 * direction, and it hands the rest to the implicit, custom and special-config helpers. Between
 * exchanges, event handlers keep the controls consistent and open two dialogs owned by this
 * control. m_IsSummary turns the exchange into a listing that skips tab changes and reports only
 * active settings.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.IO;
using System.Reflection;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.ODVA_EXP
{
	/// <summary>
	/// MachineLANControl 的摘要描述。
	/// </summary>
	public class MachineLANControl : BradeVel.BaseClasses.EditDriver.DriverControl
	{
        /// <summary>
        /// Win32 call that reads an integer from a section and key of an INI-style file and returns
        /// nDefault when the file, section or key is absent. It is used only by the constructor, on
        /// the option file.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        public static extern uint GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);
        private Label lbIPAddress;
        private IPControl ipControl;		
		private Button btIllegalInstance;
        public CheckBox chEnableIllegalInstance;
		/// <summary>
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.Container components;
        /// <summary>
        /// Dialog for two instance ranges. It is created once in the constructor so its values
        /// persist between openings, and it is the storage that DoDataExchangeSpecialConfig reads
        /// and writes.
        /// </summary>
        private MachineOptionConfig_1 clMachineOptionConfig_1;

        private TabControl tcNode;
        private TabPage tabMain;
        private TabPage tabImplicit;
        private TabPage tabCustom;
        public NumericUpDown udScanCount;
        private Label lbStatusWord;
        public CheckBox chImplicit;
        public CheckBox chCustom;
        private Label lbMessageControl;
        public NumericUpDown udMessageControl;
        private ListBox listBox1;
        private Label lbInput;
        private Label lbOutput;
        private Label lbConfig;
        private Label lbInstance;
        private Label lbSize;
        public NumericUpDown udInput;
        public NumericUpDown udOutput;
        public NumericUpDown udConfig;
        public NumericUpDown udConfigSize;
        public NumericUpDown udOutputSize;
        public NumericUpDown udInputSize;
        private Label lbConnection;
        private ComboBox cbConnection;
        private Label lbAddress;
        public NumericUpDown udInputAddress;
        private Label lbUSR1;
        public NumericUpDown udOutputAddress;
        public NumericUpDown udConfigAddress;
        private Label lbUSR2;
        private Label lbUSR3;
        private Label lbRPI;
        public NumericUpDown udRPI;
        private Label lbRPI2;
        public CheckBox chUnicast;
        private Label lbHeartbeat;
        private Label lbImplicitByteOrder;
        private Label lbExplicitByteOrder;
        private ComboBox cbExplicitByteOrder;
        private ComboBox cbImplicitByteOrder;
        private ListBox listBox2;
        private Button bnDefault;
        private Label lbUSR;
        private Label lbCustomUSR;
        private Button btAdvancedConfig;
        public ComboBox cbOTFormat;
        public ComboBox cbTOFormat;
        public Label lbTOFormat;
        public Label lbOTFormat;
        private Label label3;
        private Label label2;
        private Label label1;

        /// <summary>
        /// Full path of the option file beside this assembly. UserOptionFileExists sets it, so that
        /// call must come before the GetPrivateProfileInt read that uses the path.
        /// </summary>
        public string strUserOptionpFilePath;

        /// <summary>
        /// The advanced implicit dialog's two format labels also supply the OTFormat and TOFormat
        /// titles, so the constructor creates it before it fills the title table.
        /// </summary>
        private MachineImplicitAdvanced clImplicitAdvanced;

		public MachineLANControl()
		{
			//
			// Windows Form 設計工具支援的必要項
			//
            InitializeComponent();

            clImplicitAdvanced = new MachineImplicitAdvanced();

            // Title
            m_TitleTbl[string.Format("[node],{0}", "ipaddress")] = lbIPAddress.Text;
            // Title keys use the same "[node],name" form as the exchange keys. Composite titles
            // join shared labels: InputAddress, for example, becomes the input label, a space, the
            // address label and the lbUSR text in brackets.
            m_TitleTbl[string.Format("[node],{0}", "ImplicitEnable")] = chImplicit.Text;
            m_TitleTbl[string.Format("[node],{0}", "ScanCount")] = lbStatusWord.Text + "(" + lbUSR.Text + ")";
            m_TitleTbl[string.Format("[node],{0}", "ImplicitConnection")] = lbConnection.Text;
            m_TitleTbl[string.Format("[node],{0}", "InputSize")] = lbInput.Text + " " + lbSize.Text;
            m_TitleTbl[string.Format("[node],{0}", "InputAssembly")] = lbInput.Text + " " + lbInstance.Text;
            m_TitleTbl[string.Format("[node],{0}", "InputAddress")] = lbInput.Text + " " + lbAddress.Text + "(" + lbUSR.Text + ")";
            m_TitleTbl[string.Format("[node],{0}", "OutputSize")] = lbOutput.Text + " " + lbSize.Text;
            m_TitleTbl[string.Format("[node],{0}", "OutputAssembly")] = lbOutput.Text + " " + lbInstance.Text;
            m_TitleTbl[string.Format("[node],{0}", "OutputAddress")] = lbOutput.Text + " " + lbAddress.Text + "(" + lbUSR.Text + ")";
            m_TitleTbl[string.Format("[node],{0}", "ConfigSize")] = lbConfig.Text + " " + lbSize.Text;
            m_TitleTbl[string.Format("[node],{0}", "ConfigAssembly")] = lbConfig.Text + " " + lbInstance.Text;
            m_TitleTbl[string.Format("[node],{0}", "ConfigAddress")] = lbConfig.Text + " " + lbAddress.Text + "(" + lbUSR.Text + ")";
            m_TitleTbl[string.Format("[node],{0}", "ImplicitRPI")] = lbRPI.Text;
            m_TitleTbl[string.Format("[node],{0}", "ImplicitByteOrder")] = lbImplicitByteOrder.Text;
            m_TitleTbl[string.Format("[node],{0}", "UnicastEnable")] = chUnicast.Text;
            m_TitleTbl[string.Format("[node],{0}", "OTFormat")] = clImplicitAdvanced.lbOTFormat.Text;
            m_TitleTbl[string.Format("[node],{0}", "TOFormat")] = clImplicitAdvanced.lbTOFormat.Text;
            m_TitleTbl[string.Format("[node],{0}", "CustomExplicit")] = chCustom.Text;
            m_TitleTbl[string.Format("[node],{0}", "CustomControl")] = lbMessageControl.Text+"("+lbUSR.Text+")";
            m_TitleTbl[string.Format("[node],{0}", "CustomByteOrder")] = lbExplicitByteOrder.Text;
            
            clMachineOptionConfig_1 = new MachineOptionConfig_1();

            // Both illegal-instance controls go to ControlShow with false first. They are switched
            // to true only when the option file exists and its PLC_SETTING/IllegalInstance entry
            // reads exactly 1; a missing key gives the default 0.
            ControlShow("btIllegalInstance", false);
            ControlShow("chEnableIllegalInstance", false);
            if (UserOptionFileExists())
            {
                if (GetPrivateProfileInt("PLC_SETTING", "IllegalInstance", 0, strUserOptionpFilePath) == 1)
                {
                    ControlShow("btIllegalInstance", true);
                    ControlShow("chEnableIllegalInstance", true);
                }
            }
            
        }

		/// <summary>
		/// 清除任何使用中的資源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The two dialogs are created with new and are not part of components, so the
			// disposing path disposes them here, before the base class runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				clImplicitAdvanced.Dispose();
				clMachineOptionConfig_1.Dispose();
			}

			base.Dispose(disposing);
		}

        // Data exchange called on receiving a settings command
        public override uint DoDataExchange(bool bSave)
        {
            // Node
            DDX_Text(bSave, ipControl, string.Format("[node],{0}", "ipaddress"));
            // Loading through DDX_Check does not raise CheckedChanged when the loaded state equals
            // the current one. For that reason the load path below removes the tab of an unchecked
            // feature directly.
            DDX_Check(bSave, chImplicit, string.Format("[node],{0}", "ImplicitEnable"));

            if (!bSave && !m_IsSummary)
            {
                if (!chImplicit.Checked)
                {
                    if (tcNode.Contains(tabImplicit)) tcNode.TabPages.Remove(tabImplicit);
                }
            }

            // Outside summary mode the implicit block is exchanged even while its tab is removed,
            // so hidden values still load and save. In summary mode it is listed only when
            // implicit is on.
            if (!m_IsSummary || (m_IsSummary && chImplicit.Checked))
            {
                // On save, the scan count is passed only when it lies within 0 to 29997, the
                // bounds of its Maximum. Otherwise the DDX call is skipped for it. Loading always
                // runs.
                if (!bSave || ((udScanCount.Value >= 0) && (udScanCount.Value <= 29997)))
                    DDX_Text(bSave, udScanCount, string.Format("[node],{0}", "ScanCount"));

                DoDataExchangeImplicit(bSave);
            }

            DDX_Check(bSave, chCustom, string.Format("[node],{0}", "CustomExplicit"));

            if (!bSave && !m_IsSummary)
            {
                if (!chCustom.Checked)
                {
                    if (tcNode.Contains(tabCustom)) tcNode.TabPages.Remove(tabCustom);
                }
            }

            // Same rule as the implicit block: the custom fields always exchange, but appear in a
            // summary only when custom explicit is checked.
            if (!m_IsSummary || (m_IsSummary && chCustom.Checked))
            {
                DoDataExchangeCustomExplicit(bSave);
            }

            // Special Config DataExchange
            if (!m_IsSummary)
            {
                // The illegal-instance settings are never part of the summary.
                DoDataExchangeSpecialConfig(bSave);
            }
            
            // The result is always 0, whatever the path.
            return 0;
        }

		#region 元件設計工具產生的程式碼
		/// <summary>
		/// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器來修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineLANControl));
            this.lbIPAddress = new System.Windows.Forms.Label();
            this.ipControl = new BradeVel.BaseClasses.EditDriver.IPControl();
            this.btIllegalInstance = new System.Windows.Forms.Button();
            this.chEnableIllegalInstance = new System.Windows.Forms.CheckBox();
            this.tcNode = new System.Windows.Forms.TabControl();
            this.tabMain = new System.Windows.Forms.TabPage();
            this.lbUSR = new System.Windows.Forms.Label();
            this.bnDefault = new System.Windows.Forms.Button();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.lbStatusWord = new System.Windows.Forms.Label();
            this.udScanCount = new System.Windows.Forms.NumericUpDown();
            this.chCustom = new System.Windows.Forms.CheckBox();
            this.chImplicit = new System.Windows.Forms.CheckBox();
            this.tabImplicit = new System.Windows.Forms.TabPage();
            this.lbTOFormat = new System.Windows.Forms.Label();
            this.lbOTFormat = new System.Windows.Forms.Label();
            this.cbTOFormat = new System.Windows.Forms.ComboBox();
            this.cbOTFormat = new System.Windows.Forms.ComboBox();
            this.btAdvancedConfig = new System.Windows.Forms.Button();
            this.cbImplicitByteOrder = new System.Windows.Forms.ComboBox();
            this.lbImplicitByteOrder = new System.Windows.Forms.Label();
            this.lbHeartbeat = new System.Windows.Forms.Label();
            this.chUnicast = new System.Windows.Forms.CheckBox();
            this.lbRPI2 = new System.Windows.Forms.Label();
            this.udRPI = new System.Windows.Forms.NumericUpDown();
            this.lbRPI = new System.Windows.Forms.Label();
            this.lbUSR3 = new System.Windows.Forms.Label();
            this.udConfigAddress = new System.Windows.Forms.NumericUpDown();
            this.lbUSR2 = new System.Windows.Forms.Label();
            this.udOutputAddress = new System.Windows.Forms.NumericUpDown();
            this.lbUSR1 = new System.Windows.Forms.Label();
            this.udInputAddress = new System.Windows.Forms.NumericUpDown();
            this.lbAddress = new System.Windows.Forms.Label();
            this.cbConnection = new System.Windows.Forms.ComboBox();
            this.lbConnection = new System.Windows.Forms.Label();
            this.udConfigSize = new System.Windows.Forms.NumericUpDown();
            this.udOutputSize = new System.Windows.Forms.NumericUpDown();
            this.udInputSize = new System.Windows.Forms.NumericUpDown();
            this.udConfig = new System.Windows.Forms.NumericUpDown();
            this.udOutput = new System.Windows.Forms.NumericUpDown();
            this.udInput = new System.Windows.Forms.NumericUpDown();
            this.lbSize = new System.Windows.Forms.Label();
            this.lbInstance = new System.Windows.Forms.Label();
            this.lbConfig = new System.Windows.Forms.Label();
            this.lbOutput = new System.Windows.Forms.Label();
            this.lbInput = new System.Windows.Forms.Label();
            this.tabCustom = new System.Windows.Forms.TabPage();
            this.lbCustomUSR = new System.Windows.Forms.Label();
            this.cbExplicitByteOrder = new System.Windows.Forms.ComboBox();
            this.lbExplicitByteOrder = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.lbMessageControl = new System.Windows.Forms.Label();
            this.udMessageControl = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tcNode.SuspendLayout();
            this.tabMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udScanCount)).BeginInit();
            this.tabImplicit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udRPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udConfigAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udOutputAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udInputAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udConfigSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udOutputSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udInputSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udInput)).BeginInit();
            this.tabCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udMessageControl)).BeginInit();
            this.SuspendLayout();
            // 
            // lbIPAddress
            // 
            resources.ApplyResources(this.lbIPAddress, "lbIPAddress");
            this.lbIPAddress.Name = "lbIPAddress";
            // 
            // ipControl
            // 
            resources.ApplyResources(this.ipControl, "ipControl");
            this.ipControl.Name = "ipControl";
            // 
            // btIllegalInstance
            // 
            resources.ApplyResources(this.btIllegalInstance, "btIllegalInstance");
            this.btIllegalInstance.Name = "btIllegalInstance";
            this.btIllegalInstance.Click += new System.EventHandler(this.btIllegalInstance_Click);
            // 
            // chEnableIllegalInstance
            // 
            resources.ApplyResources(this.chEnableIllegalInstance, "chEnableIllegalInstance");
            this.chEnableIllegalInstance.Name = "chEnableIllegalInstance";
            this.chEnableIllegalInstance.CheckedChanged += new System.EventHandler(this.chEnableIllegalInstance_CheckedChanged);
            // 
            // tcNode
            // 
            this.tcNode.Controls.Add(this.tabMain);
            this.tcNode.Controls.Add(this.tabImplicit);
            this.tcNode.Controls.Add(this.tabCustom);
            resources.ApplyResources(this.tcNode, "tcNode");
            this.tcNode.Name = "tcNode";
            this.tcNode.SelectedIndex = 0;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.lbUSR);
            this.tabMain.Controls.Add(this.bnDefault);
            this.tabMain.Controls.Add(this.listBox2);
            this.tabMain.Controls.Add(this.lbStatusWord);
            this.tabMain.Controls.Add(this.udScanCount);
            this.tabMain.Controls.Add(this.chCustom);
            this.tabMain.Controls.Add(this.chImplicit);
            this.tabMain.Controls.Add(this.ipControl);
            this.tabMain.Controls.Add(this.btIllegalInstance);
            this.tabMain.Controls.Add(this.chEnableIllegalInstance);
            this.tabMain.Controls.Add(this.lbIPAddress);
            resources.ApplyResources(this.tabMain, "tabMain");
            this.tabMain.Name = "tabMain";
            // 
            // lbUSR
            // 
            resources.ApplyResources(this.lbUSR, "lbUSR");
            this.lbUSR.Name = "lbUSR";
            // 
            // bnDefault
            // 
            resources.ApplyResources(this.bnDefault, "bnDefault");
            this.bnDefault.Name = "bnDefault";
            this.bnDefault.Click += new System.EventHandler(this.bnDefault_Click);
            // 
            // listBox2
            // 
            resources.ApplyResources(this.listBox2, "listBox2");
            this.listBox2.Items.AddRange(new object[] {
            resources.GetString("listBox2.Items"),
            resources.GetString("listBox2.Items1"),
            resources.GetString("listBox2.Items2")});
            this.listBox2.Name = "listBox2";
            // 
            // lbStatusWord
            // 
            resources.ApplyResources(this.lbStatusWord, "lbStatusWord");
            this.lbStatusWord.Name = "lbStatusWord";
            // 
            // udScanCount
            // 
            this.udScanCount.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.udScanCount, "udScanCount");
            this.udScanCount.Maximum = new decimal(new int[] {
            29997,
            0,
            0,
            0});
            this.udScanCount.Name = "udScanCount";
            // 
            // chCustom
            // 
            resources.ApplyResources(this.chCustom, "chCustom");
            this.chCustom.Name = "chCustom";
            this.chCustom.CheckedChanged += new System.EventHandler(this.chCustom_CheckedChanged);
            // 
            // chImplicit
            // 
            resources.ApplyResources(this.chImplicit, "chImplicit");
            this.chImplicit.Name = "chImplicit";
            this.chImplicit.CheckedChanged += new System.EventHandler(this.chImplicit_CheckedChanged);
            // 
            // tabImplicit
            // 
            this.tabImplicit.Controls.Add(this.udConfigSize);
            this.tabImplicit.Controls.Add(this.udOutputSize);
            this.tabImplicit.Controls.Add(this.udInputSize);
            this.tabImplicit.Controls.Add(this.label3);
            this.tabImplicit.Controls.Add(this.label2);
            this.tabImplicit.Controls.Add(this.label1);
            this.tabImplicit.Controls.Add(this.lbTOFormat);
            this.tabImplicit.Controls.Add(this.lbOTFormat);
            this.tabImplicit.Controls.Add(this.cbTOFormat);
            this.tabImplicit.Controls.Add(this.cbOTFormat);
            this.tabImplicit.Controls.Add(this.btAdvancedConfig);
            this.tabImplicit.Controls.Add(this.cbImplicitByteOrder);
            this.tabImplicit.Controls.Add(this.lbImplicitByteOrder);
            this.tabImplicit.Controls.Add(this.lbHeartbeat);
            this.tabImplicit.Controls.Add(this.chUnicast);
            this.tabImplicit.Controls.Add(this.lbRPI2);
            this.tabImplicit.Controls.Add(this.udRPI);
            this.tabImplicit.Controls.Add(this.lbRPI);
            this.tabImplicit.Controls.Add(this.lbUSR3);
            this.tabImplicit.Controls.Add(this.udConfigAddress);
            this.tabImplicit.Controls.Add(this.lbUSR2);
            this.tabImplicit.Controls.Add(this.udOutputAddress);
            this.tabImplicit.Controls.Add(this.lbUSR1);
            this.tabImplicit.Controls.Add(this.udInputAddress);
            this.tabImplicit.Controls.Add(this.lbAddress);
            this.tabImplicit.Controls.Add(this.cbConnection);
            this.tabImplicit.Controls.Add(this.lbConnection);
            this.tabImplicit.Controls.Add(this.udConfig);
            this.tabImplicit.Controls.Add(this.udOutput);
            this.tabImplicit.Controls.Add(this.udInput);
            this.tabImplicit.Controls.Add(this.lbSize);
            this.tabImplicit.Controls.Add(this.lbInstance);
            this.tabImplicit.Controls.Add(this.lbConfig);
            this.tabImplicit.Controls.Add(this.lbOutput);
            this.tabImplicit.Controls.Add(this.lbInput);
            resources.ApplyResources(this.tabImplicit, "tabImplicit");
            this.tabImplicit.Name = "tabImplicit";
            // 
            // lbTOFormat
            // 
            resources.ApplyResources(this.lbTOFormat, "lbTOFormat");
            this.lbTOFormat.Name = "lbTOFormat";
            // 
            // lbOTFormat
            // 
            resources.ApplyResources(this.lbOTFormat, "lbOTFormat");
            this.lbOTFormat.Name = "lbOTFormat";
            // 
            // cbTOFormat
            // 
            resources.ApplyResources(this.cbTOFormat, "cbTOFormat");
            this.cbTOFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTOFormat.Items.AddRange(new object[] {
            resources.GetString("cbTOFormat.Items"),
            resources.GetString("cbTOFormat.Items1"),
            resources.GetString("cbTOFormat.Items2"),
            resources.GetString("cbTOFormat.Items3")});
            this.cbTOFormat.Name = "cbTOFormat";
            // 
            // cbOTFormat
            // 
            resources.ApplyResources(this.cbOTFormat, "cbOTFormat");
            this.cbOTFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOTFormat.Items.AddRange(new object[] {
            resources.GetString("cbOTFormat.Items"),
            resources.GetString("cbOTFormat.Items1"),
            resources.GetString("cbOTFormat.Items2"),
            resources.GetString("cbOTFormat.Items3")});
            this.cbOTFormat.Name = "cbOTFormat";
            // 
            // btAdvancedConfig
            // 
            resources.ApplyResources(this.btAdvancedConfig, "btAdvancedConfig");
            this.btAdvancedConfig.Name = "btAdvancedConfig";
            this.btAdvancedConfig.Click += new System.EventHandler(this.btAdvancedConfig_Click);
            // 
            // cbImplicitByteOrder
            // 
            resources.ApplyResources(this.cbImplicitByteOrder, "cbImplicitByteOrder");
            this.cbImplicitByteOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImplicitByteOrder.Items.AddRange(new object[] {
            resources.GetString("cbImplicitByteOrder.Items"),
            resources.GetString("cbImplicitByteOrder.Items1")});
            this.cbImplicitByteOrder.Name = "cbImplicitByteOrder";
            // 
            // lbImplicitByteOrder
            // 
            resources.ApplyResources(this.lbImplicitByteOrder, "lbImplicitByteOrder");
            this.lbImplicitByteOrder.Name = "lbImplicitByteOrder";
            // 
            // lbHeartbeat
            // 
            resources.ApplyResources(this.lbHeartbeat, "lbHeartbeat");
            this.lbHeartbeat.Name = "lbHeartbeat";
            // 
            // chUnicast
            // 
            resources.ApplyResources(this.chUnicast, "chUnicast");
            this.chUnicast.Name = "chUnicast";
            // 
            // lbRPI2
            // 
            resources.ApplyResources(this.lbRPI2, "lbRPI2");
            this.lbRPI2.Name = "lbRPI2";
            // 
            // udRPI
            // 
            this.udRPI.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.udRPI, "udRPI");
            this.udRPI.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.udRPI.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udRPI.Name = "udRPI";
            this.udRPI.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lbRPI
            // 
            resources.ApplyResources(this.lbRPI, "lbRPI");
            this.lbRPI.Name = "lbRPI";
            // 
            // lbUSR3
            // 
            resources.ApplyResources(this.lbUSR3, "lbUSR3");
            this.lbUSR3.Name = "lbUSR3";
            // 
            // udConfigAddress
            // 
            this.udConfigAddress.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.udConfigAddress, "udConfigAddress");
            this.udConfigAddress.Maximum = new decimal(new int[] {
            29999,
            0,
            0,
            0});
            this.udConfigAddress.Name = "udConfigAddress";
            // 
            // lbUSR2
            // 
            resources.ApplyResources(this.lbUSR2, "lbUSR2");
            this.lbUSR2.Name = "lbUSR2";
            // 
            // udOutputAddress
            // 
            this.udOutputAddress.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.udOutputAddress, "udOutputAddress");
            this.udOutputAddress.Maximum = new decimal(new int[] {
            29999,
            0,
            0,
            0});
            this.udOutputAddress.Name = "udOutputAddress";
            // 
            // lbUSR1
            // 
            resources.ApplyResources(this.lbUSR1, "lbUSR1");
            this.lbUSR1.Name = "lbUSR1";
            // 
            // udInputAddress
            // 
            this.udInputAddress.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.udInputAddress, "udInputAddress");
            this.udInputAddress.Maximum = new decimal(new int[] {
            29999,
            0,
            0,
            0});
            this.udInputAddress.Name = "udInputAddress";
            // 
            // lbAddress
            // 
            resources.ApplyResources(this.lbAddress, "lbAddress");
            this.lbAddress.Name = "lbAddress";
            // 
            // cbConnection
            // 
            resources.ApplyResources(this.cbConnection, "cbConnection");
            this.cbConnection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConnection.Items.AddRange(new object[] {
            resources.GetString("cbConnection.Items"),
            resources.GetString("cbConnection.Items1"),
            resources.GetString("cbConnection.Items2"),
            resources.GetString("cbConnection.Items3")});
            this.cbConnection.Name = "cbConnection";
            this.cbConnection.SelectedIndexChanged += new System.EventHandler(this.cbConnection_SelectedIndexChanged);
            // 
            // lbConnection
            // 
            resources.ApplyResources(this.lbConnection, "lbConnection");
            this.lbConnection.Name = "lbConnection";
            // 
            // udConfigSize
            // 
            this.udConfigSize.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.udConfigSize, "udConfigSize");
            this.udConfigSize.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.udConfigSize.Name = "udConfigSize";
            // 
            // udOutputSize
            // 
            this.udOutputSize.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.udOutputSize, "udOutputSize");
            this.udOutputSize.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.udOutputSize.Name = "udOutputSize";
            // 
            // udInputSize
            // 
            this.udInputSize.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.udInputSize, "udInputSize");
            this.udInputSize.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.udInputSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udInputSize.Name = "udInputSize";
            this.udInputSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // udConfig
            // 
            this.udConfig.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.udConfig, "udConfig");
            this.udConfig.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.udConfig.Name = "udConfig";
            this.udConfig.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udConfig.ValueChanged += new System.EventHandler(this.udConfig_ValueChanged);
            // 
            // udOutput
            // 
            this.udOutput.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.udOutput, "udOutput");
            this.udOutput.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.udOutput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udOutput.Name = "udOutput";
            this.udOutput.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // udInput
            // 
            this.udInput.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.udInput, "udInput");
            this.udInput.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.udInput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udInput.Name = "udInput";
            this.udInput.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbSize
            // 
            resources.ApplyResources(this.lbSize, "lbSize");
            this.lbSize.Name = "lbSize";
            // 
            // lbInstance
            // 
            resources.ApplyResources(this.lbInstance, "lbInstance");
            this.lbInstance.Name = "lbInstance";
            // 
            // lbConfig
            // 
            resources.ApplyResources(this.lbConfig, "lbConfig");
            this.lbConfig.Name = "lbConfig";
            // 
            // lbOutput
            // 
            resources.ApplyResources(this.lbOutput, "lbOutput");
            this.lbOutput.Name = "lbOutput";
            // 
            // lbInput
            // 
            resources.ApplyResources(this.lbInput, "lbInput");
            this.lbInput.Name = "lbInput";
            // 
            // tabCustom
            // 
            this.tabCustom.Controls.Add(this.lbCustomUSR);
            this.tabCustom.Controls.Add(this.cbExplicitByteOrder);
            this.tabCustom.Controls.Add(this.lbExplicitByteOrder);
            this.tabCustom.Controls.Add(this.listBox1);
            this.tabCustom.Controls.Add(this.lbMessageControl);
            this.tabCustom.Controls.Add(this.udMessageControl);
            resources.ApplyResources(this.tabCustom, "tabCustom");
            this.tabCustom.Name = "tabCustom";
            // 
            // lbCustomUSR
            // 
            resources.ApplyResources(this.lbCustomUSR, "lbCustomUSR");
            this.lbCustomUSR.Name = "lbCustomUSR";
            // 
            // cbExplicitByteOrder
            // 
            resources.ApplyResources(this.cbExplicitByteOrder, "cbExplicitByteOrder");
            this.cbExplicitByteOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExplicitByteOrder.Items.AddRange(new object[] {
            resources.GetString("cbExplicitByteOrder.Items"),
            resources.GetString("cbExplicitByteOrder.Items1")});
            this.cbExplicitByteOrder.Name = "cbExplicitByteOrder";
            // 
            // lbExplicitByteOrder
            // 
            resources.ApplyResources(this.lbExplicitByteOrder, "lbExplicitByteOrder");
            this.lbExplicitByteOrder.Name = "lbExplicitByteOrder";
            // 
            // listBox1
            // 
            resources.ApplyResources(this.listBox1, "listBox1");
            this.listBox1.Items.AddRange(new object[] {
            resources.GetString("listBox1.Items"),
            resources.GetString("listBox1.Items1"),
            resources.GetString("listBox1.Items2"),
            resources.GetString("listBox1.Items3"),
            resources.GetString("listBox1.Items4"),
            resources.GetString("listBox1.Items5"),
            resources.GetString("listBox1.Items6"),
            resources.GetString("listBox1.Items7"),
            resources.GetString("listBox1.Items8"),
            resources.GetString("listBox1.Items9")});
            this.listBox1.Name = "listBox1";
            // 
            // lbMessageControl
            // 
            resources.ApplyResources(this.lbMessageControl, "lbMessageControl");
            this.lbMessageControl.Name = "lbMessageControl";
            // 
            // udMessageControl
            // 
            this.udMessageControl.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            resources.ApplyResources(this.udMessageControl, "udMessageControl");
            this.udMessageControl.Maximum = new decimal(new int[] {
            29990,
            0,
            0,
            0});
            this.udMessageControl.Name = "udMessageControl";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // MachineLANControl
            // 
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.tcNode);
            this.Name = "MachineLANControl";
            this.tcNode.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udScanCount)).EndInit();
            this.tabImplicit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udRPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udConfigAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udOutputAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udInputAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udConfigSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udOutputSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udInputSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udInput)).EndInit();
            this.tabCustom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udMessageControl)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Exchanges the illegal-instance switch under the "SpecialConfig" key, and the four range
        /// bounds as decimal strings under Range1Start through Range2End.
        /// </summary>
        private void DoDataExchangeSpecialConfig(bool bSave)
        {
            DDX_Check(bSave, chEnableIllegalInstance, string.Format("[node],{0}", "SpecialConfig"));

            if (!bSave)
            {
                if (!chEnableIllegalInstance.Checked)
                {
                    // This is set directly because an unchanged checkbox raises no CheckedChanged,
                    // so its handler would not disable the button.
                    btIllegalInstance.Enabled = false;
                }

                // A missing key or a non-numeric string makes ushort.Parse throw. The catch then
                // stops the remaining assignments, so later bounds keep their current dialog
                // values.
                try
                {
                    clMachineOptionConfig_1.udRange1Start.Value = ushort.Parse((string)m_api[string.Format("[node],{0}", "Range1Start")]);
                    clMachineOptionConfig_1.udRange1End.Value = ushort.Parse((string)m_api[string.Format("[node],{0}", "Range1End")]);
                    clMachineOptionConfig_1.udRange2Start.Value = ushort.Parse((string)m_api[string.Format("[node],{0}", "Range2Start")]);
                    clMachineOptionConfig_1.udRange2End.Value = ushort.Parse((string)m_api[string.Format("[node],{0}", "Range2End")]);
                }
                catch
                { }
            }
            else
            {
                // Saving writes the dialog's decimal Values as text, e.g. 100 becomes "100", which
                // the load path parses back with ushort.Parse.
                m_api[string.Format("[node],{0}", "Range1Start")] = clMachineOptionConfig_1.udRange1Start.Value.ToString();
                m_api[string.Format("[node],{0}", "Range1End")] = clMachineOptionConfig_1.udRange1End.Value.ToString();
                m_api[string.Format("[node],{0}", "Range2Start")] = clMachineOptionConfig_1.udRange2Start.Value.ToString();
                m_api[string.Format("[node],{0}", "Range2End")] = clMachineOptionConfig_1.udRange2End.Value.ToString();
            }
        }

        private void btIllegalInstance_Click(object sender, EventArgs e)
        {
            // The four bounds are snapshotted so a cancelled dialog can be rolled back.
            decimal r1s = clMachineOptionConfig_1.udRange1Start.Value;
            decimal r1e = clMachineOptionConfig_1.udRange1End.Value;
            decimal r2s = clMachineOptionConfig_1.udRange2Start.Value;
            decimal r2e = clMachineOptionConfig_1.udRange2End.Value;

            // Each range checkbox is preset from whatever IllegalInstanceRangeCheck returns for
            // the saved bounds.
            if (clMachineOptionConfig_1.IllegalInstanceRangeCheck(r1s, r1e))
            {
                clMachineOptionConfig_1.chRange1.Checked = true;
            }
            else
            {
                clMachineOptionConfig_1.chRange1.Checked = false;
            }

            if (clMachineOptionConfig_1.IllegalInstanceRangeCheck(r2s, r2e))
            {
                clMachineOptionConfig_1.chRange2.Checked = true;
            }
            else
            {
                clMachineOptionConfig_1.chRange2.Checked = false;
            }

            DialogResult ret = clMachineOptionConfig_1.ShowDialog(this);

            // Any result other than OK restores the four snapshotted bounds. The checkbox states
            // set above are not restored.
            if (ret != DialogResult.OK)
            {
                clMachineOptionConfig_1.udRange1Start.Value = r1s;
                clMachineOptionConfig_1.udRange1End.Value = r1e;
                clMachineOptionConfig_1.udRange2Start.Value = r2s;
                clMachineOptionConfig_1.udRange2End.Value = r2e;
            }
        }

        private void chEnableIllegalInstance_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the range button's Enabled state equal to the switch's Checked state.
            if (!this.chEnableIllegalInstance.Checked)
            {
                this.btIllegalInstance.Enabled = false;
            }
            else
            {
                this.btIllegalInstance.Enabled = true;
            }
        }

        private bool UserOptionFileExists()
        {
            // The path is the directory of this assembly's file, then a separator, then
            // "ODVA_EXP.opt". The field is set even when the file turns out not to exist.
            Assembly m_Asm = Assembly.GetAssembly(this.GetType());
            strUserOptionpFilePath = string.Format("{0}{1}", Path.GetDirectoryName(m_Asm.Location), Path.DirectorySeparatorChar);
            strUserOptionpFilePath += "ODVA_EXP.opt";

            return File.Exists(strUserOptionpFilePath);
        }
        
        private void DoDataExchangeCustomExplicit(bool bSave)
        {
            // On save, the control value is passed only within 0 to 29990, the same bounds as
            // udMessageControl's Maximum. A load always runs.
            if (!bSave || ((udMessageControl.Value >= 0) && (udMessageControl.Value <= 29990)))
                DDX_Text(bSave, udMessageControl, string.Format("[node],{0}", "CustomControl"));

            // Custom Byte Order
            DDX_Combo(bSave, cbExplicitByteOrder, string.Format("[node],{0}", "CustomByteOrder"), new string[] { "0", "1" });
        }

        /// <summary>
        /// Adds or removes the custom tab. The Contains checks make repeated calls harmless.
        /// </summary>
        private void chCustom_CheckedChanged(object sender, EventArgs e)
        {
            if (chCustom.Checked)
            {
                if (!tcNode.Contains(tabCustom)) tcNode.TabPages.Add(tabCustom);
            }
            else
            {
                if (tcNode.Contains(tabCustom)) tcNode.TabPages.Remove(tabCustom);
            }
        }

        private void DoDataExchangeImplicit(bool bSave)
        {
            // The DDX calls below must always move the values even while the summary is being
            // built, so the summary flag is cleared for them and put back after them. The summary
            // lines after that are then added by hand, so only enabled fields are listed.
            bool tmpSummary = m_IsSummary;
            // Because the flag is cleared here, an exception in the DDX calls below would leave it
            // false.
            m_IsSummary = false;

            // Implicit
            DDX_Combo(bSave, cbConnection, string.Format("[node],{0}", "ImplicitConnection"), new string[] { "0", "1", "2", "3" });

            // Each save guard below repeats the target control's own Minimum/Maximum. A value
            // outside it is not passed to the DDX call.
            if (!bSave || ((udInputSize.Value >= 0) && (udInputSize.Value <= 500)))
                DDX_Text(bSave, udInputSize, string.Format("[node],{0}", "InputSize"));

            if (!bSave || ((udOutputSize.Value >= 0) && (udOutputSize.Value <= 500)))
                DDX_Text(bSave, udOutputSize, string.Format("[node],{0}", "OutputSize"));

            if (!bSave || ((udConfigSize.Value >= 0) && (udConfigSize.Value <= 400)))
                DDX_Text(bSave, udConfigSize, string.Format("[node],{0}", "ConfigSize"));

            // Input and output assemblies must be at least 1, while the config assembly may be 0,
            // which udConfig_ValueChanged treats as no config.
            if (!bSave || ((udInput.Value >= 1) && (udInput.Value <= 65535)))
                DDX_Text(bSave, udInput, string.Format("[node],{0}", "InputAssembly"));

            if (!bSave || ((udOutput.Value >= 1) && (udOutput.Value <= 65535)))
                DDX_Text(bSave, udOutput, string.Format("[node],{0}", "OutputAssembly"));

            if (!bSave || ((udConfig.Value >= 0) && (udConfig.Value <= 65535)))
                DDX_Text(bSave, udConfig, string.Format("[node],{0}", "ConfigAssembly"));

            // The address must leave room for the data: address plus (size - 1) / 2 in integer
            // division must not exceed 29999. For example, size 500 adds 249, so 29750 passes and
            // 29800 (sum 30049) is not saved. Size 0 or 1 adds 0.
            if (!bSave || ((udInputAddress.Value >= 0) && (udInputAddress.Value + (((int)udInputSize.Value - 1) / 2) <= 29999)))
                DDX_Text(bSave, udInputAddress, string.Format("[node],{0}", "InputAddress"));

            if (!bSave || ((udOutputAddress.Value >= 0) && (udOutputAddress.Value + (((int)udOutputSize.Value - 1) / 2) <= 29999)))
                DDX_Text(bSave, udOutputAddress, string.Format("[node],{0}", "OutputAddress"));

            if (!bSave || ((udConfigAddress.Value >= 0) && (udConfigAddress.Value + (((int)udConfigSize.Value - 1) / 2) <= 29999)))
                DDX_Text(bSave, udConfigAddress, string.Format("[node],{0}", "ConfigAddress"));

            DDX_Combo(bSave, cbImplicitByteOrder, string.Format("[node],{0}", "ImplicitByteOrder"), new string[] { "0", "1" });

            // The RPI is checked against 10 to 10000, the same as udRPI's Minimum and Maximum.
            if (!bSave || ((udRPI.Value >= 10) && (udRPI.Value <= 10000)))
                DDX_Text(bSave, udRPI, string.Format("[node],{0}", "ImplicitRPI"));

            DDX_Check(bSave, chUnicast, string.Format("[node],{0}", "UnicastEnable"));

            DDX_Combo(bSave, cbOTFormat, string.Format("[node],{0}", "OTFormat"), new string[] { "0", "1", "2", "3" });

            DDX_Combo(bSave, cbTOFormat, string.Format("[node],{0}", "TOFormat"), new string[] { "0", "1", "2", "3" });

            m_IsSummary = tmpSummary;

            // The summary reads SelectedItem from each combo, so every combo must have a selection
            // by this point. Output and config lines appear only when their controls are enabled,
            // which heartbeat connections and a zero config assembly turn off.
            if (m_IsSummary)
            {
                AddSummary(string.Format("[node],{0}", "ImplicitConnection"), cbConnection.SelectedItem.ToString());
                AddSummary(string.Format("[node],{0}", "InputSize"), udInputSize.Value.ToString());
                AddSummary(string.Format("[node],{0}", "InputAssembly"), udInput.Value.ToString());
                AddSummary(string.Format("[node],{0}", "InputAddress"), udInputAddress.Value.ToString());
                if (udOutputSize.Enabled) AddSummary(string.Format("[node],{0}", "OutputSize"), udOutputSize.Value.ToString());
                if (udOutput.Enabled) AddSummary(string.Format("[node],{0}", "OutputAssembly"), udOutput.Value.ToString());
                if (udOutputAddress.Enabled) AddSummary(string.Format("[node],{0}", "OutputAddress"), udOutputAddress.Value.ToString());
                if (udConfigSize.Enabled) AddSummary(string.Format("[node],{0}", "ConfigSize"), udConfigSize.Value.ToString());
                if (udConfig.Enabled) AddSummary(string.Format("[node],{0}", "ConfigAssembly"), udConfig.Value.ToString());
                if (udConfigAddress.Enabled) AddSummary(string.Format("[node],{0}", "ConfigAddress"), udConfigAddress.Value.ToString());
                AddSummary(string.Format("[node],{0}", "ImplicitRPI"), udRPI.Value.ToString());
                AddSummary(string.Format("[node],{0}", "ImplicitByteOrder"), cbImplicitByteOrder.SelectedItem.ToString());
                AddSummary(string.Format("[node],{0}", "UnicastEnable"), (chUnicast.Checked) ? "ON" : "OFF");
                AddSummary(string.Format("[node],{0}", "OTFormat"), cbOTFormat.SelectedItem.ToString());
                AddSummary(string.Format("[node],{0}", "TOFormat"), cbTOFormat.SelectedItem.ToString());
            }
        }

        // Events

        private void chImplicit_CheckedChanged(object sender, EventArgs e)
        {
            // Checking implicit re-enables the scan count and restores the implicit tab.
            if (chImplicit.Checked)
            {
                udScanCount.Enabled = true;
                lbStatusWord.Enabled = true;

                if (!tcNode.Contains(tabImplicit))
                {
                    // The custom tab is pulled out and added again after the implicit tab, which
                    // keeps the tab order main, implicit, custom.
                    if (tcNode.TabPages.Contains(tabCustom))
                    {
                        tcNode.TabPages.Remove(tabCustom);
                        tcNode.TabPages.Add(tabImplicit);
                        tcNode.TabPages.Add(tabCustom);
                    }
                    else
                    {
                        tcNode.TabPages.Add(tabImplicit);
                    }
                }
            }
            else
            {
                udScanCount.Enabled = false;
                lbStatusWord.Enabled = false;

                if (tcNode.Contains(tabImplicit)) tcNode.TabPages.Remove(tabImplicit);
            }
        }

        /// <summary>
        /// Applies the rules of the chosen connection type. Each case sets which sizes, assemblies
        /// and addresses are editable, swaps the output and heartbeat labels, and presets the
        /// O-&gt;T and T-&gt;O format indexes.
        /// </summary>
        private void cbConnection_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (cbConnection.SelectedIndex)
            {
                // In this heartbeat mode the output size is forced to 0 and locked, and the O->T
                // format is fixed at index 2. Config stays editable with an assembly of at least
                // 1.
                case 1: //Exclusive Owner (Heartbeat)
                    {
                        udInputSize.Enabled = true;
                        // Value is raised to 1 before Minimum becomes 1, so the value never sits
                        // below the new minimum.
                        if (udInputSize.Value < 1) udInputSize.Value = 1;
                        udInputSize.Minimum = 1;
                        udInputAddress.Enabled = true;

                        lbOutput.Visible = false;
                        lbHeartbeat.Visible = true;

                        udOutputAddress.Enabled = false;
                        udOutputSize.Value = 0;
                        udOutputSize.Enabled = false;

                        udConfig.Enabled = true;
                        if (udConfig.Value < 1) udConfig.Value = 1;
                        udConfigAddress.Enabled = true;
                        udConfigSize.Enabled = true;

                        cbOTFormat.SelectedIndex = 2;
                        cbOTFormat.Enabled = false;
                        cbTOFormat.SelectedIndex = 0;
                    }
                    break;
                // Same as the heartbeat owner case, except that the config assembly is set to 0.
                // That fires udConfig_ValueChanged, which also zeroes and disables the config size
                // and address.
                case 2: //Listen Only (Heartbeat)
                    {
                        udInputSize.Enabled = true;
                        if (udInputSize.Value < 1) udInputSize.Value = 1;
                        udInputSize.Minimum = 1;
                        udInputAddress.Enabled = true;

                        lbOutput.Visible = false;
                        lbHeartbeat.Visible = true;

                        udOutputAddress.Enabled = false;
                        udOutputSize.Value = 0;
                        udOutputSize.Enabled = false;

                        udConfig.Value = 0;
                        udConfig.Enabled = false;

                        cbOTFormat.SelectedIndex = 2;
                        cbOTFormat.Enabled = false;
                        cbTOFormat.SelectedIndex = 0;
                    }
                    break;
                // Input is switched off here, while output and config stay editable and O->T
                // returns to index 3.
                case 3: //Input Only
                    {
                        udInputSize.Enabled = false;
                        // Minimum must drop to 0 before Value is set to 0, because NumericUpDown
                        // throws ArgumentOutOfRangeException for a Value below Minimum.
                        udInputSize.Minimum = 0;
                        udInputSize.Value = 0;
                        udInputAddress.Enabled = false;

                        lbOutput.Visible = true;
                        lbHeartbeat.Visible = false;

                        udOutputAddress.Enabled = true;
                        udOutputSize.Enabled = true;

                        udConfig.Enabled = true;
                        if (udConfig.Value < 1) udConfig.Value = 1;
                        udConfigAddress.Enabled = true;
                        udConfigSize.Enabled = true;

                        cbOTFormat.Enabled = true;
                        cbOTFormat.SelectedIndex = 3;
                        cbTOFormat.SelectedIndex = 0;
                    }
                    break;
                // Index 0, and any other index such as -1 with no selection, restores full input,
                // output and config editing with O->T at index 3.
                case 0: //Exclusive Owner (I/O Data)
                default:
                    {
                        udInputSize.Enabled = true;
                        if (udInputSize.Value < 1) udInputSize.Value = 1;
                        udInputSize.Minimum = 1;
                        udInputAddress.Enabled = true;

                        lbOutput.Visible = true;
                        lbHeartbeat.Visible = false;

                        udOutputAddress.Enabled = true;
                        udOutputSize.Enabled = true;

                        udConfig.Enabled = true;
                        if (udConfig.Value < 1) udConfig.Value = 1;
                        udConfigAddress.Enabled = true;
                        udConfigSize.Enabled = true;

                        cbOTFormat.Enabled = true;
                        cbOTFormat.SelectedIndex = 3;
                        cbTOFormat.SelectedIndex = 0;
                    }
                    break;
            }
        }

        private void bnDefault_Click(object sender, EventArgs e)
        {
            SetDefaultValue(true);
        }

        /// <summary>
        /// A config assembly of 0 means no config data: the size and address are zeroed and
        /// disabled, and the summary then leaves them out. Any non-zero value re-enables both but
        /// keeps their current values.
        /// </summary>
        private void udConfig_ValueChanged(object sender, EventArgs e)
        {
            if (udConfig.Value == 0)
            {
                udConfigSize.Value = 0;
                udConfigAddress.Value = 0;
                udConfigSize.Enabled = false;
                udConfigAddress.Enabled = false;
            }
            else
            {
                udConfigSize.Enabled = true;
                udConfigAddress.Enabled = true;
            }
        }

        private void btAdvancedConfig_Click(object sender, EventArgs e)
        {
            // Current values are copied into the dialog's text fields, and the connection list
            // selection is cleared, each time it opens.
            clImplicitAdvanced.txOTFormat.Text = cbOTFormat.Text;
            clImplicitAdvanced.txTOFormat.Text = cbTOFormat.Text;
            clImplicitAdvanced.txInputSize.Text = udInputSize.Value.ToString();
            clImplicitAdvanced.txOutputSize.Text = udOutputSize.Value.ToString();
            clImplicitAdvanced.txConfigSize.Text = udConfigSize.Value.ToString();
            clImplicitAdvanced.txInputID.Text = udInput.Value.ToString();
            clImplicitAdvanced.txOutputID.Text = udOutput.Value.ToString();
            clImplicitAdvanced.txConfigID.Text = udConfig.Value.ToString();
            clImplicitAdvanced.txRPI.Text = udRPI.Value.ToString();
            clImplicitAdvanced.txConnection.Text = cbConnection.Text;
            clImplicitAdvanced.lvConnectionList.SelectedItems.Clear();

            DialogResult ret = clImplicitAdvanced.ShowDialog(this);

            // On any result other than OK, nothing is copied back.
            if (ret != DialogResult.OK) return;

            // On OK, each text must parse as a number within the target control's Minimum and
            // Maximum, because Decimal.Parse and the Value setter throw otherwise.
            udInputSize.Value = Decimal.Parse(clImplicitAdvanced.txInputSize.Text);
            udOutputSize.Value = Decimal.Parse(clImplicitAdvanced.txOutputSize.Text);
            udConfigSize.Value = Decimal.Parse(clImplicitAdvanced.txConfigSize.Text);
            udInput.Value = Decimal.Parse(clImplicitAdvanced.txInputID.Text);
            udOutput.Value = Decimal.Parse(clImplicitAdvanced.txOutputID.Text);
            udConfig.Value = Decimal.Parse(clImplicitAdvanced.txConfigID.Text);
            udRPI.Value = Decimal.Parse(clImplicitAdvanced.txRPI.Text);
            // Setting the connection text selects the matching item, which runs
            // cbConnection_SelectedIndexChanged after the sizes above are set. A heartbeat choice
            // therefore zeroes the output size again. The two format texts are set afterwards, so
            // they override the presets from that handler.
            cbConnection.Text = clImplicitAdvanced.txConnection.Text;
            cbOTFormat.Text = clImplicitAdvanced.txOTFormat.Text;
            cbTOFormat.Text = clImplicitAdvanced.txTOFormat.Text;
        }
	}
}
