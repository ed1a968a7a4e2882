/*
 * Localizes the form's captions and lists, switches the visible settings page, and finds and polls
 * a serial device. A timer tick shows the clock, watches the list of COM ports, and calls
 * makeSettingPortCOM. That method keeps dicPortID in step with the ports present and probes each
 * one through makeConnectionTX. The probe first asks for identification with iComando 0, then asks
 * for data with iComando 2 on the first port that answers. The fields sPort, bAlreadyIdentified,
 * iNrPorts and bVerifyPack are shared across these calls, and they decide whether a tick rescans
 * or returns at once.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Net.Mail;

namespace appZALDAREL_TAPResistivo
{
    public partial class FormZALDAREL_TAPResistivo : Form
    {
        /// <summary>
        /// Sets every caption from translation keys through mTS and mTR, so running it again after
        /// a language change rebuilds the text in place instead of appending to it.
        /// </summary>
        private void makeTheLanguage()
        {
            mTS(btnPage01, "", "ConfiguracaoSaidaCorrente", "");
            mTS(btnPage02, "", "ConfiguracaoAcionamentoReles", "");
            mTS(btnPage03, "", "ConfiguracaoCoroa", "");
            mTS(btnPage04, "", "ConfiguracaoRS485", "");
            mTS(btnPage05, "", "StatusAtual", "");

            mTS(lblID, "", "IDENTIFICACAO", "");
            mTS(lblHardwareName, "", "HardwareName", "");
            mTS(lblCalibrationDate, "", "CalibrationDate", "");
            mTS(lblFirmwareVersion, "", "FirmwareVersion", "");
            mTS(lblHardwareVersion, "", "HardwareVersion", "");
            mTS(lblSerialNumber, "", "SerialNumber", "");
            mTS(lblProductCode, "", "ProductCode", "");

            miMTArquivos.Text = mTR("Arquivos1");
            miFileOpen.Text = mTR("AbrirArquivos");
            miFileSave.Text = mTR("SalvaArquivos");
            miFilePrint.Text = mTR("ImprimirParametros");
            miPRFechar.Text = mTR("Fechar");

            btnTX.ToolTipText = mTR("ParametersSend");
            btnRX.ToolTipText = mTR("ParametersReceive");
            btnPassword.Text = mTR("Senha");
            btnPassword.ToolTipText = mTR("AlterarSenha");

            mTS(this, "", "TituloFormulario", "");
            mTS(lblHardware, "", "TituloHardware", "");

            // Clearing Items resets the selection, so the index is saved first and restored after
            // the translated entries are re-added; a saved -1 (nothing selected) is restored as
            // -1, and the order of the Add calls must match the order the saved index refers to.
            int iOldValue = cmbSaidaCorrente.SelectedIndex;
            cmbSaidaCorrente.Items.Clear();
            cmbSaidaCorrente.Items.Add(mTR("_0A01"));
            cmbSaidaCorrente.Items.Add(mTR("_0A05"));
            cmbSaidaCorrente.Items.Add(mTR("_0A10"));
            cmbSaidaCorrente.Items.Add(mTR("_0A20"));
            cmbSaidaCorrente.Items.Add(mTR("_4A20"));
            cmbSaidaCorrente.SelectedIndex = iOldValue;

            iOldValue = cmbVCS.SelectedIndex;
            cmbVCS.Items.Clear();
            cmbVCS.Items.Add(mTR("Automatico"));
            // Baud rates are added as fixed text; only the first, automatic entry depends on the
            // language.
            cmbVCS.Items.Add("2400 bps");
            cmbVCS.Items.Add("4800 bps");
            cmbVCS.Items.Add("9600 bps");
            cmbVCS.Items.Add("19200 bps");
            cmbVCS.Items.Add("38400 bps");
            cmbVCS.Items.Add("57600 bps");
            cmbVCS.SelectedIndex = iOldValue;

            iOldValue = cmbParidade.SelectedIndex;
            cmbParidade.Items.Clear();
            cmbParidade.Items.Add(mTR("Nenhuma"));
            cmbParidade.Items.Add(mTR("Par"));
            cmbParidade.Items.Add(mTR("Impar"));
            cmbParidade.SelectedIndex = iOldValue;

            // This runs before the translation loop below because it matches the Portuguese
            // designer text "Ligado", "Desligado", "Habilitado" and "Desabilitado", which that
            // loop may replace with Spanish words.
            if (System.Globalization.CultureInfo.CurrentUICulture.Name == "es-ES")
            {
                // Walks exactly four levels below the form, plus a fifth for radio buttons nested
                // one container deeper; radio buttons at any other depth are not touched.
                foreach (Control c in Controls)
                {
                    foreach (Control c1 in c.Controls)
                    {
                        foreach (Control c2 in c1.Controls)
                        {
                            foreach (Control c3 in c2.Controls)
                            {
                                if (c3 is RadioButton)
                                {
                                    if (c3.Text == "Ligado" || c3.Text == "Desligado")
                                    {
                                        c3.Font = new Font(c3.Font.FontFamily, 9, FontStyle.Regular);
                                        // The two on/off options are set 93 pixels apart at y 5,
                                        // with the 9 point font applied just above.
                                        if (c3.Text == "Ligado") c3.Location = new Point(5, 5);
                                        if (c3.Text == "Desligado") c3.Location = new Point(98, 5);
                                    }
                                    if (c3.Text == "Habilitado" || c3.Text == "Desabilitado")
                                    {
                                        c3.Font = new Font(c3.Font.FontFamily, 9, FontStyle.Regular);
                                    }
                                }
                                foreach (Control c4 in c3.Controls)
                                {
                                    if (c4 is RadioButton)
                                    {
                                        if (c4.Text == "Ligado" || c4.Text == "Desligado")
                                        {
                                            c4.Font = new Font(c4.Font.FontFamily, 9, FontStyle.Regular);
                                            if (c4.Text == "Ligado") c4.Location = new Point(5, 5);
                                            if (c4.Text == "Desligado") c4.Location = new Point(98, 5);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Maps a radio button's current text, in any of the three listed wordings, to the
            // translated text for one key; the checks run in sequence, so each one sees the text
            // as any earlier line left it.
            foreach (Control c in Controls)
            {
                foreach (Control c1 in c.Controls)
                {
                    foreach (Control c2 in c1.Controls)
                    {
                        foreach (Control c3 in c2.Controls)
                        {
                            if (c3 is RadioButton)
                            {
                                // Example: a button showing "Off" fails the first test, then the
                                // second test matches it and it becomes mTR("Desligado").
                                if (c3.Text == "Ligado" || c3.Text == "Conectado" || c3.Text == "On") c3.Text = mTR("Ligado");
                                if (c3.Text == "Desligado" || c3.Text == "Apagado" || c3.Text == "Off") c3.Text = mTR("Desligado");
                                if (c3.Text == "Habilitado" || c3.Text == "Habilitado" || c3.Text == "Able") c3.Text = mTR("Habilitado");
                                if (c3.Text == "Desabilitado" || c3.Text == "Deshabilitado" || c3.Text == "Disabled") c3.Text = mTR("Desabilitado");
                                if (c3.Text == "Manual" || c3.Text == "Manual" || c3.Text == "Manual") c3.Text = mTR("Manual");
                                if (c3.Text == "Automático" || c3.Text == "Automático" || c3.Text == "Automatic") c3.Text = mTR("Automatico");
                                if (c3.Text == "Inversa" || c3.Text == "Invierta" || c3.Text == "Inverse") c3.Text = mTR("Inversa");
                                if (c3.Text == "Normal" || c3.Text == "Normal" || c3.Text == "Normal") c3.Text = mTR("Normal");
                                if (c3.Text == "Ativado" || c3.Text == "Activado" || c3.Text == "Activated") c3.Text = mTR("Ativado");
                                if (c3.Text == "Desativado" || c3.Text == "Desactivada" || c3.Text == "Disabled") c3.Text = mTR("Desativado");
                            }
                            foreach (Control c4 in c3.Controls)
                            {
                                if (c4 is RadioButton)
                                {
                                    if (c4.Text == "Ligado" || c4.Text == "Conectado" || c4.Text == "On") c4.Text = mTR("Ligado");
                                    if (c4.Text == "Desligado" || c4.Text == "Apagado" || c4.Text == "Off") c4.Text = mTR("Desligado");
                                    if (c4.Text == "Habilitado" || c4.Text == "Habilitado" || c4.Text == "Able") c4.Text = mTR("Habilitado");
                                    if (c4.Text == "Desabilitado" || c4.Text == "Deshabilitado" || c4.Text == "Disabled") c4.Text = mTR("Desabilitado");
                                    if (c4.Text == "Manual" || c4.Text == "Manual" || c4.Text == "Manual") c4.Text = mTR("Manual");
                                    if (c4.Text == "Automático" || c4.Text == "Automático" || c4.Text == "Automatic") c4.Text = mTR("Automatico");
                                    if (c4.Text == "Inversa" || c4.Text == "Invierta" || c4.Text == "Inverse") c4.Text = mTR("Inversa");
                                    if (c4.Text == "Normal" || c4.Text == "Normal" || c4.Text == "Normal") c4.Text = mTR("Normal");
                                    if (c4.Text == "Ativado" || c4.Text == "Activado" || c4.Text == "Activated") c4.Text = mTR("Ativado");
                                    if (c4.Text == "Desativado" || c4.Text == "Desactivada" || c4.Text == "Disabled") c4.Text = mTR("Desativado");

                                }
                            }
                        }
                    }
                }
            }

            // Section titles get a leading space through the first argument of mTS; the group
            // boxes below get none.
            mTS(lblSetupCurrent, " ", "ConfiguracaoSaidaCorrente", "");
            mTS(gpbTSA, "", "SaidaCorrente", "");
            mTS(lblTSA_Type, "", "Tipo", "");
            mTS(lblTSA_Deviation, "", "CorrecaoDesvio", "");
            myToolTip.SetToolTip(pbxTSA, mTR("pbxTSA"));

            mTS(lblSettingActivation, " ", "ConfiguracaoAcionamentoReles", "");
            mTS(gpbLAR, "", "LogicaAcionamentoReles", "");
            mTS(lblLAR_Fault, "", "ReleFalha", "");
            mTS(rdbLAR_I1Fault, "", "Inversa", "");
            mTS(rdbLAR_N0Fault, "", "Normal", "");
            myToolTip.SetToolTip(pbxLAR, mTR("pbxLAR"));

            mTS(lblSetupCrown, " ", "ConfiguracaoCoroa", "");
            // This caption joins two translated keys with " - " rather than using a single key.
            gpbRID.Text = mTR("RangeIndicacao") + " - " + mTR("CoroaPotenciometrica");
            mTS(lblRANGEInicial, "", "Inicial", "");
            mTS(lblRANGEFinal, "", "Final", "");

            mTS(gpbPRS, "", "PassoResistivo", "");
            mTS(lblResistencia, "", "ResistenciaCoroaPotenciometrica", "");
            mTS(lblCOT_CrowTotalResistance, "", "ResistenciaEquivalenteCoroa", "");

            mTS(gpbLIN, "", "ResistenciaCoroaPotenciometrica", "");
            rdbTipoLeituraPInicial.Text = mTR("APartirPosicaoInicialCoroaPotenciometrica");
            rdbTipoLeituraPResistivo.Text = mTR("APartirPassoResistivo");
            
            mTS(gpbCOT, "", "TipoEspelhamentoSaidaCorrente", "");
            rdbCOT_MirrorStartingEndingRange.Text = mTR("EspelhaRangeInicialFinal");
            rdbCOT_MirrorsEquivalentResistance.Text = mTR("EspelhaResistenciaEquivalente");
            
            mTS(gpbIAG, "", "ModoIndicacaoTAP", "");
            myToolTip.SetToolTip(pbxMCPO, mTR("pbxMCPO"));
            myToolTip.SetToolTip(pbxCPAR, mTR("pbxCPAR"));
            myToolTip.SetToolTip(pbxPRIM, mTR("pbxPRIM"));
            myToolTip.SetToolTip(pbxMIRR, mTR("pbxMIRR"));
            myToolTip.SetToolTip(pbxMODO, mTR("pbxMODO"));

            mTS(lblSetupRS485, " ", "ConfiguracaoRS485", "");
            mTS(gpbPTC, "", "ProtocoloComunicacao", "");
            mTS(gpbVCS, "", "VelocidadeComunicacaoSerial", "");
            mTS(gpbPCP, "", "ProtecaoContraAlteracaoParametros", "");
            mTS(gpbERS, "", "EnderecoRedeSerial", "");
            mTS(gpbPDD, "", "ParidadeComunicacao", "");
            mTS(gpbPSS, "", "LembreteSenha", "");
            mTS(lblPCP, "", "Protecao", "");
            mTS(lblERS, "", "Endereco", "");
            mTS(lblPDD, "", "Paridade", "");
            mTS(rdbDNP, "", "DNP3Nivel1", "");
            mTS(rdbMDB, "", "ModbusRTU", "");
            mTS(rdbPCAPOn, "", "Habilitado", "");
            mTS(rdbPCAPOff, "", "Desabilitado", "");
            mTS(lblERSOff, "", "Desligado", "");
            myToolTip.SetToolTip(pbxPTC, mTR("pbxPTC"));
            myToolTip.SetToolTip(pbxVCS, mTR("pbxVCS"));
            myToolTip.SetToolTip(pbxPCP, mTR("pbxPCP"));
            myToolTip.SetToolTip(pbxERS, mTR("pbxERS"));
            myToolTip.SetToolTip(pbxPDD, mTR("pbxPDD"));
            myToolTip.SetToolTip(pbxPSS, mTR("pbxPSS"));

            mTS(lblStatusAtual, " ", "StatusAtual", "");
            tsbStatusRun.Text = mTR("StatusExecutar");
            tsbStatusResetTemperature.Text = mTR("ResetarTemperaturas");
            tsbStatusResetAlarm1.Text = mTR("ResetarAlarme") + " 1";
            tsbStatusResetAlarm2.Text = mTR("ResetarAlarme") + " 2";
            tsbStatusResetFault.Text = mTR("ResetarFalha");
            tsbStatusFileSave.Text = mTR("SalvarArquivo");
            tsbStatusPrint.Text = mTR("Imprimir");
            tsbStatusSendEmail.Text = mTR("EnviarPorEmail");
            myToolTip.SetToolTip(pbxSTT, mTR("pbxSTT"));
        }

        private void makeTheLimitsVariables()
        {
            if (sSoftwareVersion == "2.0")
            {
            }
            if (sSoftwareVersion == "2.0")
            {
            }
        }

        /// <summary>
        /// Highlights the page button chosen by iWhatButton (1 to 5) and brings its panel forward;
        /// any other value changes no page and only runs the shared layout reset after the if
        /// blocks.
        /// </summary>
        private void makeUpdateMultiPanel(object sender, MouseEventArgs e)
        {
            if (iWhatButton == 1)
            {
                btnPage01.Image = null;
                // The chosen button loses its image and takes a light grey background at 181 by
                // 40, so it stands apart from the other page buttons.
                btnPage01.Size = new System.Drawing.Size(181, 40);
                btnPage01.BackColor = Color.FromArgb(240, 240, 240);
                pnlSetupCurrent.BringToFront();
                // The three fixed marker pictures frame the chosen button; for page 1 the button
                // sits at y 111, so the top marker goes to 111 and the bottom marker to 151, which
                // is 111 + 40.
                pbxButtonSideTopFix.Location = new Point(12, 111);
                pbxButtonSideLeftFix.Location = new Point(9, 111);
                pbxButtonSideBottomFix.Location = new Point(12, 151);
            }
            if (iWhatButton == 2)
            {
                btnPage02.Image = null;
                btnPage02.Size = new System.Drawing.Size(181, 40);
                btnPage02.BackColor = Color.FromArgb(240, 240, 240);
                pnlSetupActivation.BringToFront();
                // Page 2 follows the same rule: its button is at y 153, the left marker goes to
                // 153 and the bottom marker to 193.
                pbxButtonSideTopFix.Location = new Point(12, 152);
                pbxButtonSideLeftFix.Location = new Point(9, 153);
                pbxButtonSideBottomFix.Location = new Point(12, 193);
            }
            if (iWhatButton == 3)
            {
                btnPage03.Image = null;
                btnPage03.Size = new System.Drawing.Size(181, 40);
                btnPage03.BackColor = Color.FromArgb(240, 240, 240);
                pnlSetupCrown.BringToFront();
                pbxButtonSideTopFix.Location = new Point(12, 194);
                pbxButtonSideLeftFix.Location = new Point(9, 195);
                pbxButtonSideBottomFix.Location = new Point(12, 235);
            }

            if (iWhatButton == 4)
            {
                btnPage04.Image = null;
                btnPage04.Size = new System.Drawing.Size(181, 40);
                btnPage04.BackColor = Color.FromArgb(240, 240, 240);
                pnlSetupRS485.BringToFront();
                pbxButtonSideTopFix.Location = new Point(12, 236);
                pbxButtonSideLeftFix.Location = new Point(9, 237);
                pbxButtonSideBottomFix.Location = new Point(12, 277);
            }
            if (iWhatButton == 5)
            {
                btnPage05.Image = null;
                btnPage05.Size = new System.Drawing.Size(181, 40);
                btnPage05.BackColor = Color.FromArgb(240, 240, 240);
                pnlStatus.BringToFront();
                pbxButtonSideTopFix.Location = new Point(12, 278);
                pbxButtonSideLeftFix.Location = new Point(9, 279);
                pbxButtonSideBottomFix.Location = new Point(12, 319);
            }
            // Markers are brought forward after the panel, otherwise BringToFront on the panel
            // would cover them.
            pbxButtonSideTopFix.BringToFront();
            pbxButtonSideLeftFix.BringToFront();
            pbxButtonSideBottomFix.BringToFront();
            // The movable side pictures are hidden but still raised, so they sit on top if they
            // are shown again.
            pbxButtonSideTop.Visible = false;
            pbxButtonSideLeft.Visible = false;
            pbxButtonSideBottom.Visible = false;
            pbxButtonSideTop.BringToFront();
            pbxButtonSideLeft.BringToFront();
            pbxButtonSideBottom.BringToFront();

            // Page buttons are put back on a 42 pixel grid from y 111 downward; btnPage12 takes
            // the slot after btnPage10.
            btnPage01.Location = new Point(13, 111);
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

            // All five panels share the same location and size with docking off, so they stack
            // exactly and the last one brought to front is the only one seen.
            pnlSetupCurrent.Location = new Point(194, 112);
            pnlSetupActivation.Location = new Point(194, 112);
            pnlSetupCrown.Location = new Point(194, 112);
            pnlSetupRS485.Location = new Point(194, 112);
            pnlStatus.Location = new Point(194, 112);

            // Dock must be None, or the fixed Location and Size set here would not hold.
            pnlSetupCurrent.Dock = DockStyle.None;
            pnlSetupActivation.Dock = DockStyle.None;
            pnlSetupCrown.Dock = DockStyle.None;
            pnlSetupRS485.Dock = DockStyle.None;
            pnlStatus.Dock = DockStyle.None;

            pnlSetupCurrent.Size = new System.Drawing.Size(1056, 544);
            pnlSetupActivation.Size = new System.Drawing.Size(1056, 544);
            pnlSetupCrown.Size = new System.Drawing.Size(1056, 544);
            pnlSetupRS485.Size = new System.Drawing.Size(1056, 544);
            pnlStatus.Size = new System.Drawing.Size(1056, 544);

            // pnlID is raised last so the identification panel stays above whichever settings
            // panel was just brought forward.
            pnlID.BringToFront();

        }

        /// <summary>
        /// Runs every timer interval: it updates the clock, refreshes the diagnostic port list,
        /// drops a connected port that has disappeared, and then lets makeSettingPortCOM decide
        /// whether to rescan.
        /// </summary>
        private void myTimer_Tick(object sender, EventArgs e)
        {
            tsslblClock.Text = "|   " + DateTime.Now.ToString("HH:mm:ss");

            if (pnlTest.Visible)
            {
                // Shows the number of tracked ports against the number the system reports, for
                // example "2/3" when a third port has appeared but has not yet been added to
                // dicPortID.
                lblResults.Text = "Ports (dicID/SP): " + dicPortID.Count + "/" + SerialPort.GetPortNames().Length;
                myListBox.Items.Clear();
                foreach (var sPort in SerialPort.GetPortNames()) myListBox.Items.Add(sPort);
            }

            // An empty sPort means no port is selected, so there is nothing to check for removal.
            if (sPort != "")
            {
                List<string> ports = new List<string>();
                foreach (var Port in SerialPort.GetPortNames()) ports.Add(Port);
                // When the selected port is no longer listed, for example after a USB adapter is
                // unplugged, the selection is cleared and the panel is redrawn as not identified,
                // which lets the next scan probe again.
                if (!ports.Contains(sPort))
                {
                    sPort = string.Empty;
                    bAlreadyIdentified = false;
                    makeIdentificationPanel(); //"Identify" 
                }
            }

            makeSettingPortCOM(sender, e);
        }

        /// <summary>
        /// Returns at once while a device is identified and its port is still present; otherwise it
        /// rescans only when the number of ports changed since the last scan, or when the sender is
        /// the btnRX tool button, so an idle timer does not probe the ports on every tick.
        /// </summary>
        private void makeSettingPortCOM(object sender, EventArgs e)
        {
            try
            {
                // This early exit is what stops the timer from reprobing a working connection on
                // every tick.
                if (bAlreadyIdentified && SerialPort.GetPortNames().Contains(sPort)) return;

                if (iNrPorts != SerialPort.GetPortNames().Length || (sender.GetType() == typeof(ToolStripButton) && ((ToolStripButton)sender).Name == "btnRX"))
                {
                    // iNrPorts is updated before probing, so a scan that finds no device will not
                    // run again until the port count changes or btnRX is pressed.
                    iNrPorts = SerialPort.GetPortNames().Length;
                    if (iNrPorts == 0)
                    {
                        // With no ports present, the identification is cleared and the dictionary
                        // is emptied so it matches the empty port list.
                        bAlreadyIdentified = false;
                        makeIdentificationPanel();
                        dicPortID.Clear();
                        return;
                    }

                    //Atualiza Relação dicionário <-> portasCOM
                    if (iNrPorts > dicPortID.Count)
                    {
                        foreach (string PortName in SerialPort.GetPortNames())
                        {
                            if (!dicPortID.ContainsKey(PortName)) dicPortID.Add(PortName, 0);
                        }
                    }
                    // Removes keys whose port has vanished; they are first collected in a separate
                    // list because a Dictionary cannot be changed while its Keys are being
                    // enumerated. Example: keys COM1 and COM3 with only COM1 present gives a count
                    // of 1 < 2, and COM3 is removed.
                    if (iNrPorts < dicPortID.Count)
                    {
                        List<string> PortName = new List<string>();
                        List<string> PortNameDic = new List<string>();
                        foreach (string Port_Name in SerialPort.GetPortNames()) PortName.Add(Port_Name);
                        foreach (string Port_Name in dicPortID.Keys)
                        {
                            if (!PortName.Contains(Port_Name))
                            {
                                PortNameDic.Add(Port_Name);
                            }
                        }
                        for (int i = 0; i < PortNameDic.Count; i++) dicPortID.Remove(PortNameDic[i]);
                    }

                    if (sender.GetType() == typeof(ToolStripButton) && ((ToolStripButton)sender).Name == "btnRX")
                    {
                    }

                    // The wait cursor covers the probe loop, because each makeConnectionTX call
                    // sleeps for iTimeOut on every attempt that sends.
                    Cursor.Current = Cursors.WaitCursor;
                    foreach (var sPort in SerialPort.GetPortNames())
                    {
                        iComando = 0;
                        // The loop variable hides the field of the same name, so the field is set
                        // explicitly; makeConnectionTX reads this.sPort to pick the port. If no
                        // port answers, the field is left on the last name tried.
                        this.sPort = sPort;
                        int iCheck = makeConnectionTX();
                        // A port that does not answer the identification request drops any earlier
                        // identification, so a device moved to another port is found again.
                        if (iCheck == 0)
                        {
                            if (bAlreadyIdentified)
                            {
                                bAlreadyIdentified = false;
                                makeIdentificationPanel(); //"Identify" 
                            }
                        }

                        if (iCheck == 1)
                        {
                            // Both pack flags are cleared before the data request, so iResult in
                            // makeConnectionTX can only become 1 from data parsed in this request.
                            bVerifyPack[0] = false;
                            bVerifyPack[1] = false;
                            iComando = 2;

                            // The second call uses iComando 2 to read data; if it fails, a warning
                            // is shown and the scan stops without marking the port.
                            if (makeConnectionTX() == 0)
                            {
                                string aux = mTR("NenhumSucesso");
                                MessageBox.Show("     " + aux, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            }
                            else dicPortID[sPort] = 1;

                            // Loads the fetched data into the form by calling the receive handler
                            // with a string sender in place of a control.
                            btnRX_Click("FeedDatas", null);
                            if (!bAlreadyIdentified)
                            {
                                bAlreadyIdentified = true;
                                makeIdentificationPanel(); //"Identify"                            
                            }
                            // The first port that answers both requests is kept; the remaining
                            // ports are not probed.
                            break;
                        }
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // Any exception during the scan ends up here, and the message is shown with the
                // translated error prefix.
                MessageBox.Show(mTR("Erro") + ex.Message, mTR("Atencao"), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Sets the control text to the prefix, then the translation of the key, then the suffix;
        /// for example (lblSetupCurrent, " ", "ConfiguracaoSaidaCorrente", "") gives one space
        /// followed by the translated title.
        /// </summary>
        private void mTS(Control ctrl, string sAdd01, string sAdd02, string sAdd03)
        {
            ctrl.Text = sAdd01 + mTR(sAdd02) + sAdd03;
        }

        /// <summary>
        /// Every caption in this form passes through here, so the text shown depends only on what
        /// ClassLanguages.RetornaMensagem returns for the key.
        /// </summary>
        private string mTR(string sStr)
        {
            return ClassLanguages.RetornaMensagem(sStr);
        }

        private void miPRFechar_Click(object sender, EventArgs e)
        {
            // The timer is stopped before closing so a tick cannot start a port scan while the
            // form is being disposed.
            myTimer.Stop();
            this.Close();
        }

        /// <summary>
        /// Sets b00 to b07 to "0" and empties uniByte, ready to build a new value.
        /// </summary>
        void ResetVariavel()
        {
            b07 = "0";
            b06 = "0";
            b05 = "0";
            b04 = "0";
            b03 = "0";
            b02 = "0";
            b01 = "0";
            b00 = "0";
            uniByte = string.Empty;
        }

        /// <summary>
        /// Returns 1 when the port in sPort gives a valid answer to the request chosen by iComando,
        /// otherwise 0. It makes up to three attempts, but it retries only when
        /// DetectaIDProdutoComRetorno does not return 1; once a send succeeds, the reply is judged
        /// once and the loop ends whether or not it was valid.
        /// </summary>
        int makeConnectionTX()
        {
            int iResult = 0;
            // PortName is set only while the port is closed, because SerialPort does not allow the
            // port name to change on an open port.
            if (!mySerialPort.IsOpen) mySerialPort.PortName = sPort;
            int iNumeroPacote = 0;
            try
            {
                for (int iTentativasEnvio = 0; iTentativasEnvio < 3; iTentativasEnvio++)
                {

                    if (DetectaIDProdutoComRetorno(iNumeroPacote) == 1)
                    {

                        // Waits a fixed iTimeOut so the reply can arrive in the receive buffer
                        // before it is read.
                        System.Threading.Thread.Sleep(iTimeOut);
                        int iByteToRead = 0;
                        try
                        {
                            iByteToRead = mySerialPort.BytesToRead;
                        }
                        catch (Exception)
                        {
                            // If the buffer cannot be queried, the probe ends here with 0, because
                            // iResult is only set after a reply is checked.
                            return iResult;
                        }
                        byte[] ResponseData = new byte[iByteToRead];
                        if (iByteToRead != 0) mySerialPort.Read(ResponseData, 0, iByteToRead);

                        // The length is cut at the first byte equal to 128, counting that byte;
                        // for example, with 128 at index 5 the length passed on becomes 6 even if
                        // more bytes were read, while the array keeps all bytes.
                        for (int i = 0; i < ResponseData.Length; i++)
                            if (ResponseData[i] == 128)
                            {
                                iByteToRead = i + 1;
                                break;
                            }

                        // The packet check gets the constant 210 along with the cut length; only a
                        // result of 1 goes on to the command-specific handling.
                        int iResultExitTransmit = VerificaPacote(ResponseData, 210, iByteToRead);

                        if (iResultExitTransmit == 1)
                        {
                            if (iComando == 0)
                            {
                                // For the identification request, success also needs IEquipamento
                                // to equal 71; any other value gives 0.
                                if (IEquipamento == 71) { iResult = 1; break; }
                            }
                            if (iComando == 2 || iComando == 21)
                            {
                                // Command 2 extracts two lines and command 21 one line from the
                                // same reply.
                                if (iComando == 2) iLineNumbersForExtraction = 2;
                                if (iComando == 21) iLineNumbersForExtraction = 1;


                                List<string> sListObtidaNaExtracao = ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas(ResponseData, iLineNumbersForExtraction);
                                // Only command 2 replaces listDataToRead01, and only when the
                                // extraction returned at least one line, so an empty result keeps
                                // the earlier data.
                                if (iComando == 2 && sListObtidaNaExtracao.Count != 0)
                                {
                                    listDataToRead01.Clear();
                                    foreach (string s in sListObtidaNaExtracao) listDataToRead01.Add(s);
                                    bVerifyPack[0] = true;
                                }

                                ResponseData = new byte[0];
                                sListObtidaNaExtracao.Clear();

                                // For command 21 the result depends on bVerifyPack[0] as an
                                // earlier command 2 left it, since this call does not set the
                                // flag.
                                if (bVerifyPack[0]) iResult = 1;
                            }
                        }
                        break;
                    }
                }
                // The port is closed after every probe, so each call starts from a closed port
                // with PortName freshly set.
                if (mySerialPort.IsOpen) mySerialPort.Close();
            }
            catch { }
            return iResult;
        }
    }
}
