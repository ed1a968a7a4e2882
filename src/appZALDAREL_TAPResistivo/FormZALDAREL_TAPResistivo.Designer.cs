using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Net.Mail;
using System.Windows.Forms;

namespace appZALDAREL_TAPResistivo
{
    public partial class FormZALDAREL_TAPResistivo : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormZALDAREL_TAPResistivo));
            this.pnlSetupCurrent = new System.Windows.Forms.Panel();
            this.gpbTSA = new System.Windows.Forms.GroupBox();
            this.lblUnit_mA = new System.Windows.Forms.Label();
            this.nudDeviation = new System.Windows.Forms.NumericUpDown();
            this.lblTSA_Deviation = new System.Windows.Forms.Label();
            this.lblTSA_Type = new System.Windows.Forms.Label();
            this.pbxTSA = new System.Windows.Forms.PictureBox();
            this.cmbSaidaCorrente = new System.Windows.Forms.ComboBox();
            this.lblSetupCurrent = new System.Windows.Forms.Label();
            this.gpbLIN = new System.Windows.Forms.GroupBox();
            this.pbxPRIM = new System.Windows.Forms.PictureBox();
            this.rdbTipoLeituraPResistivo = new System.Windows.Forms.RadioButton();
            this.rdbTipoLeituraPInicial = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.gpbIAG = new System.Windows.Forms.GroupBox();
            this.pbxMODO = new System.Windows.Forms.PictureBox();
            this.cmbMODO = new System.Windows.Forms.ComboBox();
            this.gpbPRS = new System.Windows.Forms.GroupBox();
            this.lblUnit_Ohm02 = new System.Windows.Forms.Label();
            this.pbxCPAR = new System.Windows.Forms.PictureBox();
            this.lblUnit_Ohm01 = new System.Windows.Forms.Label();
            this.nudCPAR = new System.Windows.Forms.NumericUpDown();
            this.lblResistencia = new System.Windows.Forms.Label();
            this.lblCOT_CrowTotalResistance = new System.Windows.Forms.Label();
            this.nudCrowTotalResistance = new System.Windows.Forms.NumericUpDown();
            this.gpbRID = new System.Windows.Forms.GroupBox();
            this.pbxMCPO = new System.Windows.Forms.PictureBox();
            this.nudMCPOFinal = new System.Windows.Forms.NumericUpDown();
            this.lblRANGEInicial = new System.Windows.Forms.Label();
            this.lblRANGEFinal = new System.Windows.Forms.Label();
            this.nudMCPOInicial = new System.Windows.Forms.NumericUpDown();
            this.myMenuStripLite = new System.Windows.Forms.MenuStrip();
            this.miMTArquivos = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.miFilePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.miIdiomas = new System.Windows.Forms.ToolStripMenuItem();
            this.miPortugues = new System.Windows.Forms.ToolStripMenuItem();
            this.miEspanhol = new System.Windows.Forms.ToolStripMenuItem();
            this.miIngles = new System.Windows.Forms.ToolStripMenuItem();
            this.miPRFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.myToolStripLite = new System.Windows.Forms.ToolStrip();
            this.btnTX = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRX = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPassword = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.pnlSetupRS485 = new System.Windows.Forms.Panel();
            this.gpbPCP = new System.Windows.Forms.GroupBox();
            this.pbxPCP = new System.Windows.Forms.PictureBox();
            this.lblPCP = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbPCAPOff = new System.Windows.Forms.RadioButton();
            this.rdbPCAPOn = new System.Windows.Forms.RadioButton();
            this.gpbPTC = new System.Windows.Forms.GroupBox();
            this.pbxPTC = new System.Windows.Forms.PictureBox();
            this.rdbDNP = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.rdbMDB = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.gpbVCS = new System.Windows.Forms.GroupBox();
            this.pbxVCS = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbVCS = new System.Windows.Forms.ComboBox();
            this.gpbPDD = new System.Windows.Forms.GroupBox();
            this.pbxPDD = new System.Windows.Forms.PictureBox();
            this.lblPDD = new System.Windows.Forms.Label();
            this.cmbParidade = new System.Windows.Forms.ComboBox();
            this.gpbERS = new System.Windows.Forms.GroupBox();
            this.pbxERS = new System.Windows.Forms.PictureBox();
            this.lblERSOff = new System.Windows.Forms.Label();
            this.nudERS = new System.Windows.Forms.NumericUpDown();
            this.lblERS = new System.Windows.Forms.Label();
            this.gpbPSS = new System.Windows.Forms.GroupBox();
            this.pbxPSS = new System.Windows.Forms.PictureBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblSetupRS485 = new System.Windows.Forms.Label();
            this.pnlID = new System.Windows.Forms.Panel();
            this.lblCodigoProduto = new System.Windows.Forms.Label();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.lblVersaoHardware = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblNumeroSerie = new System.Windows.Forms.Label();
            this.lblHardwareVersion = new System.Windows.Forms.Label();
            this.lblVersaoFirmware = new System.Windows.Forms.Label();
            this.lblHardware = new System.Windows.Forms.Label();
            this.lblDataCalibragem = new System.Windows.Forms.Label();
            this.lblFirmwareVersion = new System.Windows.Forms.Label();
            this.lblCalibrationDate = new System.Windows.Forms.Label();
            this.lblHardwareName = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.pbxSTT = new System.Windows.Forms.PictureBox();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.tsStatus = new System.Windows.Forms.ToolStrip();
            this.tsbStatusRun = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusResetTemperature = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusResetAlarm1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusResetAlarm2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusResetFault = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusFileSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusSendEmail = new System.Windows.Forms.ToolStripButton();
            this.lblStatusAtual = new System.Windows.Forms.Label();
            this.mySerialPort = new System.IO.Ports.SerialPort(this.components);
            this.myStatusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblClock = new System.Windows.Forms.ToolStripStatusLabel();
            this.myTimer = new System.Windows.Forms.Timer(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.myToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlFlagUSA = new System.Windows.Forms.Panel();
            this.pnlFlagSpain = new System.Windows.Forms.Panel();
            this.pnlFlagBrazil = new System.Windows.Forms.Panel();
            this.pbxLAR = new System.Windows.Forms.PictureBox();
            this.pbxMIRR = new System.Windows.Forms.PictureBox();
            this.btnPage10 = new System.Windows.Forms.Button();
            this.btnPage12 = new System.Windows.Forms.Button();
            this.btnPage09 = new System.Windows.Forms.Button();
            this.btnPage08 = new System.Windows.Forms.Button();
            this.btnPage07 = new System.Windows.Forms.Button();
            this.btnPage06 = new System.Windows.Forms.Button();
            this.btnPage05 = new System.Windows.Forms.Button();
            this.btnPage03 = new System.Windows.Forms.Button();
            this.btnPage04 = new System.Windows.Forms.Button();
            this.btnPage02 = new System.Windows.Forms.Button();
            this.btnPage01 = new System.Windows.Forms.Button();
            this.pbxTotalScreenDVR = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideLeftFix = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideBottomFix = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideTopFix = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideLeft = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideBottom = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideTop = new System.Windows.Forms.PictureBox();
            this.lblResults = new System.Windows.Forms.Label();
            this.myListBox = new System.Windows.Forms.ListBox();
            this.pnlSetupActivation = new System.Windows.Forms.Panel();
            this.gpbLAR = new System.Windows.Forms.GroupBox();
            this.pnlLAR_Fault = new System.Windows.Forms.Panel();
            this.rdbLAR_N0Fault = new System.Windows.Forms.RadioButton();
            this.rdbLAR_I1Fault = new System.Windows.Forms.RadioButton();
            this.lblLAR_Fault = new System.Windows.Forms.Label();
            this.lblSettingActivation = new System.Windows.Forms.Label();
            this.pnlTest = new System.Windows.Forms.Panel();
            this.pnlSetupCrown = new System.Windows.Forms.Panel();
            this.gpbCOT = new System.Windows.Forms.GroupBox();
            this.rdbCOT_MirrorsEquivalentResistance = new System.Windows.Forms.RadioButton();
            this.lblCOT_MirrorsEquivalentResistance = new System.Windows.Forms.Label();
            this.rdbCOT_MirrorStartingEndingRange = new System.Windows.Forms.RadioButton();
            this.lblCOT_MirrorStartingEndingRange = new System.Windows.Forms.Label();
            this.lblSetupCrown = new System.Windows.Forms.Label();
            this.pnlSetupCurrent.SuspendLayout();
            this.gpbTSA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeviation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTSA)).BeginInit();
            this.gpbLIN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPRIM)).BeginInit();
            this.gpbIAG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMODO)).BeginInit();
            this.gpbPRS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCPAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCPAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCrowTotalResistance)).BeginInit();
            this.gpbRID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMCPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCPOFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCPOInicial)).BeginInit();
            this.myMenuStripLite.SuspendLayout();
            this.myToolStripLite.SuspendLayout();
            this.pnlSetupRS485.SuspendLayout();
            this.gpbPCP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPCP)).BeginInit();
            this.panel1.SuspendLayout();
            this.gpbPTC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPTC)).BeginInit();
            this.gpbVCS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxVCS)).BeginInit();
            this.gpbPDD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPDD)).BeginInit();
            this.gpbERS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxERS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudERS)).BeginInit();
            this.gpbPSS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPSS)).BeginInit();
            this.pnlID.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSTT)).BeginInit();
            this.tsStatus.SuspendLayout();
            this.myStatusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMIRR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTotalScreenDVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideLeftFix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideBottomFix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideTopFix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideTop)).BeginInit();
            this.pnlSetupActivation.SuspendLayout();
            this.gpbLAR.SuspendLayout();
            this.pnlLAR_Fault.SuspendLayout();
            this.pnlTest.SuspendLayout();
            this.pnlSetupCrown.SuspendLayout();
            this.gpbCOT.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSetupCurrent
            // 
            this.pnlSetupCurrent.AllowDrop = true;
            resources.ApplyResources(this.pnlSetupCurrent, "pnlSetupCurrent");
            this.pnlSetupCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlSetupCurrent.Controls.Add(this.gpbTSA);
            this.pnlSetupCurrent.Controls.Add(this.lblSetupCurrent);
            this.pnlSetupCurrent.Name = "pnlSetupCurrent";
            this.pnlSetupCurrent.TabStop = true;
            this.pnlSetupCurrent.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSetupCurrent_Paint);
            this.pnlSetupCurrent.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // gpbTSA
            // 
            this.gpbTSA.Controls.Add(this.lblUnit_mA);
            this.gpbTSA.Controls.Add(this.nudDeviation);
            this.gpbTSA.Controls.Add(this.lblTSA_Deviation);
            this.gpbTSA.Controls.Add(this.lblTSA_Type);
            this.gpbTSA.Controls.Add(this.pbxTSA);
            this.gpbTSA.Controls.Add(this.cmbSaidaCorrente);
            resources.ApplyResources(this.gpbTSA, "gpbTSA");
            this.gpbTSA.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbTSA.Name = "gpbTSA";
            this.gpbTSA.TabStop = false;
            this.gpbTSA.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // lblUnit_mA
            // 
            resources.ApplyResources(this.lblUnit_mA, "lblUnit_mA");
            this.lblUnit_mA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblUnit_mA.Name = "lblUnit_mA";
            // 
            // nudDeviation
            // 
            this.nudDeviation.BackColor = System.Drawing.Color.DarkRed;
            this.nudDeviation.DecimalPlaces = 3;
            resources.ApplyResources(this.nudDeviation, "nudDeviation");
            this.nudDeviation.ForeColor = System.Drawing.SystemColors.Window;
            this.nudDeviation.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudDeviation.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            196608});
            this.nudDeviation.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147287040});
            this.nudDeviation.Name = "nudDeviation";
            // 
            // lblTSA_Deviation
            // 
            this.lblTSA_Deviation.BackColor = System.Drawing.Color.White;
            this.lblTSA_Deviation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTSA_Deviation, "lblTSA_Deviation");
            this.lblTSA_Deviation.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTSA_Deviation.Name = "lblTSA_Deviation";
            // 
            // lblTSA_Type
            // 
            this.lblTSA_Type.BackColor = System.Drawing.Color.White;
            this.lblTSA_Type.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTSA_Type, "lblTSA_Type");
            this.lblTSA_Type.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTSA_Type.Name = "lblTSA_Type";
            // 
            // pbxTSA
            // 
            this.pbxTSA.BackColor = System.Drawing.Color.Transparent;
            this.pbxTSA.Image = global::appZALDAREL_TAPResistivo.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxTSA, "pbxTSA");
            this.pbxTSA.Name = "pbxTSA";
            this.pbxTSA.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxTSA, resources.GetString("pbxTSA.ToolTip"));
            // 
            // cmbSaidaCorrente
            // 
            this.cmbSaidaCorrente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSaidaCorrente.FormattingEnabled = true;
            this.cmbSaidaCorrente.Items.AddRange(new object[] {
            resources.GetString("cmbSaidaCorrente.Items"),
            resources.GetString("cmbSaidaCorrente.Items1"),
            resources.GetString("cmbSaidaCorrente.Items2"),
            resources.GetString("cmbSaidaCorrente.Items3"),
            resources.GetString("cmbSaidaCorrente.Items4")});
            resources.ApplyResources(this.cmbSaidaCorrente, "cmbSaidaCorrente");
            this.cmbSaidaCorrente.Name = "cmbSaidaCorrente";
            // 
            // lblSetupCurrent
            // 
            this.lblSetupCurrent.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblSetupCurrent, "lblSetupCurrent");
            this.lblSetupCurrent.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSetupCurrent.Name = "lblSetupCurrent";
            this.lblSetupCurrent.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // gpbLIN
            // 
            this.gpbLIN.Controls.Add(this.pbxPRIM);
            this.gpbLIN.Controls.Add(this.rdbTipoLeituraPResistivo);
            this.gpbLIN.Controls.Add(this.rdbTipoLeituraPInicial);
            this.gpbLIN.Controls.Add(this.label14);
            this.gpbLIN.Controls.Add(this.label15);
            resources.ApplyResources(this.gpbLIN, "gpbLIN");
            this.gpbLIN.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbLIN.Name = "gpbLIN";
            this.gpbLIN.TabStop = false;
            // 
            // pbxPRIM
            // 
            this.pbxPRIM.BackColor = System.Drawing.Color.Transparent;
            this.pbxPRIM.Image = global::appZALDAREL_TAPResistivo.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxPRIM, "pbxPRIM");
            this.pbxPRIM.Name = "pbxPRIM";
            this.pbxPRIM.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxPRIM, resources.GetString("pbxPRIM.ToolTip"));
            // 
            // rdbTipoLeituraPResistivo
            // 
            this.rdbTipoLeituraPResistivo.BackColor = System.Drawing.Color.White;
            this.rdbTipoLeituraPResistivo.Checked = true;
            resources.ApplyResources(this.rdbTipoLeituraPResistivo, "rdbTipoLeituraPResistivo");
            this.rdbTipoLeituraPResistivo.ForeColor = System.Drawing.Color.Black;
            this.rdbTipoLeituraPResistivo.Name = "rdbTipoLeituraPResistivo";
            this.rdbTipoLeituraPResistivo.TabStop = true;
            this.rdbTipoLeituraPResistivo.UseVisualStyleBackColor = false;
            // 
            // rdbTipoLeituraPInicial
            // 
            this.rdbTipoLeituraPInicial.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.rdbTipoLeituraPInicial, "rdbTipoLeituraPInicial");
            this.rdbTipoLeituraPInicial.ForeColor = System.Drawing.Color.Black;
            this.rdbTipoLeituraPInicial.Name = "rdbTipoLeituraPInicial";
            this.rdbTipoLeituraPInicial.UseVisualStyleBackColor = false;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.White;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.ForeColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.White;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.ForeColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // gpbIAG
            // 
            this.gpbIAG.Controls.Add(this.pbxMODO);
            this.gpbIAG.Controls.Add(this.cmbMODO);
            resources.ApplyResources(this.gpbIAG, "gpbIAG");
            this.gpbIAG.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbIAG.Name = "gpbIAG";
            this.gpbIAG.TabStop = false;
            // 
            // pbxMODO
            // 
            this.pbxMODO.BackColor = System.Drawing.Color.Transparent;
            this.pbxMODO.Image = global::appZALDAREL_TAPResistivo.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxMODO, "pbxMODO");
            this.pbxMODO.Name = "pbxMODO";
            this.pbxMODO.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxMODO, resources.GetString("pbxMODO.ToolTip"));
            // 
            // cmbMODO
            // 
            this.cmbMODO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMODO.FormattingEnabled = true;
            this.cmbMODO.Items.AddRange(new object[] {
            resources.GetString("cmbMODO.Items"),
            resources.GetString("cmbMODO.Items1")});
            resources.ApplyResources(this.cmbMODO, "cmbMODO");
            this.cmbMODO.Name = "cmbMODO";
            // 
            // gpbPRS
            // 
            this.gpbPRS.Controls.Add(this.lblUnit_Ohm02);
            this.gpbPRS.Controls.Add(this.pbxCPAR);
            this.gpbPRS.Controls.Add(this.lblUnit_Ohm01);
            this.gpbPRS.Controls.Add(this.nudCPAR);
            this.gpbPRS.Controls.Add(this.lblResistencia);
            this.gpbPRS.Controls.Add(this.lblCOT_CrowTotalResistance);
            this.gpbPRS.Controls.Add(this.nudCrowTotalResistance);
            resources.ApplyResources(this.gpbPRS, "gpbPRS");
            this.gpbPRS.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbPRS.Name = "gpbPRS";
            this.gpbPRS.TabStop = false;
            // 
            // lblUnit_Ohm02
            // 
            resources.ApplyResources(this.lblUnit_Ohm02, "lblUnit_Ohm02");
            this.lblUnit_Ohm02.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblUnit_Ohm02.Name = "lblUnit_Ohm02";
            // 
            // pbxCPAR
            // 
            this.pbxCPAR.BackColor = System.Drawing.Color.Transparent;
            this.pbxCPAR.Image = global::appZALDAREL_TAPResistivo.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxCPAR, "pbxCPAR");
            this.pbxCPAR.Name = "pbxCPAR";
            this.pbxCPAR.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxCPAR, resources.GetString("pbxCPAR.ToolTip"));
            // 
            // lblUnit_Ohm01
            // 
            resources.ApplyResources(this.lblUnit_Ohm01, "lblUnit_Ohm01");
            this.lblUnit_Ohm01.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblUnit_Ohm01.Name = "lblUnit_Ohm01";
            // 
            // nudCPAR
            // 
            this.nudCPAR.BackColor = System.Drawing.Color.DarkRed;
            this.nudCPAR.DecimalPlaces = 1;
            resources.ApplyResources(this.nudCPAR, "nudCPAR");
            this.nudCPAR.ForeColor = System.Drawing.SystemColors.Window;
            this.nudCPAR.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudCPAR.Minimum = new decimal(new int[] {
            47,
            0,
            0,
            65536});
            this.nudCPAR.Name = "nudCPAR";
            this.nudCPAR.Value = new decimal(new int[] {
            47,
            0,
            0,
            65536});
            // 
            // lblResistencia
            // 
            this.lblResistencia.BackColor = System.Drawing.Color.White;
            this.lblResistencia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblResistencia, "lblResistencia");
            this.lblResistencia.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblResistencia.Name = "lblResistencia";
            // 
            // lblCOT_CrowTotalResistance
            // 
            this.lblCOT_CrowTotalResistance.BackColor = System.Drawing.Color.White;
            this.lblCOT_CrowTotalResistance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblCOT_CrowTotalResistance, "lblCOT_CrowTotalResistance");
            this.lblCOT_CrowTotalResistance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblCOT_CrowTotalResistance.Name = "lblCOT_CrowTotalResistance";
            // 
            // nudCrowTotalResistance
            // 
            this.nudCrowTotalResistance.BackColor = System.Drawing.Color.DarkRed;
            this.nudCrowTotalResistance.DecimalPlaces = 1;
            resources.ApplyResources(this.nudCrowTotalResistance, "nudCrowTotalResistance");
            this.nudCrowTotalResistance.ForeColor = System.Drawing.SystemColors.Window;
            this.nudCrowTotalResistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudCrowTotalResistance.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nudCrowTotalResistance.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCrowTotalResistance.Name = "nudCrowTotalResistance";
            this.nudCrowTotalResistance.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // gpbRID
            // 
            this.gpbRID.Controls.Add(this.pbxMCPO);
            this.gpbRID.Controls.Add(this.nudMCPOFinal);
            this.gpbRID.Controls.Add(this.lblRANGEInicial);
            this.gpbRID.Controls.Add(this.lblRANGEFinal);
            this.gpbRID.Controls.Add(this.nudMCPOInicial);
            resources.ApplyResources(this.gpbRID, "gpbRID");
            this.gpbRID.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbRID.Name = "gpbRID";
            this.gpbRID.TabStop = false;
            // 
            // pbxMCPO
            // 
            this.pbxMCPO.BackColor = System.Drawing.Color.Transparent;
            this.pbxMCPO.Image = global::appZALDAREL_TAPResistivo.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxMCPO, "pbxMCPO");
            this.pbxMCPO.Name = "pbxMCPO";
            this.pbxMCPO.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxMCPO, resources.GetString("pbxMCPO.ToolTip"));
            // 
            // nudMCPOFinal
            // 
            this.nudMCPOFinal.BackColor = System.Drawing.Color.DarkRed;
            this.nudMCPOFinal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudMCPOFinal, "nudMCPOFinal");
            this.nudMCPOFinal.ForeColor = System.Drawing.SystemColors.Window;
            this.nudMCPOFinal.Maximum = new decimal(new int[] {
            51,
            0,
            0,
            0});
            this.nudMCPOFinal.Minimum = new decimal(new int[] {
            49,
            0,
            0,
            -2147483648});
            this.nudMCPOFinal.Name = "nudMCPOFinal";
            this.nudMCPOFinal.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudMCPOFinal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudMCPOFinal_MouseDown);
            // 
            // lblRANGEInicial
            // 
            this.lblRANGEInicial.BackColor = System.Drawing.Color.White;
            this.lblRANGEInicial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblRANGEInicial, "lblRANGEInicial");
            this.lblRANGEInicial.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblRANGEInicial.Name = "lblRANGEInicial";
            // 
            // lblRANGEFinal
            // 
            this.lblRANGEFinal.BackColor = System.Drawing.SystemColors.Window;
            this.lblRANGEFinal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblRANGEFinal, "lblRANGEFinal");
            this.lblRANGEFinal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblRANGEFinal.Name = "lblRANGEFinal";
            // 
            // nudMCPOInicial
            // 
            this.nudMCPOInicial.BackColor = System.Drawing.Color.DarkRed;
            this.nudMCPOInicial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudMCPOInicial, "nudMCPOInicial");
            this.nudMCPOInicial.ForeColor = System.Drawing.SystemColors.Window;
            this.nudMCPOInicial.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudMCPOInicial.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.nudMCPOInicial.Name = "nudMCPOInicial";
            this.nudMCPOInicial.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudMCPOInicial_MouseDown);
            // 
            // myMenuStripLite
            // 
            this.myMenuStripLite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miMTArquivos,
            this.miIdiomas,
            this.miPRFechar});
            resources.ApplyResources(this.myMenuStripLite, "myMenuStripLite");
            this.myMenuStripLite.Name = "myMenuStripLite";
            // 
            // miMTArquivos
            // 
            this.miMTArquivos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFileOpen,
            this.miFileSave,
            this.toolStripMenuItem1,
            this.miFilePrint});
            this.miMTArquivos.Name = "miMTArquivos";
            resources.ApplyResources(this.miMTArquivos, "miMTArquivos");
            this.miMTArquivos.Click += new System.EventHandler(this.miMTArquivos_Click);
            // 
            // miFileOpen
            // 
            this.miFileOpen.Name = "miFileOpen";
            resources.ApplyResources(this.miFileOpen, "miFileOpen");
            this.miFileOpen.Click += new System.EventHandler(this.miFileOpen_Click);
            // 
            // miFileSave
            // 
            this.miFileSave.Name = "miFileSave";
            resources.ApplyResources(this.miFileSave, "miFileSave");
            this.miFileSave.Click += new System.EventHandler(this.miFileSave_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // miFilePrint
            // 
            this.miFilePrint.Name = "miFilePrint";
            resources.ApplyResources(this.miFilePrint, "miFilePrint");
            this.miFilePrint.Click += new System.EventHandler(this.miFilePrint_Click);
            // 
            // miIdiomas
            // 
            this.miIdiomas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miPortugues,
            this.miEspanhol,
            this.miIngles});
            this.miIdiomas.Name = "miIdiomas";
            resources.ApplyResources(this.miIdiomas, "miIdiomas");
            // 
            // miPortugues
            // 
            this.miPortugues.Name = "miPortugues";
            resources.ApplyResources(this.miPortugues, "miPortugues");
            this.miPortugues.Click += new System.EventHandler(this.miPortugues_Click);
            // 
            // miEspanhol
            // 
            this.miEspanhol.Name = "miEspanhol";
            resources.ApplyResources(this.miEspanhol, "miEspanhol");
            this.miEspanhol.Click += new System.EventHandler(this.miEspanhol_Click);
            // 
            // miIngles
            // 
            this.miIngles.Name = "miIngles";
            resources.ApplyResources(this.miIngles, "miIngles");
            this.miIngles.Click += new System.EventHandler(this.miIngles_Click);
            // 
            // miPRFechar
            // 
            this.miPRFechar.Name = "miPRFechar";
            resources.ApplyResources(this.miPRFechar, "miPRFechar");
            this.miPRFechar.Click += new System.EventHandler(this.miPRFechar_Click);
            // 
            // myToolStripLite
            // 
            resources.ApplyResources(this.myToolStripLite, "myToolStripLite");
            this.myToolStripLite.BackColor = System.Drawing.Color.White;
            this.myToolStripLite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTX,
            this.toolStripSeparator1,
            this.btnRX,
            this.toolStripSeparator2,
            this.btnPassword,
            this.toolStripSeparator3});
            this.myToolStripLite.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.myToolStripLite.Name = "myToolStripLite";
            // 
            // btnTX
            // 
            resources.ApplyResources(this.btnTX, "btnTX");
            this.btnTX.BackColor = System.Drawing.Color.White;
            this.btnTX.ForeColor = System.Drawing.Color.DarkRed;
            this.btnTX.Image = global::appZALDAREL_TAPResistivo.Properties.Resources.ZALDAREL_TX;
            this.btnTX.Name = "btnTX";
            this.btnTX.Click += new System.EventHandler(this.btnTX_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnRX
            // 
            resources.ApplyResources(this.btnRX, "btnRX");
            this.btnRX.BackColor = System.Drawing.Color.White;
            this.btnRX.ForeColor = System.Drawing.Color.DarkRed;
            this.btnRX.Image = global::appZALDAREL_TAPResistivo.Properties.Resources.ZALDAREL_RX;
            this.btnRX.Name = "btnRX";
            this.btnRX.Click += new System.EventHandler(this.btnRX_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // btnPassword
            // 
            this.btnPassword.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPassword.Image = global::appZALDAREL_TAPResistivo.Properties.Resources.icPassword2;
            resources.ApplyResources(this.btnPassword, "btnPassword");
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.Click += new System.EventHandler(this.btnPassword_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // pnlSetupRS485
            // 
            this.pnlSetupRS485.AllowDrop = true;
            resources.ApplyResources(this.pnlSetupRS485, "pnlSetupRS485");
            this.pnlSetupRS485.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlSetupRS485.Controls.Add(this.gpbPCP);
            this.pnlSetupRS485.Controls.Add(this.gpbPTC);
            this.pnlSetupRS485.Controls.Add(this.gpbVCS);
            this.pnlSetupRS485.Controls.Add(this.gpbPDD);
            this.pnlSetupRS485.Controls.Add(this.gpbERS);
            this.pnlSetupRS485.Controls.Add(this.gpbPSS);
            this.pnlSetupRS485.Controls.Add(this.lblSetupRS485);
            this.pnlSetupRS485.Name = "pnlSetupRS485";
            this.pnlSetupRS485.TabStop = true;
            this.pnlSetupRS485.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // gpbPCP
            // 
            this.gpbPCP.Controls.Add(this.pbxPCP);
            this.gpbPCP.Controls.Add(this.lblPCP);
            this.gpbPCP.Controls.Add(this.panel1);
            resources.ApplyResources(this.gpbPCP, "gpbPCP");
            this.gpbPCP.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbPCP.Name = "gpbPCP";
            this.gpbPCP.TabStop = false;
            this.gpbPCP.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxPCP
            // 
            this.pbxPCP.BackColor = System.Drawing.Color.Transparent;
            this.pbxPCP.Image = global::appZALDAREL_TAPResistivo.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxPCP, "pbxPCP");
            this.pbxPCP.Name = "pbxPCP";
            this.pbxPCP.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxPCP, resources.GetString("pbxPCP.ToolTip"));
            // 
            // lblPCP
            // 
            this.lblPCP.BackColor = System.Drawing.Color.White;
            this.lblPCP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPCP, "lblPCP");
            this.lblPCP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblPCP.Name = "lblPCP";
            this.lblPCP.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkRed;
            this.panel1.Controls.Add(this.rdbPCAPOff);
            this.panel1.Controls.Add(this.rdbPCAPOn);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.ForeColor = System.Drawing.SystemColors.Window;
            this.panel1.Name = "panel1";
            // 
            // rdbPCAPOff
            // 
            resources.ApplyResources(this.rdbPCAPOff, "rdbPCAPOff");
            this.rdbPCAPOff.Checked = true;
            this.rdbPCAPOff.Name = "rdbPCAPOff";
            this.rdbPCAPOff.TabStop = true;
            this.rdbPCAPOff.UseVisualStyleBackColor = true;
            // 
            // rdbPCAPOn
            // 
            resources.ApplyResources(this.rdbPCAPOn, "rdbPCAPOn");
            this.rdbPCAPOn.Name = "rdbPCAPOn";
            this.rdbPCAPOn.UseVisualStyleBackColor = true;
            // 
            // gpbPTC
            // 
            this.gpbPTC.Controls.Add(this.pbxPTC);
            this.gpbPTC.Controls.Add(this.rdbDNP);
            this.gpbPTC.Controls.Add(this.label8);
            this.gpbPTC.Controls.Add(this.rdbMDB);
            this.gpbPTC.Controls.Add(this.label9);
            resources.ApplyResources(this.gpbPTC, "gpbPTC");
            this.gpbPTC.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbPTC.Name = "gpbPTC";
            this.gpbPTC.TabStop = false;
            this.gpbPTC.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxPTC
            // 
            this.pbxPTC.BackColor = System.Drawing.Color.Transparent;
            this.pbxPTC.Image = global::appZALDAREL_TAPResistivo.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxPTC, "pbxPTC");
            this.pbxPTC.Name = "pbxPTC";
            this.pbxPTC.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxPTC, resources.GetString("pbxPTC.ToolTip"));
            // 
            // rdbDNP
            // 
            this.rdbDNP.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.rdbDNP, "rdbDNP");
            this.rdbDNP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rdbDNP.Name = "rdbDNP";
            this.rdbDNP.UseVisualStyleBackColor = false;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.ForeColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.label8.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // rdbMDB
            // 
            this.rdbMDB.BackColor = System.Drawing.Color.White;
            this.rdbMDB.Checked = true;
            resources.ApplyResources(this.rdbMDB, "rdbMDB");
            this.rdbMDB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rdbMDB.Name = "rdbMDB";
            this.rdbMDB.TabStop = true;
            this.rdbMDB.UseVisualStyleBackColor = false;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.ForeColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.label9.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // gpbVCS
            // 
            this.gpbVCS.Controls.Add(this.pbxVCS);
            this.gpbVCS.Controls.Add(this.label16);
            this.gpbVCS.Controls.Add(this.label18);
            this.gpbVCS.Controls.Add(this.cmbVCS);
            resources.ApplyResources(this.gpbVCS, "gpbVCS");
            this.gpbVCS.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbVCS.Name = "gpbVCS";
            this.gpbVCS.TabStop = false;
            this.gpbVCS.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxVCS
            // 
            this.pbxVCS.BackColor = System.Drawing.Color.Transparent;
            this.pbxVCS.Image = global::appZALDAREL_TAPResistivo.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxVCS, "pbxVCS");
            this.pbxVCS.Name = "pbxVCS";
            this.pbxVCS.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxVCS, resources.GetString("pbxVCS.ToolTip"));
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label16.Name = "label16";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label18.Name = "label18";
            // 
            // cmbVCS
            // 
            this.cmbVCS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVCS.FormattingEnabled = true;
            this.cmbVCS.Items.AddRange(new object[] {
            resources.GetString("cmbVCS.Items"),
            resources.GetString("cmbVCS.Items1"),
            resources.GetString("cmbVCS.Items2"),
            resources.GetString("cmbVCS.Items3"),
            resources.GetString("cmbVCS.Items4"),
            resources.GetString("cmbVCS.Items5"),
            resources.GetString("cmbVCS.Items6")});
            resources.ApplyResources(this.cmbVCS, "cmbVCS");
            this.cmbVCS.Name = "cmbVCS";
            // 
            // gpbPDD
            // 
            this.gpbPDD.Controls.Add(this.pbxPDD);
            this.gpbPDD.Controls.Add(this.lblPDD);
            this.gpbPDD.Controls.Add(this.cmbParidade);
            resources.ApplyResources(this.gpbPDD, "gpbPDD");
            this.gpbPDD.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbPDD.Name = "gpbPDD";
            this.gpbPDD.TabStop = false;
            this.gpbPDD.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxPDD
            // 
            this.pbxPDD.BackColor = System.Drawing.Color.Transparent;
            this.pbxPDD.Image = global::appZALDAREL_TAPResistivo.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxPDD, "pbxPDD");
            this.pbxPDD.Name = "pbxPDD";
            this.pbxPDD.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxPDD, resources.GetString("pbxPDD.ToolTip"));
            // 
            // lblPDD
            // 
            this.lblPDD.BackColor = System.Drawing.Color.White;
            this.lblPDD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPDD, "lblPDD");
            this.lblPDD.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblPDD.Name = "lblPDD";
            this.lblPDD.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // cmbParidade
            // 
            this.cmbParidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbParidade, "cmbParidade");
            this.cmbParidade.FormattingEnabled = true;
            this.cmbParidade.Items.AddRange(new object[] {
            resources.GetString("cmbParidade.Items"),
            resources.GetString("cmbParidade.Items1"),
            resources.GetString("cmbParidade.Items2")});
            this.cmbParidade.Name = "cmbParidade";
            // 
            // gpbERS
            // 
            this.gpbERS.Controls.Add(this.pbxERS);
            this.gpbERS.Controls.Add(this.lblERSOff);
            this.gpbERS.Controls.Add(this.nudERS);
            this.gpbERS.Controls.Add(this.lblERS);
            resources.ApplyResources(this.gpbERS, "gpbERS");
            this.gpbERS.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbERS.Name = "gpbERS";
            this.gpbERS.TabStop = false;
            this.gpbERS.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxERS
            // 
            this.pbxERS.BackColor = System.Drawing.Color.Transparent;
            this.pbxERS.Image = global::appZALDAREL_TAPResistivo.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxERS, "pbxERS");
            this.pbxERS.Name = "pbxERS";
            this.pbxERS.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxERS, resources.GetString("pbxERS.ToolTip"));
            // 
            // lblERSOff
            // 
            this.lblERSOff.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblERSOff, "lblERSOff");
            this.lblERSOff.ForeColor = System.Drawing.Color.White;
            this.lblERSOff.Name = "lblERSOff";
            // 
            // nudERS
            // 
            this.nudERS.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudERS, "nudERS");
            this.nudERS.ForeColor = System.Drawing.SystemColors.Window;
            this.nudERS.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.nudERS.Name = "nudERS";
            this.nudERS.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudERS.ValueChanged += new System.EventHandler(this.nudERS_ValueChanged);
            this.nudERS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudERS_MouseClick);
            // 
            // lblERS
            // 
            this.lblERS.BackColor = System.Drawing.Color.White;
            this.lblERS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblERS, "lblERS");
            this.lblERS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblERS.Name = "lblERS";
            this.lblERS.Click += new System.EventHandler(this.lblERS_Click);
            this.lblERS.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // gpbPSS
            // 
            this.gpbPSS.Controls.Add(this.pbxPSS);
            this.gpbPSS.Controls.Add(this.txtPassword);
            resources.ApplyResources(this.gpbPSS, "gpbPSS");
            this.gpbPSS.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbPSS.Name = "gpbPSS";
            this.gpbPSS.TabStop = false;
            this.gpbPSS.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxPSS
            // 
            this.pbxPSS.BackColor = System.Drawing.Color.Transparent;
            this.pbxPSS.Image = global::appZALDAREL_TAPResistivo.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxPSS, "pbxPSS");
            this.pbxPSS.Name = "pbxPSS";
            this.pbxPSS.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxPSS, resources.GetString("pbxPSS.ToolTip"));
            // 
            // txtPassword
            // 
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // lblSetupRS485
            // 
            this.lblSetupRS485.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblSetupRS485, "lblSetupRS485");
            this.lblSetupRS485.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSetupRS485.Name = "lblSetupRS485";
            this.lblSetupRS485.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pnlID
            // 
            this.pnlID.BackColor = System.Drawing.Color.Gold;
            this.pnlID.Controls.Add(this.lblCodigoProduto);
            this.pnlID.Controls.Add(this.lblProductCode);
            this.pnlID.Controls.Add(this.lblVersaoHardware);
            this.pnlID.Controls.Add(this.lblSerialNumber);
            this.pnlID.Controls.Add(this.lblNumeroSerie);
            this.pnlID.Controls.Add(this.lblHardwareVersion);
            this.pnlID.Controls.Add(this.lblVersaoFirmware);
            this.pnlID.Controls.Add(this.lblHardware);
            this.pnlID.Controls.Add(this.lblDataCalibragem);
            this.pnlID.Controls.Add(this.lblFirmwareVersion);
            this.pnlID.Controls.Add(this.lblCalibrationDate);
            this.pnlID.Controls.Add(this.lblHardwareName);
            this.pnlID.Controls.Add(this.lblID);
            resources.ApplyResources(this.pnlID, "pnlID");
            this.pnlID.Name = "pnlID";
            // 
            // lblCodigoProduto
            // 
            this.lblCodigoProduto.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblCodigoProduto, "lblCodigoProduto");
            this.lblCodigoProduto.ForeColor = System.Drawing.Color.DarkRed;
            this.lblCodigoProduto.Name = "lblCodigoProduto";
            // 
            // lblProductCode
            // 
            this.lblProductCode.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblProductCode, "lblProductCode");
            this.lblProductCode.Name = "lblProductCode";
            // 
            // lblVersaoHardware
            // 
            this.lblVersaoHardware.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblVersaoHardware, "lblVersaoHardware");
            this.lblVersaoHardware.ForeColor = System.Drawing.Color.DarkRed;
            this.lblVersaoHardware.Name = "lblVersaoHardware";
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblSerialNumber, "lblSerialNumber");
            this.lblSerialNumber.Name = "lblSerialNumber";
            // 
            // lblNumeroSerie
            // 
            this.lblNumeroSerie.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblNumeroSerie, "lblNumeroSerie");
            this.lblNumeroSerie.ForeColor = System.Drawing.Color.DarkRed;
            this.lblNumeroSerie.Name = "lblNumeroSerie";
            // 
            // lblHardwareVersion
            // 
            this.lblHardwareVersion.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblHardwareVersion, "lblHardwareVersion");
            this.lblHardwareVersion.Name = "lblHardwareVersion";
            // 
            // lblVersaoFirmware
            // 
            this.lblVersaoFirmware.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblVersaoFirmware, "lblVersaoFirmware");
            this.lblVersaoFirmware.ForeColor = System.Drawing.Color.DarkRed;
            this.lblVersaoFirmware.Name = "lblVersaoFirmware";
            // 
            // lblHardware
            // 
            this.lblHardware.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblHardware, "lblHardware");
            this.lblHardware.ForeColor = System.Drawing.Color.DarkRed;
            this.lblHardware.Name = "lblHardware";
            // 
            // lblDataCalibragem
            // 
            this.lblDataCalibragem.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblDataCalibragem, "lblDataCalibragem");
            this.lblDataCalibragem.ForeColor = System.Drawing.Color.DarkRed;
            this.lblDataCalibragem.Name = "lblDataCalibragem";
            // 
            // lblFirmwareVersion
            // 
            this.lblFirmwareVersion.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblFirmwareVersion, "lblFirmwareVersion");
            this.lblFirmwareVersion.Name = "lblFirmwareVersion";
            // 
            // lblCalibrationDate
            // 
            this.lblCalibrationDate.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblCalibrationDate, "lblCalibrationDate");
            this.lblCalibrationDate.Name = "lblCalibrationDate";
            // 
            // lblHardwareName
            // 
            this.lblHardwareName.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblHardwareName, "lblHardwareName");
            this.lblHardwareName.Name = "lblHardwareName";
            // 
            // lblID
            // 
            this.lblID.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblID, "lblID");
            this.lblID.Name = "lblID";
            // 
            // pnlStatus
            // 
            resources.ApplyResources(this.pnlStatus, "pnlStatus");
            this.pnlStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlStatus.Controls.Add(this.pbxSTT);
            this.pnlStatus.Controls.Add(this.txtResult);
            this.pnlStatus.Controls.Add(this.tsStatus);
            this.pnlStatus.Controls.Add(this.lblStatusAtual);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlStatus_Paint);
            // 
            // pbxSTT
            // 
            this.pbxSTT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pbxSTT.Image = global::appZALDAREL_TAPResistivo.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxSTT, "pbxSTT");
            this.pbxSTT.Name = "pbxSTT";
            this.pbxSTT.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxSTT, resources.GetString("pbxSTT.ToolTip"));
            // 
            // txtResult
            // 
            this.txtResult.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtResult, "txtResult");
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            // 
            // tsStatus
            // 
            this.tsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbStatusRun,
            this.toolStripSeparator4,
            this.tsbStatusResetTemperature,
            this.toolStripSeparator5,
            this.tsbStatusResetAlarm1,
            this.toolStripSeparator6,
            this.tsbStatusResetAlarm2,
            this.toolStripSeparator7,
            this.tsbStatusResetFault,
            this.toolStripSeparator8,
            this.tsbStatusFileSave,
            this.toolStripSeparator9,
            this.tsbStatusPrint,
            this.toolStripSeparator10,
            this.tsbStatusSendEmail});
            resources.ApplyResources(this.tsStatus, "tsStatus");
            this.tsStatus.Name = "tsStatus";
            // 
            // tsbStatusRun
            // 
            this.tsbStatusRun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusRun, "tsbStatusRun");
            this.tsbStatusRun.Name = "tsbStatusRun";
            this.tsbStatusRun.Click += new System.EventHandler(this.tsbStatusRun_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // tsbStatusResetTemperature
            // 
            this.tsbStatusResetTemperature.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusResetTemperature, "tsbStatusResetTemperature");
            this.tsbStatusResetTemperature.Name = "tsbStatusResetTemperature";
            this.tsbStatusResetTemperature.Click += new System.EventHandler(this.tsbStatusResetTemperature_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // tsbStatusResetAlarm1
            // 
            this.tsbStatusResetAlarm1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusResetAlarm1, "tsbStatusResetAlarm1");
            this.tsbStatusResetAlarm1.Name = "tsbStatusResetAlarm1";
            this.tsbStatusResetAlarm1.Click += new System.EventHandler(this.tsbStatusResetAlarm1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // tsbStatusResetAlarm2
            // 
            this.tsbStatusResetAlarm2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusResetAlarm2, "tsbStatusResetAlarm2");
            this.tsbStatusResetAlarm2.Name = "tsbStatusResetAlarm2";
            this.tsbStatusResetAlarm2.Click += new System.EventHandler(this.tsbStatusResetAlarm2_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // tsbStatusResetFault
            // 
            this.tsbStatusResetFault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusResetFault, "tsbStatusResetFault");
            this.tsbStatusResetFault.Name = "tsbStatusResetFault";
            this.tsbStatusResetFault.Click += new System.EventHandler(this.tsbStatusResetFault_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // tsbStatusFileSave
            // 
            this.tsbStatusFileSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusFileSave, "tsbStatusFileSave");
            this.tsbStatusFileSave.Name = "tsbStatusFileSave";
            this.tsbStatusFileSave.Click += new System.EventHandler(this.tsbStatusFileSave_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // tsbStatusPrint
            // 
            this.tsbStatusPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusPrint, "tsbStatusPrint");
            this.tsbStatusPrint.Name = "tsbStatusPrint";
            this.tsbStatusPrint.Click += new System.EventHandler(this.tsbStatusPrint_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // tsbStatusSendEmail
            // 
            this.tsbStatusSendEmail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusSendEmail, "tsbStatusSendEmail");
            this.tsbStatusSendEmail.Name = "tsbStatusSendEmail";
            this.tsbStatusSendEmail.Click += new System.EventHandler(this.tsbStatusSendEmail_Click);
            // 
            // lblStatusAtual
            // 
            this.lblStatusAtual.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblStatusAtual, "lblStatusAtual");
            this.lblStatusAtual.ForeColor = System.Drawing.SystemColors.Window;
            this.lblStatusAtual.Name = "lblStatusAtual";
            // 
            // myStatusStrip
            // 
            this.myStatusStrip.BackColor = System.Drawing.Color.Transparent;
            this.myStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblVersion,
            this.toolStripStatusLabel2,
            this.tsslblClock});
            resources.ApplyResources(this.myStatusStrip, "myStatusStrip");
            this.myStatusStrip.Name = "myStatusStrip";
            this.myStatusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // tsslblVersion
            // 
            this.tsslblVersion.Name = "tsslblVersion";
            resources.ApplyResources(this.tsslblVersion, "tsslblVersion");
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            this.toolStripStatusLabel2.Spring = true;
            // 
            // tsslblClock
            // 
            this.tsslblClock.Name = "tsslblClock";
            resources.ApplyResources(this.tsslblClock, "tsslblClock");
            // 
            // myTimer
            // 
            this.myTimer.Tick += new System.EventHandler(this.myTimer_Tick);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // myToolTip
            // 
            this.myToolTip.AutoPopDelay = 5000;
            this.myToolTip.InitialDelay = 500;
            this.myToolTip.IsBalloon = true;
            this.myToolTip.OwnerDraw = true;
            this.myToolTip.ReshowDelay = 10;
            this.myToolTip.ShowAlways = true;
            // 
            // pnlFlagUSA
            // 
            this.pnlFlagUSA.BackColor = System.Drawing.Color.White;
            this.pnlFlagUSA.BackgroundImage = global::appZALDAREL_TAPResistivo.Properties.Resources.Flag_USA_30x30px;
            resources.ApplyResources(this.pnlFlagUSA, "pnlFlagUSA");
            this.pnlFlagUSA.Name = "pnlFlagUSA";
            this.myToolTip.SetToolTip(this.pnlFlagUSA, resources.GetString("pnlFlagUSA.ToolTip"));
            this.pnlFlagUSA.Click += new System.EventHandler(this.pnlFlagUSA_Click);
            // 
            // pnlFlagSpain
            // 
            this.pnlFlagSpain.BackColor = System.Drawing.Color.White;
            this.pnlFlagSpain.BackgroundImage = global::appZALDAREL_TAPResistivo.Properties.Resources.Flag_Spain_30x30px;
            resources.ApplyResources(this.pnlFlagSpain, "pnlFlagSpain");
            this.pnlFlagSpain.Name = "pnlFlagSpain";
            this.myToolTip.SetToolTip(this.pnlFlagSpain, resources.GetString("pnlFlagSpain.ToolTip"));
            this.pnlFlagSpain.Click += new System.EventHandler(this.pnlFlagSpain_Click);
            // 
            // pnlFlagBrazil
            // 
            this.pnlFlagBrazil.BackColor = System.Drawing.Color.White;
            this.pnlFlagBrazil.BackgroundImage = global::appZALDAREL_TAPResistivo.Properties.Resources.Flag_Brazil_30x30px;
            resources.ApplyResources(this.pnlFlagBrazil, "pnlFlagBrazil");
            this.pnlFlagBrazil.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFlagBrazil.Name = "pnlFlagBrazil";
            this.myToolTip.SetToolTip(this.pnlFlagBrazil, resources.GetString("pnlFlagBrazil.ToolTip"));
            this.pnlFlagBrazil.Click += new System.EventHandler(this.pnlFlagBrazil_Click);
            this.pnlFlagBrazil.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlFlagBrazil_Paint);
            // 
            // pbxLAR
            // 
            this.pbxLAR.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxLAR, "pbxLAR");
            this.pbxLAR.Name = "pbxLAR";
            this.pbxLAR.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxLAR, resources.GetString("pbxLAR.ToolTip"));
            // 
            // pbxMIRR
            // 
            this.pbxMIRR.BackColor = System.Drawing.Color.Transparent;
            this.pbxMIRR.Image = global::appZALDAREL_TAPResistivo.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxMIRR, "pbxMIRR");
            this.pbxMIRR.Name = "pbxMIRR";
            this.pbxMIRR.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxMIRR, resources.GetString("pbxMIRR.ToolTip"));
            // 
            // btnPage10
            // 
            this.btnPage10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage10.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage10.FlatAppearance.BorderSize = 0;
            this.btnPage10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage10, "btnPage10");
            this.btnPage10.Image = global::appZALDAREL_TAPResistivo.Properties.Resources.ButtonBackground;
            this.btnPage10.Name = "btnPage10";
            this.btnPage10.UseVisualStyleBackColor = false;
            // 
            // btnPage12
            // 
            this.btnPage12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage12.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage12.FlatAppearance.BorderSize = 0;
            this.btnPage12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage12, "btnPage12");
            this.btnPage12.Name = "btnPage12";
            this.btnPage12.UseVisualStyleBackColor = false;
            // 
            // btnPage09
            // 
            this.btnPage09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage09.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage09.FlatAppearance.BorderSize = 0;
            this.btnPage09.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage09.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage09, "btnPage09");
            this.btnPage09.Name = "btnPage09";
            this.btnPage09.UseVisualStyleBackColor = false;
            // 
            // btnPage08
            // 
            this.btnPage08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage08.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage08.FlatAppearance.BorderSize = 0;
            this.btnPage08.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage08, "btnPage08");
            this.btnPage08.Name = "btnPage08";
            this.btnPage08.UseVisualStyleBackColor = false;
            // 
            // btnPage07
            // 
            this.btnPage07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage07.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage07.FlatAppearance.BorderSize = 0;
            this.btnPage07.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage07, "btnPage07");
            this.btnPage07.Name = "btnPage07";
            this.btnPage07.UseVisualStyleBackColor = false;
            // 
            // btnPage06
            // 
            this.btnPage06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage06.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage06.FlatAppearance.BorderSize = 0;
            this.btnPage06.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage06, "btnPage06");
            this.btnPage06.Name = "btnPage06";
            this.btnPage06.UseVisualStyleBackColor = false;
            // 
            // btnPage05
            // 
            this.btnPage05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage05.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage05.FlatAppearance.BorderSize = 0;
            this.btnPage05.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage05, "btnPage05");
            this.btnPage05.Name = "btnPage05";
            this.btnPage05.UseVisualStyleBackColor = false;
            this.btnPage05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage05_MouseDown);
            this.btnPage05.MouseEnter += new System.EventHandler(this.btnPage05_MouseEnter);
            this.btnPage05.MouseLeave += new System.EventHandler(this.btnPage05_MouseLeave);
            // 
            // btnPage03
            // 
            this.btnPage03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage03.FlatAppearance.BorderSize = 0;
            this.btnPage03.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage03, "btnPage03");
            this.btnPage03.Name = "btnPage03";
            this.btnPage03.UseVisualStyleBackColor = false;
            this.btnPage03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage03_MouseDown);
            this.btnPage03.MouseEnter += new System.EventHandler(this.btnPage03_MouseEnter);
            this.btnPage03.MouseLeave += new System.EventHandler(this.btnPage03_MouseLeave);
            // 
            // btnPage04
            // 
            this.btnPage04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage04.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage04.FlatAppearance.BorderSize = 0;
            this.btnPage04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage04, "btnPage04");
            this.btnPage04.Name = "btnPage04";
            this.btnPage04.UseVisualStyleBackColor = false;
            this.btnPage04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage04_MouseDown);
            this.btnPage04.MouseEnter += new System.EventHandler(this.btnPage04_MouseEnter);
            this.btnPage04.MouseLeave += new System.EventHandler(this.btnPage04_MouseLeave);
            // 
            // btnPage02
            // 
            this.btnPage02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage02.FlatAppearance.BorderSize = 0;
            this.btnPage02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage02, "btnPage02");
            this.btnPage02.Name = "btnPage02";
            this.btnPage02.UseVisualStyleBackColor = false;
            this.btnPage02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage02_MouseDown);
            this.btnPage02.MouseEnter += new System.EventHandler(this.btnPage02_MouseEnter);
            this.btnPage02.MouseLeave += new System.EventHandler(this.btnPage02_MouseLeave);
            // 
            // btnPage01
            // 
            this.btnPage01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage01.FlatAppearance.BorderSize = 0;
            this.btnPage01.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage01, "btnPage01");
            this.btnPage01.Name = "btnPage01";
            this.btnPage01.UseVisualStyleBackColor = false;
            this.btnPage01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage01_MouseDown);
            this.btnPage01.MouseEnter += new System.EventHandler(this.btnPage01_MouseEnter);
            this.btnPage01.MouseLeave += new System.EventHandler(this.btnPage01_MouseLeave);
            // 
            // pbxTotalScreenDVR
            // 
            this.pbxTotalScreenDVR.Image = global::appZALDAREL_TAPResistivo.Properties.Resources.TotalScreenDVR;
            resources.ApplyResources(this.pbxTotalScreenDVR, "pbxTotalScreenDVR");
            this.pbxTotalScreenDVR.Name = "pbxTotalScreenDVR";
            this.pbxTotalScreenDVR.TabStop = false;
            // 
            // pbxButtonSideLeftFix
            // 
            this.pbxButtonSideLeftFix.Image = global::appZALDAREL_TAPResistivo.Properties.Resources.BoxSideLeft_03x40;
            resources.ApplyResources(this.pbxButtonSideLeftFix, "pbxButtonSideLeftFix");
            this.pbxButtonSideLeftFix.Name = "pbxButtonSideLeftFix";
            this.pbxButtonSideLeftFix.TabStop = false;
            // 
            // pbxButtonSideBottomFix
            // 
            this.pbxButtonSideBottomFix.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(179)))), ((int)(((byte)(194)))));
            resources.ApplyResources(this.pbxButtonSideBottomFix, "pbxButtonSideBottomFix");
            this.pbxButtonSideBottomFix.Name = "pbxButtonSideBottomFix";
            this.pbxButtonSideBottomFix.TabStop = false;
            // 
            // pbxButtonSideTopFix
            // 
            this.pbxButtonSideTopFix.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(179)))), ((int)(((byte)(194)))));
            resources.ApplyResources(this.pbxButtonSideTopFix, "pbxButtonSideTopFix");
            this.pbxButtonSideTopFix.Name = "pbxButtonSideTopFix";
            this.pbxButtonSideTopFix.TabStop = false;
            // 
            // pbxButtonSideLeft
            // 
            this.pbxButtonSideLeft.Image = global::appZALDAREL_TAPResistivo.Properties.Resources.BoxSideLeft_03x40;
            resources.ApplyResources(this.pbxButtonSideLeft, "pbxButtonSideLeft");
            this.pbxButtonSideLeft.Name = "pbxButtonSideLeft";
            this.pbxButtonSideLeft.TabStop = false;
            // 
            // pbxButtonSideBottom
            // 
            this.pbxButtonSideBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(179)))), ((int)(((byte)(194)))));
            resources.ApplyResources(this.pbxButtonSideBottom, "pbxButtonSideBottom");
            this.pbxButtonSideBottom.Name = "pbxButtonSideBottom";
            this.pbxButtonSideBottom.TabStop = false;
            // 
            // pbxButtonSideTop
            // 
            this.pbxButtonSideTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(179)))), ((int)(((byte)(194)))));
            resources.ApplyResources(this.pbxButtonSideTop, "pbxButtonSideTop");
            this.pbxButtonSideTop.Name = "pbxButtonSideTop";
            this.pbxButtonSideTop.TabStop = false;
            // 
            // lblResults
            // 
            this.lblResults.BackColor = System.Drawing.Color.White;
            this.lblResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblResults, "lblResults");
            this.lblResults.Name = "lblResults";
            // 
            // myListBox
            // 
            this.myListBox.FormattingEnabled = true;
            resources.ApplyResources(this.myListBox, "myListBox");
            this.myListBox.Name = "myListBox";
            // 
            // pnlSetupActivation
            // 
            this.pnlSetupActivation.AllowDrop = true;
            resources.ApplyResources(this.pnlSetupActivation, "pnlSetupActivation");
            this.pnlSetupActivation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlSetupActivation.Controls.Add(this.gpbLAR);
            this.pnlSetupActivation.Controls.Add(this.lblSettingActivation);
            this.pnlSetupActivation.Name = "pnlSetupActivation";
            this.pnlSetupActivation.TabStop = true;
            this.pnlSetupActivation.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSetupActivation_Paint);
            this.pnlSetupActivation.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // gpbLAR
            // 
            this.gpbLAR.Controls.Add(this.pbxLAR);
            this.gpbLAR.Controls.Add(this.pnlLAR_Fault);
            this.gpbLAR.Controls.Add(this.lblLAR_Fault);
            resources.ApplyResources(this.gpbLAR, "gpbLAR");
            this.gpbLAR.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbLAR.Name = "gpbLAR";
            this.gpbLAR.TabStop = false;
            this.gpbLAR.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // pnlLAR_Fault
            // 
            this.pnlLAR_Fault.BackColor = System.Drawing.Color.DarkRed;
            this.pnlLAR_Fault.Controls.Add(this.rdbLAR_N0Fault);
            this.pnlLAR_Fault.Controls.Add(this.rdbLAR_I1Fault);
            resources.ApplyResources(this.pnlLAR_Fault, "pnlLAR_Fault");
            this.pnlLAR_Fault.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlLAR_Fault.Name = "pnlLAR_Fault";
            // 
            // rdbLAR_N0Fault
            // 
            this.rdbLAR_N0Fault.Checked = true;
            resources.ApplyResources(this.rdbLAR_N0Fault, "rdbLAR_N0Fault");
            this.rdbLAR_N0Fault.Name = "rdbLAR_N0Fault";
            this.rdbLAR_N0Fault.TabStop = true;
            this.rdbLAR_N0Fault.UseVisualStyleBackColor = true;
            // 
            // rdbLAR_I1Fault
            // 
            resources.ApplyResources(this.rdbLAR_I1Fault, "rdbLAR_I1Fault");
            this.rdbLAR_I1Fault.Name = "rdbLAR_I1Fault";
            this.rdbLAR_I1Fault.UseVisualStyleBackColor = true;
            // 
            // lblLAR_Fault
            // 
            this.lblLAR_Fault.BackColor = System.Drawing.Color.White;
            this.lblLAR_Fault.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblLAR_Fault, "lblLAR_Fault");
            this.lblLAR_Fault.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLAR_Fault.Name = "lblLAR_Fault";
            this.lblLAR_Fault.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblSettingActivation
            // 
            this.lblSettingActivation.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblSettingActivation, "lblSettingActivation");
            this.lblSettingActivation.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSettingActivation.Name = "lblSettingActivation";
            this.lblSettingActivation.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // pnlTest
            // 
            this.pnlTest.Controls.Add(this.myListBox);
            this.pnlTest.Controls.Add(this.lblResults);
            resources.ApplyResources(this.pnlTest, "pnlTest");
            this.pnlTest.Name = "pnlTest";
            // 
            // pnlSetupCrown
            // 
            this.pnlSetupCrown.AllowDrop = true;
            resources.ApplyResources(this.pnlSetupCrown, "pnlSetupCrown");
            this.pnlSetupCrown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlSetupCrown.Controls.Add(this.gpbCOT);
            this.pnlSetupCrown.Controls.Add(this.gpbIAG);
            this.pnlSetupCrown.Controls.Add(this.gpbLIN);
            this.pnlSetupCrown.Controls.Add(this.lblSetupCrown);
            this.pnlSetupCrown.Controls.Add(this.gpbPRS);
            this.pnlSetupCrown.Controls.Add(this.gpbRID);
            this.pnlSetupCrown.Name = "pnlSetupCrown";
            this.pnlSetupCrown.TabStop = true;
            this.pnlSetupCrown.MouseHover += new System.EventHandler(this.pnlSetupCrown_MouseHover);
            // 
            // gpbCOT
            // 
            this.gpbCOT.Controls.Add(this.rdbCOT_MirrorsEquivalentResistance);
            this.gpbCOT.Controls.Add(this.lblCOT_MirrorsEquivalentResistance);
            this.gpbCOT.Controls.Add(this.rdbCOT_MirrorStartingEndingRange);
            this.gpbCOT.Controls.Add(this.lblCOT_MirrorStartingEndingRange);
            this.gpbCOT.Controls.Add(this.pbxMIRR);
            resources.ApplyResources(this.gpbCOT, "gpbCOT");
            this.gpbCOT.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbCOT.Name = "gpbCOT";
            this.gpbCOT.TabStop = false;
            // 
            // rdbCOT_MirrorsEquivalentResistance
            // 
            this.rdbCOT_MirrorsEquivalentResistance.BackColor = System.Drawing.Color.White;
            this.rdbCOT_MirrorsEquivalentResistance.Checked = true;
            resources.ApplyResources(this.rdbCOT_MirrorsEquivalentResistance, "rdbCOT_MirrorsEquivalentResistance");
            this.rdbCOT_MirrorsEquivalentResistance.ForeColor = System.Drawing.Color.Black;
            this.rdbCOT_MirrorsEquivalentResistance.Name = "rdbCOT_MirrorsEquivalentResistance";
            this.rdbCOT_MirrorsEquivalentResistance.TabStop = true;
            this.rdbCOT_MirrorsEquivalentResistance.UseVisualStyleBackColor = false;
            this.rdbCOT_MirrorsEquivalentResistance.CheckedChanged += new System.EventHandler(this.rdbCOT_MirrorsEquivalentResistance_CheckedChanged);
            // 
            // lblCOT_MirrorsEquivalentResistance
            // 
            this.lblCOT_MirrorsEquivalentResistance.BackColor = System.Drawing.Color.White;
            this.lblCOT_MirrorsEquivalentResistance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCOT_MirrorsEquivalentResistance.ForeColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblCOT_MirrorsEquivalentResistance, "lblCOT_MirrorsEquivalentResistance");
            this.lblCOT_MirrorsEquivalentResistance.Name = "lblCOT_MirrorsEquivalentResistance";
            // 
            // rdbCOT_MirrorStartingEndingRange
            // 
            this.rdbCOT_MirrorStartingEndingRange.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.rdbCOT_MirrorStartingEndingRange, "rdbCOT_MirrorStartingEndingRange");
            this.rdbCOT_MirrorStartingEndingRange.ForeColor = System.Drawing.Color.Black;
            this.rdbCOT_MirrorStartingEndingRange.Name = "rdbCOT_MirrorStartingEndingRange";
            this.rdbCOT_MirrorStartingEndingRange.UseVisualStyleBackColor = false;
            this.rdbCOT_MirrorStartingEndingRange.CheckedChanged += new System.EventHandler(this.rdbCOT_MirrorStartingEndingRange_CheckedChanged);
            // 
            // lblCOT_MirrorStartingEndingRange
            // 
            this.lblCOT_MirrorStartingEndingRange.BackColor = System.Drawing.Color.White;
            this.lblCOT_MirrorStartingEndingRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblCOT_MirrorStartingEndingRange, "lblCOT_MirrorStartingEndingRange");
            this.lblCOT_MirrorStartingEndingRange.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblCOT_MirrorStartingEndingRange.Name = "lblCOT_MirrorStartingEndingRange";
            // 
            // lblSetupCrown
            // 
            this.lblSetupCrown.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblSetupCrown, "lblSetupCrown");
            this.lblSetupCrown.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSetupCrown.Name = "lblSetupCrown";
            // 
            // FormZALDAREL_TAPResistivo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.Controls.Add(this.pnlSetupCrown);
            this.Controls.Add(this.pnlSetupCurrent);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.pnlSetupActivation);
            this.Controls.Add(this.pnlSetupRS485);
            this.Controls.Add(this.pnlTest);
            this.Controls.Add(this.pnlFlagUSA);
            this.Controls.Add(this.pnlFlagSpain);
            this.Controls.Add(this.pnlFlagBrazil);
            this.Controls.Add(this.myStatusStrip);
            this.Controls.Add(this.pbxButtonSideLeftFix);
            this.Controls.Add(this.pbxButtonSideBottomFix);
            this.Controls.Add(this.pbxButtonSideTopFix);
            this.Controls.Add(this.pbxButtonSideLeft);
            this.Controls.Add(this.pbxButtonSideBottom);
            this.Controls.Add(this.pbxButtonSideTop);
            this.Controls.Add(this.pnlID);
            this.Controls.Add(this.myToolStripLite);
            this.Controls.Add(this.myMenuStripLite);
            this.Controls.Add(this.btnPage10);
            this.Controls.Add(this.btnPage12);
            this.Controls.Add(this.btnPage09);
            this.Controls.Add(this.btnPage08);
            this.Controls.Add(this.btnPage07);
            this.Controls.Add(this.btnPage06);
            this.Controls.Add(this.btnPage05);
            this.Controls.Add(this.btnPage03);
            this.Controls.Add(this.btnPage04);
            this.Controls.Add(this.btnPage02);
            this.Controls.Add(this.btnPage01);
            this.Controls.Add(this.pbxTotalScreenDVR);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FormZALDAREL_TAPResistivo";
            this.Load += new System.EventHandler(this.FormZALDAREL_TAPResistivo_Load);
            this.Shown += new System.EventHandler(this.FormZALDAREL_TAPResistivo_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormZALDAREL_TAPResistivo_KeyDown);
            this.pnlSetupCurrent.ResumeLayout(false);
            this.gpbTSA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudDeviation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTSA)).EndInit();
            this.gpbLIN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxPRIM)).EndInit();
            this.gpbIAG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxMODO)).EndInit();
            this.gpbPRS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxCPAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCPAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCrowTotalResistance)).EndInit();
            this.gpbRID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxMCPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCPOFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCPOInicial)).EndInit();
            this.myMenuStripLite.ResumeLayout(false);
            this.myMenuStripLite.PerformLayout();
            this.myToolStripLite.ResumeLayout(false);
            this.myToolStripLite.PerformLayout();
            this.pnlSetupRS485.ResumeLayout(false);
            this.gpbPCP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxPCP)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gpbPTC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxPTC)).EndInit();
            this.gpbVCS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxVCS)).EndInit();
            this.gpbPDD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxPDD)).EndInit();
            this.gpbERS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxERS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudERS)).EndInit();
            this.gpbPSS.ResumeLayout(false);
            this.gpbPSS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPSS)).EndInit();
            this.pnlID.ResumeLayout(false);
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSTT)).EndInit();
            this.tsStatus.ResumeLayout(false);
            this.tsStatus.PerformLayout();
            this.myStatusStrip.ResumeLayout(false);
            this.myStatusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMIRR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTotalScreenDVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideLeftFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideBottomFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideTopFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideTop)).EndInit();
            this.pnlSetupActivation.ResumeLayout(false);
            this.gpbLAR.ResumeLayout(false);
            this.pnlLAR_Fault.ResumeLayout(false);
            this.pnlTest.ResumeLayout(false);
            this.pnlSetupCrown.ResumeLayout(false);
            this.gpbCOT.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
