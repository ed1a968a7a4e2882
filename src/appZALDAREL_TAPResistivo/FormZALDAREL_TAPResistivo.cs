/*
 * Sets up a Windows Forms window for a device: it lays out a column of page buttons beside a stack
 * of same-sized setup panels, restores the saved language, and then either starts a serial read or
 * replays embedded default values. Load runs first and fills the lookup dictionaries and control
 * positions, so its `Add` calls assume it runs only once per form. Shown then branches on
 * `iModoExecucao`. In mode 0 it sets the equipment code to 71 and splits the embedded defaults
 * into `listDataToRead02` and `listDataToRead01`. `CheckTheIdentification` compares and copies
 * identity fields from `listDataToRead02`, and only a return of 1 lets the read go ahead with
 * `btnRX_Click`.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace appZALDAREL_TAPResistivo
{
    public partial class FormZALDAREL_TAPResistivo : Form
    {
        //Variáveis Auxiliares
        private int iModoExecucao;
        private string sWindowState;
        /// <summary>
        /// `dtValues` and `dtPorts` start empty here. `bVerifyPack` holds two flags that the mode 0
        /// path sets to true before it starts the read.
        /// </summary>
        private DataTable dtValues = new DataTable();
        private DataTable dtPorts = new DataTable();
        private bool[] bVerifyPack = new bool[2];
        /// <summary>
        /// Starts at 1, and Shown sets it to 2 in both mode 0 and mode 1 before it calls
        /// `btnRX_Click`.
        /// </summary>
        private int iTransmissionOrFile = 1;
        /// <summary>
        /// Shown fills this from the defaults at split indices 10 to 21, so it holds at most 12
        /// entries.
        /// </summary>
        private List<string> listDataToRead01 = new List<string>();
        /// <summary>
        /// Shown fills this from split indices 0 to 9, so it holds at most 10 entries.
        /// `CheckTheIdentification` reads indices 0 to 5, so it needs at least six entries or it
        /// throws.
        /// </summary>
        private List<string> listDataToRead02 = new List<string>();
        private int iComando = 0;
        private int bytes = 0;
        private int iTimeOut = 500;
        private int iLineNumbersForExtraction = 1;
        private int iNrPorts = 0;
        private string sPort = string.Empty;
        private string sValue = string.Empty;
        private string sStatus = string.Empty;
        private byte[] bNumber = new byte[1];
        private List<string> listDadosBinario = new List<string>();
        private List<string> listDadosDecimalParaLer = new List<string>();
        private List<string> listDadosDecimalParaSalvar = new List<string>();
        private Dictionary<int, string> dicDadosDecimalParaLer = new Dictionary<int, string>();
        private Dictionary<int, string> dicDadosDecimalParaSalvar = new Dictionary<int, string>();
        private string b07 = "0";
        private string b06 = "0";
        private string b05 = "0";
        private string b04 = "0";
        private string b03 = "0";
        private string b02 = "0";
        private string b01 = "0";
        private string b00 = "0";
        private string uniByte = "0";
        private string sEquipamento = "";
        private Dictionary<int, string> tbVetor = new Dictionary<int, string>();
        private DataTable dt = new DataTable();

        //Properties
        public int IModoExecucao
        {
            // Must be set before the form is shown. Shown treats 1 as a serial read and 0 as
            // emulation from embedded defaults. Any other value runs neither branch and only
            // closes the port and restores the cursor.
            get
            {
                return iModoExecucao;
            }
            set
            {
                iModoExecucao = value;
            }
        }

        public string SWindowState
        {
            get
            {
                return sWindowState;
            }
            set
            {
                sWindowState = value;
            }
        }

        /// <summary>
        /// Hands out the same `dt` instance that the form holds. The setter replaces that reference
        /// rather than copying rows into it.
        /// </summary>
        public DataTable DT
        {
            get
            {
                return dt;
            }
            set
            {
                dt = value;
            }
        }

        //Variável referente a leitura dos parametros do ZALDAREL
        public int IEquipamento
        {
            // In mode 0, Shown sets the backing field to 71, so any value assigned before Shown is
            // lost in that mode.
            get
            {
                return iEquipamento;
            }
            set
            {
                iEquipamento = value;
            }
        }

        public int INumeroSerie
        {
            // The backing field is filled by `CheckTheIdentification` from entry 4 of
            // `listDataToRead02` when the equipment codes match.
            get
            {
                return iNumeroSerie;
            }
            set
            {
                iNumeroSerie = value;
            }
        }

        public DateTime DCalibragem
        {
            // Filled by `CheckTheIdentification`, which parses entry 1 of `listDataToRead02` with
            // a midnight time appended. Until then it holds the default `DateTime` value.
            get
            {
                return dCalibragem;
            }
            set
            {
                dCalibragem = value;
            }
        }

        public string SVersaoFirmware
        {
            // Filled from entry 2 of `listDataToRead02` during identification.
            get
            {
                return sVersaoFirmware;
            }
            set
            {
                sVersaoFirmware = value;
            }
        }

        public string SVersaoHardware
        {
            // Filled from entry 3 of `listDataToRead02` during identification.
            get
            {
                return sVersaoHardware;
            }
            set
            {
                sVersaoHardware = value;
            }
        }

        public string SSoftwareVersion
        {
            // Load replaces a value of "0" or null with "2.0". Any other value assigned before
            // Load is kept.
            get
            {
                return sSoftwareVersion;
            }
            set
            {
                sSoftwareVersion = value;
            }
        }

        public int IEscalaCFK
        {
            get
            {
                return iEscalaCFK;
            }
            set
            {
                iEscalaCFK = value;
            }
        }

        public int INBytes
        {
            get
            {
                return iNBytes;
            }
            set
            {
                iNBytes = value;
            }
        }

        public int IModoTransmissao
        {
            get
            {
                return iModoTransmissao;
            }
            set
            {
                iModoTransmissao = value;
            }
        }

        public int[] IArrayOpcoes
        {
            get
            {
                // Returns the form's own 14-element array. Arrays are reference types, so a caller
                // that changes elements changes the form's state directly.
                return iArrayOpcoes;
            }
            set
            {
                iArrayOpcoes = value;
            }
        }

        public DateTime DFabricacao
        {
            get
            {
                return dFabricacao;
            }
            set
            {
                dFabricacao = value;
            }
        }

        public string[] SBufferIn
        {
            get
            {
                // Returns the form's own 50-element array, so element writes by callers affect
                // this form.
                return sBufferIn;
            }
            set
            {
                sBufferIn = value;
            }
        }


        //Tabela dos parametros do ZALDAREL
        private int iNBytes = 0;
        /// <summary>
        /// Fixed at 14 slots, so any code that indexes it must stay within 0 to 13.
        /// </summary>
        private int[] iArrayOpcoes = new int[14];
        /// <summary>
        /// Load fills this so that a count n maps to 10 to the power of minus n for n from 0 to 3.
        /// For example, key 2 gives 0.01. Keys above 3 are absent, and the dictionary indexer
        /// throws `KeyNotFoundException` on a missing key.
        /// </summary>
        private Dictionary<int, decimal> dicCasasDecimais = new Dictionary<int, decimal>();
        /// <summary>
        /// Load maps keys 1 to 11 to button names in the order the buttons are stacked. Key 11
        /// names `btnPage12`, which is the eleventh button in the column.
        /// </summary>
        private Dictionary<int, string> dicMenuOfButton = new Dictionary<int, string>();
        /// <summary>
        /// Load sets this to 1, which matches `btnPage01` being drawn as the selected button at
        /// startup.
        /// </summary>
        private int iWhatButton = 0;
        /// <summary>
        /// Both players are built from embedded sound resources. Load plays `spSuccess` once when
        /// the window opens.
        /// </summary>
        public System.Media.SoundPlayer spSuccess = new System.Media.SoundPlayer(Properties.Resources.Windows_Exclamation);
        public System.Media.SoundPlayer spWindowsError = new System.Media.SoundPlayer(Properties.Resources.Windows_Error);
        /// <summary>
        /// `byteTX` and `dadosCRC` each have a fixed size of 250 ints.
        /// </summary>
        private int[] byteTX = new int[250];
        private int iCRCRecebido = 0;
        private int iCRCCalculado = 0;
        private int[] dadosCRC = new int[250];
        private int iEquipamento = 0;
        private int iNumeroSerie = 0;
        private DateTime dCalibragem;
        private string sVersaoFirmware = string.Empty;
        private string sVersaoHardware = string.Empty;
        /// <summary>
        /// Load replaces the initial "0" with "2.0".
        /// </summary>
        private string sSoftwareVersion = "0";
        private int iEscalaCFK = 0;
        private int iModoTransmissao = 0;
        private DateTime dFabricacao;
        private int iID = 0;
        private bool bAlreadyIdentified = false;
        private int iPlus = 0;
        private int iDecimalPlaces = 0;
        private string sUniByte = string.Empty;
        private string sMsg = string.Empty;
        private string sBuffer = string.Empty;
        /// <summary>
        /// Exposed through `SBufferIn` as the same array instance.
        /// </summary>
        private string[] sBufferIn = new string[50];
        private Dictionary<string, int> dicPortID = new Dictionary<string, int>();
        private string sBits = string.Empty;
        private string sPasswordSave = string.Empty;
        private bool bDebug = false;
        private bool bUSBManual = false;
        /// <summary>
        /// Used to split the embedded defaults. Together with `RemoveEmptyEntries`, blank lines are
        /// dropped before indexing, so they do not count toward the index ranges used in Shown.
        /// </summary>
        private string[] sSeparators = { "\r\n" };
        private DateTime dtCountDown = new DateTime(1900, 1, 1, 0, 0, 0);
        private bool bCountDown = true;
        private bool IsQuestion = false;

        //Controles do formulário
        private System.ComponentModel.IContainer components = null;
        private Panel pnlSetupCurrent;
        private GroupBox gpbTSA;
        private ComboBox cmbSaidaCorrente;
        private Label lblSetupCurrent;
        private Button btnPage10;
        private Button btnPage12;
        private Button btnPage09;
        private Button btnPage08;
        private Button btnPage07;
        private Button btnPage06;
        private Button btnPage05;
        private Button btnPage03;
        private Button btnPage04;
        private Button btnPage02;
        private Button btnPage01;
        private PictureBox pbxTotalScreenDVR;
        private MenuStrip myMenuStripLite;
        private ToolStripMenuItem miMTArquivos;
        private ToolStripMenuItem miFileOpen;
        private ToolStripMenuItem miFileSave;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem miFilePrint;
        private ToolStripMenuItem miPRFechar;
        private ToolStrip myToolStripLite;
        private ToolStripButton btnTX;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnRX;
        private ToolStripSeparator toolStripSeparator2;
        private Panel pnlSetupRS485;
        private GroupBox gpbPCP;
        private Label lblPCP;
        private Panel panel1;
        private RadioButton rdbPCAPOff;
        private RadioButton rdbPCAPOn;
        private GroupBox gpbPTC;
        private RadioButton rdbDNP;
        private Label label8;
        private RadioButton rdbMDB;
        private Label label9;
        private GroupBox gpbVCS;
        private Label label16;
        private Label label18;
        private ComboBox cmbVCS;
        private GroupBox gpbPDD;
        private Label lblPDD;
        private ComboBox cmbParidade;
        private GroupBox gpbERS;
        private Label lblERSOff;
        private NumericUpDown nudERS;
        private Label lblERS;
        private GroupBox gpbPSS;
        private TextBox txtPassword;
        private Label lblSetupRS485;
        private Panel pnlID;
        private Label lblCodigoProduto;
        private Label lblProductCode;
        private Label lblVersaoHardware;
        private Label lblSerialNumber;
        private Label lblNumeroSerie;
        private Label lblHardwareVersion;
        private Label lblVersaoFirmware;
        private Label lblHardware;
        private Label lblDataCalibragem;
        private Label lblFirmwareVersion;
        private Label lblCalibrationDate;
        private Label lblHardwareName;
        private Label lblID;
        private Panel pnlStatus;
        private PictureBox pbxSTT;
        private TextBox txtResult;
        private Label lblStatusAtual;
        private PictureBox pbxButtonSideLeftFix;
        private PictureBox pbxButtonSideBottomFix;
        private PictureBox pbxButtonSideTopFix;
        private PictureBox pbxButtonSideLeft;
        private PictureBox pbxButtonSideBottom;
        private PictureBox pbxButtonSideTop;
        private SerialPort mySerialPort;
        private StatusStrip myStatusStrip;
        private ToolStripStatusLabel tsslblVersion;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel tsslblClock;
        private System.Windows.Forms.Timer myTimer;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem miIdiomas;
        private ToolStripMenuItem miPortugues;
        private ToolStripMenuItem miEspanhol;
        private ToolStripMenuItem miIngles;
        private ToolStripButton btnPassword;
        private ToolStripSeparator toolStripSeparator3;
        private ToolTip myToolTip;
        private Panel pnlFlagUSA;
        private Panel pnlFlagSpain;
        private Panel pnlFlagBrazil;
        private Label lblResults;
        private ListBox myListBox;
        private Panel pnlSetupActivation;
        private Label lblSettingActivation;
        private GroupBox gpbLAR;
        private PictureBox pbxLAR;
        private Panel pnlLAR_Fault;
        private RadioButton rdbLAR_N0Fault;
        private RadioButton rdbLAR_I1Fault;
        private Label lblLAR_Fault;
        private PictureBox pbxTSA;
        private PictureBox pbxPCP;
        private PictureBox pbxPTC;
        private PictureBox pbxVCS;
        private PictureBox pbxPDD;
        private PictureBox pbxERS;
        private PictureBox pbxPSS;
        private ToolStrip tsStatus;
        private ToolStripButton tsbStatusRun;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tsbStatusResetTemperature;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton tsbStatusResetAlarm1;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton tsbStatusResetAlarm2;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton tsbStatusResetFault;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton tsbStatusFileSave;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton tsbStatusPrint;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton tsbStatusSendEmail;
        private Panel pnlTest;
        private GroupBox gpbLIN;
        private RadioButton rdbTipoLeituraPResistivo;
        private RadioButton rdbTipoLeituraPInicial;
        private Label label14;
        private Label label15;
        private GroupBox gpbIAG;
        private ComboBox cmbMODO;
        private GroupBox gpbPRS;
        private Label lblUnit_Ohm01;
        private NumericUpDown nudCPAR;
        private Label lblResistencia;
        private GroupBox gpbRID;
        private NumericUpDown nudMCPOFinal;
        private Label lblRANGEInicial;
        private Label lblRANGEFinal;
        private NumericUpDown nudMCPOInicial;
        private Panel pnlSetupCrown;
        private Label lblSetupCrown;
        private PictureBox pbxPRIM;
        private PictureBox pbxMODO;
        private PictureBox pbxCPAR;
        private PictureBox pbxMCPO;
        private Label lblUnit_mA;
        private NumericUpDown nudDeviation;
        private Label lblTSA_Deviation;
        private Label lblTSA_Type;
        private GroupBox gpbCOT;
        private Label lblCOT_MirrorStartingEndingRange;
        private NumericUpDown nudCrowTotalResistance;
        private Label lblCOT_CrowTotalResistance;
        private PictureBox pbxMIRR;
        private RadioButton rdbCOT_MirrorStartingEndingRange;
        private RadioButton rdbCOT_MirrorsEquivalentResistance;
        private Label lblUnit_Ohm02;
        private Label lblCOT_MirrorsEquivalentResistance;

        public FormZALDAREL_TAPResistivo()
        {
            // Creates the controls that Load and Shown use, so it must run before any of them is
            // touched.
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the registry, the folders, the language and the control layout before the
        /// window appears. It fills `dicCasasDecimais` and `dicMenuOfButton` with `Add`, so running
        /// it a second time on the same form would throw on duplicate keys.
        /// </summary>
        private void FormZALDAREL_TAPResistivo_Load(object sender, EventArgs e)
        {
            //Registry
            existRegistry();

            //Caráter dos botões de minimizar, maximizar e fechar
            this.WindowState = FormWindowState.Normal;
            //Centraliza o formulário na tela do notebook
            this.StartPosition = FormStartPosition.CenterScreen;
            //Faz com que o botão maximizar fique inativo
            this.MaximizeBox = false;
            //Faz com que o botão minimizar fique inativo
            this.MinimizeBox = false;
            //Tool Tips
            myToolTip.ToolTipIcon = ToolTipIcon.Info;
            // Balloon tooltips stay up for 30000 ms, which is 30 seconds, even when the form is
            // not active.
            myToolTip.IsBalloon = true;
            myToolTip.ShowAlways = true;
            myToolTip.AutoPopDelay = 30000;

            //Verificação de Diretório
            if (!Directory.Exists(readRegistry("Path")))
            {
                // `readRegistry("Path")` is read again here. `Directory.CreateDirectory` also
                // creates any missing parent folders.
                Directory.CreateDirectory(readRegistry("Path"));
            }

            //Versão do software na barra de status
            tsslblVersion.Text = mTR("VersaoSoftware") + PublishVersion;

            //Inicializa o timer
            myTimer.Start();

            //Opções de idiomas
            miPortugues.Font = new Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular);
            // All three language items get the same regular font. The handler that runs next can
            // then restyle the chosen one.
            miEspanhol.Font = new Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular);
            miIngles.Font = new Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular);

            //Verifica o idioma que foi salvo no registro
            if (readRegistry("LanguageNumberZALDAREL") == "1") miPortugues_Click(sender, e);
            // These are three separate checks on the stored value. If it is not "1", "2" or "3",
            // no language handler runs, but `makeTheLanguage` still runs afterwards.
            if (readRegistry("LanguageNumberZALDAREL") == "2") miEspanhol_Click(sender, e);
            if (readRegistry("LanguageNumberZALDAREL") == "3") miIngles_Click(sender, e);

            //Deixa o formulário de acordo com o idioma selecionado/salvo
            makeTheLanguage();

            //Monta o Painel de Identificação
            makeIdentificationPanel();

            //Leitura da Versão do Software
            if (sSoftwareVersion == "0" || sSoftwareVersion == null)
                sSoftwareVersion = "2.0";

            //Toca um som na abertura do programa
            spSuccess.Play();

            #region Move o painel lateral de opções

            // The entries run from 1 down to 0.001, one decimal place per step.
            dicCasasDecimais.Add(0, 1);
            dicCasasDecimais.Add(1, 0.1m);
            dicCasasDecimais.Add(2, 0.01m);
            dicCasasDecimais.Add(3, 0.001m);

            // Keys start at 1, not 0, which matches the value later given to `iWhatButton`.
            dicMenuOfButton.Add(1, "btnPage01");
            dicMenuOfButton.Add(2, "btnPage02");
            dicMenuOfButton.Add(3, "btnPage03");
            dicMenuOfButton.Add(4, "btnPage04");
            dicMenuOfButton.Add(5, "btnPage05");
            dicMenuOfButton.Add(6, "btnPage06");
            dicMenuOfButton.Add(7, "btnPage07");
            dicMenuOfButton.Add(8, "btnPage08");
            dicMenuOfButton.Add(9, "btnPage09");
            dicMenuOfButton.Add(10, "btnPage10");
            dicMenuOfButton.Add(11, "btnPage12");

            //Variáveis auxiliares
            iWhatButton = 1;

            //Carregamento da imagem de acordo com o status
            btnPage01.Image = null;
            // Clearing the image, setting the size to 181 by 40 and using a light gray back colour
            // draws `btnPage01` as the selected page.
            btnPage01.Size = new Size(181, 40);
            btnPage01.BackColor = Color.FromArgb(255, 240, 240, 240);

            //Traz a página para frente na abertura do programa
            pnlSetupCurrent.BringToFront();

            //Inicializa os paineis em sua respectiva coordenada
            pbxButtonSideTopFix.Location = new Point(12, 111);
            pbxButtonSideLeftFix.Location = new Point(9, 111);
            pbxButtonSideBottomFix.Location = new Point(12, 151);

            //Traz as setas para frente
            pbxButtonSideTopFix.BringToFront();
            pbxButtonSideLeftFix.BringToFront();
            pbxButtonSideBottomFix.BringToFront();

            //Torna as setas invisiveis
            pbxButtonSideTop.Visible = false;
            // The movable markers start hidden, and only the fixed set around `btnPage01` shows at
            // startup.
            pbxButtonSideLeft.Visible = false;
            pbxButtonSideBottom.Visible = false;

            //Traz as setas para frente novamente
            pbxButtonSideTop.BringToFront();
            pbxButtonSideLeft.BringToFront();
            pbxButtonSideBottom.BringToFront();

            //Insere o valor no ponto
            btnPage01.Location = new Point(13, 111);
            // The buttons step down by 42 pixels each. Eleven buttons starting at 111 end at 111 +
            // 42 × 10 = 531, which matches `btnPage12`.
            btnPage02.Location = new Point(13, 153);
            btnPage03.Location = new Point(13, 195);
            btnPage04.Location = new Point(13, 237);
            btnPage05.Location = new Point(13, 279);
            btnPage06.Location = new Point(13, 321);
            btnPage07.Location = new Point(13, 363);
            btnPage08.Location = new Point(13, 405);
            btnPage09.Location = new Point(13, 447);
            btnPage10.Location = new Point(13, 489);
            btnPage12.Location = new Point(13, 531);

            //Move todos os paineis (mesmas proporções)
            pnlSetupCurrent.Location = new Point(194, 112);
            pnlSetupActivation.Location = new Point(194, 112);
            pnlSetupCrown.Location = new Point(194, 112);
            pnlSetupRS485.Location = new Point(194, 112);
            pnlStatus.Location = new Point(194, 112);

            //Mantém o docking dos paineis inativos para poder ajeitar o tamanho
            //e posição deles individualmente
            pnlSetupCurrent.Dock = DockStyle.None;
            // Docking is turned off so that the explicit `Location` and `Size` values are not
            // overridden by the layout engine.
            pnlSetupActivation.Dock = DockStyle.None;
            pnlSetupCrown.Dock = DockStyle.None;
            pnlSetupRS485.Dock = DockStyle.None;
            pnlStatus.Dock = DockStyle.None;

            //Aumenta o tamanho dos paineis
            pnlSetupCurrent.Size = new Size(1056, 544);
            pnlSetupActivation.Size = new Size(1056, 544);
            pnlSetupCrown.Size = new Size(1056, 544);
            pnlSetupRS485.Size = new Size(1056, 544);
            pnlStatus.Size = new Size(1056, 544);

            //Traz para frente o painel de identificação
            pnlID.BringToFront();

            #endregion Move o painel lateral de opções

            // Setting `SelectedIndex` to 0 requires each combo box to already hold at least one
            // item, or WinForms throws `ArgumentOutOfRangeException`.
            cmbVCS.SelectedIndex = 0;
            cmbParidade.SelectedIndex = 0;

            #region Make the limit's variables

            // Runs last, after the language, identification panel and layout are in place.
            makeTheLimitsVariables();
            #endregion
        }

        /// <summary>
        /// Runs once the window is visible, so any message boxes or reads it triggers happen over a
        /// fully drawn form.
        /// </summary>
        private void FormZALDAREL_TAPResistivo_Shown(object sender, EventArgs e)
        {
            // The handler gets a plain string as its sender and null event args, so `btnRX_Click`
            // must work without using `e`.
            if (iModoExecucao == 1)
            {
                object senderExecComm = "RX:SERIAL";

                // Sets the mode flag to 2 before the read starts, which is the same value the mode
                // 0 path uses.
                iTransmissionOrFile = 2;
                btnRX_Click(senderExecComm, null);
            } // If ModoExecucao == 1

            // Emulation path: identity and default data come from an embedded resource instead of
            // from a device.
            if (iModoExecucao == 0)
            {
                try
                {

                    #region Make the emulation for RS485

                    //Equipamento é ZALDAREL_TAPResistivo
                    iEquipamento = 71;

                    // Blank lines are removed before the entries are counted. For example, a
                    // resource with an empty line after its third line shifts every later entry
                    // down one index.
                    string[] sPurposeDefault = Properties.Resources.DefaultValues_ZALDAREL.Split(sSeparators, StringSplitOptions.RemoveEmptyEntries);

                    try
                    {
                        //Atribuindo valores na listagem que fará a conferência da Identificação
                        listDataToRead01.Clear();
                        listDataToRead02.Clear();

                        // Entries 0 to 9 go to `listDataToRead02` and entries 10 to 21 go to
                        // `listDataToRead01`. Anything from index 22 onward is ignored. Both lists
                        // are cleared first, so running this again does not append to old data.
                        for (int i = 0; i < sPurposeDefault.Length; i++)
                        {
                            if (i >= 0 && i <= 9) listDataToRead02.Add(sPurposeDefault[i]);

                            if (i >= 10 && i <= 21) listDataToRead01.Add(sPurposeDefault[i]);
                        }

                        // Both verification flags are forced to true because the data comes from
                        // the embedded resource rather than a received packet.
                        bVerifyPack[0] = true;
                        bVerifyPack[1] = true;

                        //Indicação de Execução de acordo com o Emulador RS485
                        iTransmissionOrFile = 2;

                        //Verificação e Identificação
                        if (CheckTheIdentification() == 1)
                        {
                            //Depois da verificação e identificação feita
                            //Executa a Leitura
                            object senderFile = "File";

                            // The sender string "File" tells `btnRX_Click` that this read follows
                            // the emulation path, not the "RX:SERIAL" path.
                            btnRX_Click(senderFile, null);
                        } // If CheckTheIdentification() == 1
                    } // Try
                    catch (Exception ex)
                    {
                        // Keeps the exception text in `sMsg`, then rethrows it unchanged to the
                        // outer catch.
                        sMsg = ex.ToString();
                        throw;
                    } // Catch

                    #endregion Make the emulation for RS485
                } // Try
                catch (Exception ex)
                {
                    // Any failure in the emulation path ends up here, including a malformed
                    // default line that `Convert` cannot parse. The warning shows the full
                    // exception text.
                    string strBug = "     " + mTR("Corrompido") + ex.ToString();
                    MessageBox.Show(strBug, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returning here skips the closing of the port and the cursor reset below.
                    return;
                } // Catch
            } // If ModoExecucao == 0

            #region Se tudo der certo, onde o botão pode ficar apagado

            //Fecha a porta serial
            if (mySerialPort.IsOpen) mySerialPort.Close();

            //Permite movimentar o mouse novamente
            this.Cursor = Cursors.Default;
            // Both the form cursor and the current cursor are reset, so the default pointer
            // returns even if something set a wait cursor during the read.
            Cursor.Current = Cursors.Default;

            //Traz o foco do cursor de volta para a tela principal
            this.BringToFront();

            #endregion Se tudo der certo, onde o botão pode ficar apagado
        }

        //Verifica a Identificação
        private int CheckTheIdentification()
        {
            #region It checks the identification

            // Stays 0 unless the equipment codes match and every field converts, so the caller's
            // check for 1 gates the read.
            int iIf = 0;

            // Entry 0 must parse as an integer equal to `iEquipamento`, which is 71 in mode 0. A
            // non-numeric entry throws `FormatException` instead of returning 0.
            if (Convert.ToInt32(listDataToRead02[0]) != iEquipamento)
            {
                sMsg = "     " + mTR("NaoConfere");
                // On a mismatch the user is warned, nothing is copied, and 0 makes Shown skip the
                // read.
                MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return 0;
            }

            // Reaching this line means the codes already match, so this branch runs and the result
            // is 1 unless a conversion below throws.
            if (iEquipamento == Convert.ToInt32(listDataToRead02[0]))
            {
                // `Convert.ToDateTime` parses with the current culture, so the date text in entry
                // 1 must match that culture's format. For example, a day-first string can fail or
                // swap day and month under a month-first culture.
                dCalibragem = Convert.ToDateTime(listDataToRead02[1] + " 00:00:00");
                sVersaoFirmware = listDataToRead02[2];
                sVersaoHardware = listDataToRead02[3];
                // Entry 4 must be a whole number within the `Int32` range, or `Convert.ToInt32`
                // throws and the exception reaches Shown's outer catch.
                iNumeroSerie = Convert.ToInt32(listDataToRead02[4]);

                // Entry 5 is shown as text exactly as stored, with no parsing.
                lblCodigoProduto.Text = listDataToRead02[5];
                iIf = 1;
            }

            // Returns 1 only after all five identity fields were copied without error.
            return iIf;

            #endregion It checks the identification
        }
    }
}
