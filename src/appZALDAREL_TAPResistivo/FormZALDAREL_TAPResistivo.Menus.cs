/*
 * Menu, toolbar and control event handlers of the main form for a device reached over a serial
 * port, plus helpers that decode received frames. The password and status handlers follow the same
 * exchange. They wait iTimeOut milliseconds for a reply, cut it at the first 128 byte, check it
 * with VerificaPacote and make up to three attempts. Save writes a ten-line identification header
 * and then the TXValue rows of dtValues to a .TTR text file. Open reads that layout back into
 * listDataToRead02 and listDataToRead01 before running btnRX_Click. The language handlers switch
 * culture, store the choice under LanguageNumberZALDAREL, then rebuild the combo texts, tooltips,
 * version label and identification panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using static System.Environment;

namespace appZALDAREL_TAPResistivo
{
    public partial class FormZALDAREL_TAPResistivo : Form
    {

        // << Métodos Próprios >>
        #region Métodos Próprios
        //  ----------------------------------------------------------------------------
        //  ROTINAS DE TRATAMENTO DE DADOS
        public List<string> ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas(byte[] buffer, int iNLines)
        {
            // Unpacks the payload of a received frame into decimal strings. buffer[2] holds the
            // payload length and the payload starts at buffer[3]. Each group of iNLines bytes (1
            // to 4) becomes one value, least significant byte first. Any other iNLines returns an
            // empty list.
            List<string> listValue = new List<string>();
            List<int> lValue = new List<int>();
            // Copies buffer[3] through buffer[buffer[2] + 2]; the array must hold at least
            // buffer[2] + 3 bytes or indexing throws. With buffer[2] = 4, indexes 3 to 6 are
            // taken.
            for (int c = 3; c < buffer[2] + 3; c++) lValue.Add(buffer[c]);
            if (iNLines == 1)
            {
                for (int i = 0; i < lValue.Count; i++)
                {
                    // One byte per value: the binary round trip gives back the byte itself, so
                    // 0xE8 yields "232".
                    string sBinariaDe8 = Convert.ToString(lValue[i], 2).PadLeft(8, '0');
                    listValue.Add(Convert.ToInt32(sBinariaDe8, 2).ToString());
                }
            }

            if (iNLines == 2)
            {
                // Here and in the later branches the payload length must be a multiple of the
                // group size, otherwise lValue[i + 1] and beyond run past the end and throw
                // ArgumentOutOfRangeException.
                for (int i = 0; i < lValue.Count; i = i + 2)
                {
                    // Two bytes, little-endian: the second byte forms the high 8 bits. Payload
                    // bytes 0xE8, 0x03 give 0000001111101000, which is 1000.
                    string sBinariaDe8 = Convert.ToString(lValue[i + 1], 2).PadLeft(8, '0') + Convert.ToString(lValue[i], 2).PadLeft(8, '0');
                    listValue.Add(Convert.ToInt32(sBinariaDe8, 2).ToString());
                }
            }

            if (iNLines == 3)
            {
                for (int i = 0; i < lValue.Count; i = i + 3)
                {
                    // Three bytes, highest placed first in the string: payload 0x01, 0x00, 0x02
                    // gives 2*65536 + 0*256 + 1 = 131073.
                    string sBinariaDe8 = Convert.ToString(lValue[i + 2], 2).PadLeft(8, '0') + Convert.ToString(lValue[i + 1], 2).PadLeft(8, '0') + Convert.ToString(lValue[i], 2).PadLeft(8, '0');
                    listValue.Add(Convert.ToInt32(sBinariaDe8, 2).ToString());
                }
            }

            if (iNLines == 4)
            {
                for (int i = 0; i < lValue.Count; i = i + 4)
                {
                    // Four bytes give a 32-digit binary string, which Convert.ToInt32 with base 2
                    // reads as two's complement, so a top byte of 0x80 or more yields a negative
                    // value.
                    string sBinariaDe8 = Convert.ToString(lValue[i + 3], 2).PadLeft(8, '0') + Convert.ToString(lValue[i + 2], 2).PadLeft(8, '0') + Convert.ToString(lValue[i + 1], 2).PadLeft(8, '0') + Convert.ToString(lValue[i], 2).PadLeft(8, '0');
                    listValue.Add(Convert.ToInt32(sBinariaDe8, 2).ToString());
                }
            }

            return listValue;
        }
        //  ...........................................................................      


        // << ROTINAS COM TABELAS >>

        // ..................................
        // CRIA A TABELA PARA OS VALORES EXTRAIDOS

        public DataTable DoValuesTable()
        {
            // Builds only the empty schema, six columns in the indexed order noted beside each,
            // under the table name valuesTable; rows are filled elsewhere.
            DataTable dtValuesTable = new DataTable();
            dtValuesTable.Columns.Add("ID", typeof(System.Int32));            // 0 indexada
            dtValuesTable.Columns.Add("ValueShow", typeof(System.String));    // 1 indexada
            dtValuesTable.Columns.Add("Plus1000", typeof(System.Int32));      // 2 indexada
            dtValuesTable.Columns.Add("DecimalPlaces", typeof(System.Int32)); // 3 indexada
            dtValuesTable.Columns.Add("TXValue", typeof(System.String));      // 4 indexada
            dtValuesTable.Columns.Add("BinaryValue", typeof(System.String));  // 5 indexada
            dtValuesTable.TableName = "valuesTable";
            return dtValuesTable;
        }

        #endregion



        //= EVENTOS DE MENU =======================================================================
        #region Eventos de menus

        private void btnPassword_Click(object sender, EventArgs e)
        {
            // The dialog is seeded with the stored password. Nothing is sent unless it closes with
            // OK.
            FormPasswordChange fpc = new FormPasswordChange();
            fpc.SPassword = sPasswordSave;
            fpc.ShowDialog();
            if (fpc.DialogResult == DialogResult.OK)
            {
                string sPassword = fpc.SPasswordOut;
                // Splits the new password into the two bytes of a 16-bit value: b1 is the high
                // byte and b2 the low, so 1000 (0000001111101000) gives b1 = 3 and b2 = 232.
                // Convert.ToInt32 runs outside any try block, so a non-numeric entry throws here.
                // Above 65535 the binary string grows past 16 digits and the substrings take its
                // leading bits instead.
                int b1 = Convert.ToInt32(Convert.ToString(Convert.ToInt32(sPassword), 2).PadLeft(16, '0').Substring(0, 8), 2); // Em Binário e em Decimal
                int b2 = Convert.ToInt32(Convert.ToString(Convert.ToInt32(sPassword), 2).PadLeft(16, '0').Substring(8, 8), 2); // Em Binário de 16 dígitos e em Decimal
                // Up to three attempts. The loop ends early only through the break after a
                // confirmed reply, or through the return after a write failure.
                for (int i = 0; i < 3; i++)
                {
                    // byteTX is shared and sent in full below, so it is zeroed first to keep bytes
                    // from an earlier, longer frame out of this one.
                    Array.Clear(byteTX, 0, byteTX.Length);
                    byteTX[0] = 200;       // Endereço de Origem                                                 --> byteTX[0] 1 byte
                    byteTX[1] = 107;       // Endereço de Destino, ID e CódigoDoComando, ZERO                    --> byteTX[1] 1 byte
                    byteTX[2] = 2;         // NºBytes de Dados                                                  --> byteTX[2] 1 byte
                    // The low byte goes first, the same order ExtracaoDosDados uses to rebuild
                    // two-byte values.
                    byteTX[3] = b2;        // Valor 1 da SENHA do equipamento alterado                          --> byteTX[3] 1 byte
                    byteTX[4] = b1;        // Valor 2 da SENHA do equipamento alterado                          --> byteTX[4] 1 byte
                    // The check value is computed after the header and password bytes are in
                    // place, so any change to those bytes must come before this call.
                    byteTX[5] = CalcCRC(byteTX, 5);  // CRC!!! Todos bytes menos Byte[0], Byte[6, Byte[7] --> byteTX[5] 1 byte
                    byteTX[6] = 128;       // Byte Fim da Trama                                                  --> byteTX[6] 1 byte
                    // Enviando o pacote de dados ..................                    
                    try
                    {
                        // Opens the port only if needed; a port already open is reused.
                        if (mySerialPort.IsOpen == false) mySerialPort.Open();  // Se a porta não estiver aberta, abrir.
                        // Writes every element of byteTX with one Write call per byte.
                        // Convert.ToByte throws OverflowException for an element outside 0..255,
                        // and that exception lands in the catch below.
                        for (int iBytesPassage = 0; iBytesPassage < byteTX.Length; iBytesPassage++)
                        {
                            bNumber[0] = Convert.ToByte(byteTX[iBytesPassage]);
                            mySerialPort.Write(bNumber, 0, 1);
                        }
                    }
                    catch (Exception ex1)
                    {
                        // An open or write failure closes the port, shows the exception text and
                        // gives up the remaining attempts.
                        if (mySerialPort.IsOpen) mySerialPort.Close();
                        MessageBox.Show("     " + mTR("Corrompido") + ex1.ToString(), mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Waits so the device can answer; the reply is then taken from whatever is
                    // already buffered, with no further waiting.
                    Thread.Sleep(iTimeOut);                       // Tempo entre pacotes....
                                                                  // Tratar o Retorno
                    bytes = mySerialPort.BytesToRead;
                    // An empty read moves straight on to the next attempt without a message.
                    if (bytes != 0)
                    {
                        byte[] bBufferIn = new byte[bytes];
                        mySerialPort.Read(bBufferIn, 0, bytes);
                        // Cuts the usable length at the first 128 byte, inclusive: a 10-byte read
                        // with 128 at index 7 passes length 8 to VerificaPacote. With no 128, the
                        // full read length is kept.
                        for (int iBufferIn = 0; iBufferIn < bBufferIn.Length; iBufferIn++)
                        {
                            if (bBufferIn[iBufferIn] == 128)
                            {
                                bytes = iBufferIn + 1;
                                break;
                            }
                        }

                        // Only a result of 1 counts as a valid reply; anything else falls through
                        // to the next attempt silently.
                        int iResultExitTransmit = VerificaPacote(bBufferIn, 210, bytes);
                        if (iResultExitTransmit == 1)
                        {
                            List<string> sValue = ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas(bBufferIn, iLineNumbersForExtraction);
                            // Success also needs iComando to be 107, a field this handler does not
                            // set, and exactly one decoded value; otherwise the attempt counts as
                            // unanswered.
                            if (iComando == 107 && sValue.Count == 1)
                            {
                                // The password echoed by the device, not the one typed in the
                                // dialog, becomes the displayed and stored password.
                                txtPassword.Text = Convert.ToInt32(sValue[0]).ToString();
                                sPasswordSave = txtPassword.Text;
                                if (mySerialPort.IsOpen) mySerialPort.Close();
                                bBufferIn = new byte[0];
                                sValue.Clear();

                                spSuccess.Play();
                                string sMsg = mTR("TransmissaoSucesso");
                                MessageBox.Show("     " + sMsg, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                                // Leaves the retry loop with the port already closed, so the
                                // IsOpen check after the loop does nothing.
                                break;
                            }
                        }


                    }
                }
                // Leaves the port closed when all three attempts pass without a confirmed reply.
                if (mySerialPort.IsOpen) mySerialPort.Close();
            }
        }
        //  ...........................................................................

        #endregion

        // << Versão >>
        public string PublishVersion
        {
            get            {
                // The bitness text is used only in the unpublished branch.
                string sTemp = Environment.Is64BitOperatingSystem ? "64bit" : "32bit";
                int i = 0;
                int j = 0;
                var split = from s in System.IO.Directory.GetDirectories(Environment.GetEnvironmentVariable("SystemRoot"))
                            where s.Equals("C:\\Windows\\SysWOW64")
                            select s;
                var split2 = from s in System.IO.Directory.GetDirectories(Environment.GetEnvironmentVariable("SystemRoot"))
                             where s.Equals("C:\\Windows\\System32")
                             select s;
                j = split2.Count();
                i = split.Count();
                // A ClickOnce-deployed copy reports its deployment version as
                // Major.Minor.Build.Revision, such as 1.2.3.4. Any other launch shows the
                // translated not-published text followed by the bitness in brackets.
                if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
                {
                    Version v = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion;
                    return string.Format("{0}.{1}.{2}.{3}", v.Major, v.Minor, v.Build, v.Revision);
                }
                else
                {
                    return mTR("NaoPublicado") + " [ " + sTemp + " ]";
                }
            }
        }
        //  ...........................................................................


        //  - - -                      
        #region EVENTOS DO MENU DE IDIOMA       
        // EVENTO DE CHANGE CULTURE VIA RADIO BUTTON                                            
        private void miPortugues_Click(object sender, EventArgs e)
        {
            try
            {
                // The form is minimized while the culture changes and the texts are reapplied,
                // then restored and repainted.
                WindowState = FormWindowState.Minimized;
                ClassLanguages.ChangeCulture(this, "pt-BR");
                makeTheLanguage();
                WindowState = FormWindowState.Normal;
                Refresh();
                // Stores 1 for Portuguese; the other handlers store 2 for Spanish and 3 for
                // English. The print handler parses this value as an integer, so it must stay
                // numeric.
                saveRegistry("LanguageNumberZALDAREL", "1");
                // Frames only the Brazil flag and bolds only the Portuguese menu item; the other
                // two handlers mirror this for their own language.
                pnlFlagBrazil.BorderStyle = BorderStyle.FixedSingle;
                pnlFlagSpain.BorderStyle = BorderStyle.None;
                pnlFlagUSA.BorderStyle = BorderStyle.None;
                miPortugues.Font = new Font("Segoe UI", 9, FontStyle.Bold | FontStyle.Italic);
                miEspanhol.Font = new Font("Segoe UI", 9, FontStyle.Regular);
                miIngles.Font = new Font("Segoe UI", 9, FontStyle.Regular);

                // Rebuilds the parts filled in code: combo item texts, flag tooltips with the
                // version label, and the identification panel.
                makeUpdateMultiPanel(sender, null);
                makeUpdateTranslations();
                SeveralTranslations();
                makeIdentificationPanel();
            }
            catch (Exception exceptMessage)
            {
                // A failure skips every later step, so the form can stay minimized and the flags
                // unchanged; the exception text is shown instead.
                string sMsg = mTR("Corrompido") + exceptMessage.ToString();
                MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK);
            }
        }

        private void miEspanhol_Click(object sender, EventArgs e)
        {
            try
            {
                // Same sequence as the Portuguese handler, with es-ES and registry value 2.
                WindowState = FormWindowState.Minimized;
                ClassLanguages.ChangeCulture(this, "es-ES");
                makeTheLanguage();
                WindowState = FormWindowState.Normal;
                Refresh();
                saveRegistry("LanguageNumberZALDAREL", "2");
                pnlFlagBrazil.BorderStyle = BorderStyle.None;
                pnlFlagSpain.BorderStyle = BorderStyle.FixedSingle;
                pnlFlagUSA.BorderStyle = BorderStyle.None;
                miPortugues.Font = new Font("Segoe UI", 9, FontStyle.Regular);
                miEspanhol.Font = new Font("Segoe UI", 9, FontStyle.Bold | FontStyle.Italic);
                miIngles.Font = new Font("Segoe UI", 9, FontStyle.Regular);
                makeUpdateMultiPanel(sender, null);
                makeUpdateTranslations();
                SeveralTranslations();
                makeIdentificationPanel();
            }
            catch (Exception exceptMessage)
            {
                string sMsg = mTR("Corrompido") + exceptMessage.ToString();
                MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK);
            }
        }

        private void miIngles_Click(object sender, EventArgs e)
        {
            try
            {
                // Same sequence as the Portuguese handler, with en-US and registry value 3.
                WindowState = FormWindowState.Minimized;
                ClassLanguages.ChangeCulture(this, "en-US");
                makeTheLanguage();
                WindowState = FormWindowState.Normal;
                Refresh();
                saveRegistry("LanguageNumberZALDAREL", "3");
                pnlFlagBrazil.BorderStyle = BorderStyle.None;
                pnlFlagSpain.BorderStyle = BorderStyle.None;
                pnlFlagUSA.BorderStyle = BorderStyle.FixedSingle;
                miPortugues.Font = new Font("Segoe UI", 9, FontStyle.Regular);
                miEspanhol.Font = new Font("Segoe UI", 9, FontStyle.Regular);
                miIngles.Font = new Font("Segoe UI", 9, FontStyle.Bold | FontStyle.Italic);
                makeUpdateMultiPanel(sender, null);
                makeUpdateTranslations();
                SeveralTranslations();
                makeIdentificationPanel();
            }
            catch (Exception exceptMessage)
            {
                string sMsg = mTR("Corrompido") + exceptMessage.ToString();
                MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK);
            }
        }

        // EVENTO DE MUDANÇA DE COMBOBOX'S PARA QUANDO TROCA DE IDIOMA E COM MELHORIAS NELE
        private void makeUpdateTranslations()
        {
            // Clearing the items drops the selection, so the index is saved first and put back
            // once the translated items are re-added in the same order. A saved -1 restores as no
            // selection.
            int iIndexSelected = cmbSaidaCorrente.SelectedIndex;
            cmbSaidaCorrente.Items.Clear();
            cmbSaidaCorrente.Items.Add(mTR("Saida0a1mA"));
            cmbSaidaCorrente.Items.Add(mTR("Saida0a5mA"));
            cmbSaidaCorrente.Items.Add(mTR("Saida0a10mA"));
            cmbSaidaCorrente.Items.Add(mTR("Saida0a20mA"));
            cmbSaidaCorrente.Items.Add(mTR("Saida4a20mA"));
            cmbSaidaCorrente.SelectedIndex = iIndexSelected;

            iIndexSelected = cmbVCS.SelectedIndex;
            // Only the first entry is replaced, so the other items keep their positions and the
            // saved index still points at the same choice.
            cmbVCS.Items.RemoveAt(0);
            cmbVCS.Items.Insert(0, mTR("Automatico"));
            cmbVCS.SelectedIndex = iIndexSelected;

            // The restored index must be below 3, the number of parity entries, or assigning
            // SelectedIndex throws.
            iIndexSelected = cmbParidade.SelectedIndex;
            cmbParidade.Items.Clear();
            cmbParidade.Items.Add(mTR("Nenhuma"));
            cmbParidade.Items.Add(mTR("Par"));
            cmbParidade.Items.Add(mTR("Impar"));
            cmbParidade.SelectedIndex = iIndexSelected;
        }


        // ATUALIZAÇÕES DE CONTROLES (DE IDIOMAS OU DE OUTROS TIPOS) ...........................        
        // ATUALIZAÇÕES DE POSIÇÕES QUER SEJAM DE CONTROLES OU NÃO
        private void SeveralTranslations()
        {
            // Each flag panel gets its tooltip in the current language.
            myToolTip.SetToolTip(pnlFlagBrazil, mTR("LanguageToolTipBrazil"));
            myToolTip.SetToolTip(pnlFlagSpain, mTR("LanguageToolTipSpain"));
            myToolTip.SetToolTip(pnlFlagUSA, mTR("LanguageToolTipUSA"));
            // Versão no Toolbar Strip
            tsslblVersion.Text = mTR("VersaoSoftware") + PublishVersion;
        }
        //  .......................................................
        #endregion



        //= EVENTOS DE POSIÇÃO DE CONTROLES E OBJETOS ETC. ========================================
        #region EVENTOS DE POSIÇÃO DE CONTROLES E OBJETOS ETC.
        //  ........................................................................        
        //  Eventos de Controles - Usuário
        // EVENTO DE ATUALIZAÇÃO DO CONTROLE NUD PARA ACTIVATION E QUE CONTROLA O TEXTO DO ERS QUANDO 
        // ESTÁ em ZERO, OFF !!
        private void nudERS_ValueChanged(object sender, EventArgs e)
        {
            // The off label shows only while the value is exactly zero.
            if (nudERS.Value != 0) lblERSOff.Visible = false;
            else lblERSOff.Visible = true;
        }
        // .......................................... 

        // [SAVE]
        // EVENTO DE SAVE E QUE PRECISA SALVAR TODAS AS TELAS (abas) DA APLICAÇÃO
        private void miFileSave_Click(object sender, EventArgs e)
        {
            // AS CONFIGURAÇÕES PRECISAM SER SALVAS EM UM APPLICATION DATA !!!!
            SaveFileDialog myDialogSave = new SaveFileDialog();
            // Coloca o Nome na Janela e abre na Janela em Layout, 
            // igual a Aplicação original ...........
            myDialogSave.Title = mTR("SalvaConfiguracao");
            // Uses a ZALDAREL_TTR folder under the registry Path value, creating it if missing.
            // The default name is LP plus the current date as yyMMdd, with the .TTR extension.
            myDialogSave.Filter = mTR("ArquivosTTR");
            myDialogSave.FilterIndex = 1;
            myDialogSave.RestoreDirectory = true;

            if (System.IO.Directory.Exists(readRegistry("Path") + "\\ZALDAREL_TTR") == false) System.IO.Directory.CreateDirectory(readRegistry("Path") + "\\ZALDAREL_TTR");
            myDialogSave.InitialDirectory = (readRegistry("Path") + "\\ZALDAREL_TTR");
            string sDate = DateTime.Now.ToString("yyMMdd");
            myDialogSave.FileName = "LP" + sDate + ".TTR";

            // ColherDados_ZALDAREL is called with these codes in this order. Each call refills
            // dtValues, and its TXValue rows are appended after the header.
            int[] iValuesTable = { 1, 11 };
            if (myDialogSave.ShowDialog() == DialogResult.OK)
            {
                if (myDialogSave.FileName != string.Empty)
                {
                    // path of the file
                    System.IO.File.WriteAllText(myDialogSave.FileName, string.Empty);
                    string sCompleto = "";
                    // The loop runs once, so the options line holds only iArrayOpcoes[0].
                    for (int i = 0; i < 1; i++) sCompleto = sCompleto + iArrayOpcoes[i];

                    // Verificar se está desconectado !!!
                    if (iModoExecucao == 0)
                    {
                        // In mode 0 fixed identification values are written: equipment 71, the
                        // current time as calibration date, firmware 2.4, hardware 1.2 and serial
                        // number 0.
                        iEquipamento = 71;
                        dCalibragem = DateTime.Now;
                        sVersaoFirmware = "2.4";
                        sVersaoHardware = "1.2";
                        iNumeroSerie = 0;
                    }

                    try
                    {
                        // The file was just emptied by WriteAllText, so opening it in append mode
                        // leaves only what this save writes.
                        using (System.IO.StreamWriter ofile = new System.IO.StreamWriter(myDialogSave.FileName, true))
                        {
                            ofile.Write(iEquipamento.ToString() + "\r\n");
                            ofile.Write(dCalibragem.ToShortDateString() + "\r\n");
                            ofile.Write(sVersaoFirmware + "\r\n");
                            ofile.Write(sVersaoHardware + "\r\n");
                            ofile.Write(iNumeroSerie.ToString() + "\r\n");
                            ofile.Write(sCompleto + "\r\n");
                            ofile.Write("0\r\n");
                            ofile.Write("0\r\n");
                            ofile.Write("0\r\n");
                            ofile.Write("0\r\n");

                            // Set to 2 before collecting, the same value Open sets before it calls
                            // btnRX_Click.
                            iTransmissionOrFile = 2;
                            for (int i = 0; i < iValuesTable.Length; i++)
                            {
                                ColherDados_ZALDAREL(iValuesTable[i]);
                                for (int j = 0; j < dtValues.Rows.Count; j++)
                                {
                                    ofile.Write(dtValues.Rows[j]["TXValue"].ToString() + "\r\n");
                                }
                            }
                            ofile.Close();
                        }
                        // Splits on backslashes to show the bare file name, then shows the full
                        // path on a second line.
                        string[] filenames = myDialogSave.FileName.Split('\\');
                        sMsg = "     " + mTR("OArquivo") + " '" + filenames[filenames.Length - 1] + "' " + mTR("FoiGravado") + "... \r\n \r\n";
                        sMsg = sMsg + "     " + myDialogSave.FileName;
                        MessageBox.Show(sMsg, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception excep)
                    {
                        string sMsgError = "     " + mTR("Corrompido") + excep.ToString();
                        MessageBox.Show(sMsgError, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        // .......................................... 


        // [OPEN]
        // EVENTO DE OPEN QUE PRECISA ABRIR A CONFIGURAÇÃO FEITA E SALVA ANTERIORMENTE E TRAZER PARA A TELA
        // PARA QUE SEJA POSSIVEL FAZER ALTERAÇÕES OU GRAVAR NO DISPOSITIVO TODAS AS ALTERAÇÕES
        private void miFileOpen_Click(object sender, EventArgs e)
        {
            // AS CONFIGURAÇÕES FORAM SALVAS EM UM APPLICATION DATA, POR ISSO TEM QUE ABRIR DO APPLICATION DATA !!!!
            OpenFileDialog myDialogOpen = new OpenFileDialog();
            // Same folder and filter as Save. ReadOnlyChecked and ShowReadOnly only preset the
            // dialog's check box; the file is read the same way in either case.
            myDialogOpen.Title = mTR("AbrirConfiguracao");
            myDialogOpen.Filter = mTR("ArquivosTTR");
            myDialogOpen.Multiselect = false;
            if (System.IO.Directory.Exists(readRegistry("Path") + "\\ZALDAREL_TTR") == false) System.IO.Directory.CreateDirectory(readRegistry("Path") + "\\ZALDAREL_TTR");
            myDialogOpen.InitialDirectory = readRegistry("Path") + "\\ZALDAREL_TTR";
            myDialogOpen.CheckFileExists = true;
            myDialogOpen.CheckPathExists = true;
            myDialogOpen.FilterIndex = 1;
            myDialogOpen.RestoreDirectory = true;
            myDialogOpen.ReadOnlyChecked = true;
            myDialogOpen.ShowReadOnly = true;
            DialogResult result = myDialogOpen.ShowDialog(); // Show the dialog.
            if (result == DialogResult.OK) // Test result.
            {
                string file = myDialogOpen.FileName;
                // Checks existence again, although CheckFileExists already makes the dialog insist
                // on an existing file.
                if (System.IO.File.Exists(file) == false)
                {
                    string sMsgNotFound = "     " + mTR("ArquivoNaoExiste");
                    MessageBox.Show(sMsgNotFound, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    try
                    {
                        using (System.IO.StreamReader stream = new System.IO.StreamReader(file))
                        {
                            int i = 0;
                            // Both lists are emptied so that a shorter file keeps no lines from a
                            // previous open.
                            listDataToRead01.Clear();
                            listDataToRead02.Clear();
                            String _string;
                            while ((_string = stream.ReadLine()) != null)
                            {
                                // Buffer para Informações de Identificação do Equipamento "ASCII"
                                if (i >= 0 && i <= 9) listDataToRead02.Add(_string);

                                // Buffer para Informações de COMANDO e DADOS do Equipamento "ASCII"
                                if (i >= 10 && i <= 24) listDataToRead01.Add(_string);
                                i++;
                            }
                            // Marks both packets as verified and sets file mode, then reuses the
                            // receive handler; btnRX_Click runs while the reader is still open.
                            bVerifyPack[0] = true;
                            bVerifyPack[1] = true;
                            iTransmissionOrFile = 2;
                            btnRX_Click(sender, e);
                        }
                    }
                    catch (Exception excep)
                    {
                        string sMsgError = "     " + mTR("Corrompido") + excep.ToString();
                        MessageBox.Show(sMsgError, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        // .......................................... 


        // EVENTO DE PRINT
        // EVENTO DE PRINT QUE PRECISA IMPRIMIR TODAS AS TELAS (abas) DA APLICAÇÃO      
        private void miFilePrint_Click(object sender, EventArgs e)
        {
            // Shows the wait cursor while the report data are gathered into dt.
            Cursor.Current = Cursors.WaitCursor;
            dt = GetParameterization_Portugues();

            using (FormReportParametrizacaoZALDAREL_01 formReport = new FormReportParametrizacaoZALDAREL_01())
            {
                formReport.DT = dt;
                // The stored language number is parsed outside any try block, so a non-numeric
                // registry value throws here.
                formReport.ILanguage = Convert.ToInt32(readRegistry("LanguageNumberZALDAREL"));
                formReport.DCalibragem = dCalibragem;
                // A null firmware version is passed to the report as a single space.
                formReport.SVersaoFirmware = (sVersaoFirmware == null) ? " " : sVersaoFirmware;
                formReport.INumeroSerie = iNumeroSerie;
                formReport.ShowDialog();
            }
        }
        //  ...........................................................................




        // = EVENTOS DE N PAGES ==================================================

        // = EVENTOS DE 5 PAGES ==================================================

        private void btnStatusRun_Click(object sender, EventArgs e)
        {

        }

        //  ...........................................................................

        // = EVENTOS DE 3 PAGES ==================================================


        private void nudRangeMinimo_ValueChanged(object sender, EventArgs e)
        {
            // Both range controls share one check routine, passing themselves as sender.
            makeAnalogOutputCheck(sender);
        }
        // ...........................................



        private void nudRangeMaximo_ValueChanged(object sender, EventArgs e)
        {
            makeAnalogOutputCheck(sender);
        }
        ////  ...........................................................................



        // EVENTO PARA FAZER AS CHECAGENS DE UMIN, UMAX, I4m, I20m, HARTE 
        private void makeAnalogOutputCheck(object sender)
        {
            // Keeps the initial value strictly below the final one by moving the other control 0.1
            // away: setting initial to 5.0 while final is 4.8 moves final to 5.1. Nothing changes
            // unless the sender is named nudMCPOInicial or nudMCPOFinal, and a sender that is not
            // a NumericUpDown makes the cast throw. The adjusted value must lie within that
            // control's Minimum and Maximum, or the assignment throws.
            if (((NumericUpDown)sender).Name == "nudMCPOInicial")
                if (nudMCPOInicial.Value >= nudMCPOFinal.Value)
                    nudMCPOFinal.Value = nudMCPOInicial.Value + 0.1m;
            if (((NumericUpDown)sender).Name == "nudMCPOFinal")
                if (nudMCPOInicial.Value >= nudMCPOFinal.Value)
                    nudMCPOInicial.Value = nudMCPOFinal.Value - 0.1m;
        }

        private void pnlFlagBrazil_Click(object sender, EventArgs e)
        {
            // Clicking a flag runs the same handler as the matching language menu item.
            miPortugues_Click(sender, e);
        }

        private void pnlFlagSpain_Click(object sender, EventArgs e)
        {
            miEspanhol_Click(sender, e);
        }

        private void pnlFlagUSA_Click(object sender, EventArgs e)
        {
            miIngles_Click(sender, e);
        }

        private void pnlSetupCurrent_MouseHover(object sender, EventArgs e)
        {
            // Hovering over a setup panel moves keyboard focus to pbxTotalScreenDVR, away from any
            // edit control inside the panel.
            pbxTotalScreenDVR.Focus();
        }



        private void pnlSetupRS485_MouseHover(object sender, EventArgs e)
        {
            pbxTotalScreenDVR.Focus();
        }

        private void pnlSetupActivation_Paint(object sender, PaintEventArgs e)
        {

        }



        private void pnlStatus_Paint(object sender, PaintEventArgs e)
        {

        }



        private void pnlSetupActivation_MouseHover(object sender, EventArgs e)
        {
            pbxTotalScreenDVR.Focus();
        }

        private void lblERS_Click(object sender, EventArgs e)
        {
            // Clicking the label moves focus to the RS485 setup panel.
            pnlSetupRS485.Focus();
        }

        private void nudRangeMinimo_MouseClick(object sender, MouseEventArgs e)
        {
            // Each click handler below hands the clicked control to makeSelectionAllNud.
            makeSelectionAllNud(sender);
        }

        private void nudRangeMaximo_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudOffsetLeituraSensor_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudOffsetSaidaCorrente_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudTRAA_AL1_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudTRAA_AL2_ValueChanged(object sender, EventArgs e)
        {
            // Calls makeSelectionAllNud from a value-change handler rather than a click, with the
            // changed control as sender.
            makeSelectionAllNud(sender);
        }

        private void nudTRAA_AL2_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudHRAAL1SEN1_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudHRAAL1SEN2_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudDIFPlusAL1SEN1_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudDIFPlusAL1SEN2_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudDIFLessAL1SEN1_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudDIFLessAL1SEN2_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudTRDA_AL1_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudTRDA_AL2_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudSPAAL1SEN1_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }


        // .......................................

        private void FormZALDAREL_TAPResistivo_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+F3 flips bDebug, and pnlTest stays visible exactly while it is set.
            if (e.Control && e.Alt && e.KeyCode == Keys.F3)
            {
                bDebug = !bDebug;
                if (!bDebug)
                {
                    pnlTest.Visible = false;
                }
                else
                {
                    pnlTest.Visible = true;
                }
            }

            if (bCountDown)
            {
                // Ctrl+Alt+S counts only while bCountDown is set; it sets bUSBManual and stamps
                // dtCountDown with the current time.
                if (e.Control && e.Alt && e.KeyCode == Keys.S)
                {
                    bUSBManual = true;
                    dtCountDown = DateTime.Now;
                }
            }

        }

        private void tsbStatusRun_Click(object sender, EventArgs e)
        {
            // Clears the report, then sets a 100 ms wait and command 104 before asking the device
            // for its status.
            txtResult.Text = "";
            iTimeOut = 100;
            iComando = 104;
            int iNumeroPacotes = 0; // Somente para saber se vai ler o canal 1 ou 2
            // Up to three attempts; a result other than 1 from DetectaIDProdutoComRetorno stops
            // retrying at once.
            for (int i = 0; i < 3; i++)
            {
                if (DetectaIDProdutoComRetorno(iNumeroPacotes) != 1) break;
                Thread.Sleep(iTimeOut);                                                  // Tempo entre mensagens                
                int bytesStr = mySerialPort.BytesToRead;
                if (bytesStr != 0)
                {
                    byte[] inputBuffer = new byte[bytesStr];
                    mySerialPort.Read(inputBuffer, 0, bytesStr);
                    // Cuts the reply at the first 128 byte, inclusive, the same way as the
                    // password handler.
                    for (int iBufferIn = 0; iBufferIn < inputBuffer.Length; iBufferIn++)
                    {
                        if (inputBuffer[iBufferIn] == 128)
                        {
                            bytesStr = iBufferIn + 1;
                            break;
                        }
                    }
                    // A verified reply builds the text report. The values come from the sBufferIn
                    // field, not from inputBuffer.
                    int iResultExitTransmit = VerificaPacote(inputBuffer, 210, bytesStr);
                    if (iResultExitTransmit == 1)
                    {
                        if (iComando == 104)
                        {
                            txtResult.Text = "";
                            // Section headers are padded with '=' to 100 characters and labels
                            // with '.' to 60, so the values after the colon start in the same
                            // column.
                            txtResult.Text += (mTR("IdentificacaoEquipamento") + " ").PadRight(100, '=') + Environment.NewLine;
                            txtResult.Text += (" - " + mTR("ModeloEquipamento")).PadRight(60, '.') + ": " + "ZALDAREL TAP Resistivo" + sValue + Environment.NewLine;
                            txtResult.Text += (" - " + mTR("DataCalibragem")).PadRight(60, '.') + ": " + lblDataCalibragem.Text + Environment.NewLine;
                            txtResult.Text += (" - " + mTR("VersaoFirmware")).PadRight(60, '.') + ": " + lblVersaoFirmware.Text + Environment.NewLine;
                            txtResult.Text += (" - " + mTR("VersaoHardware")).PadRight(60, '.') + ": " + lblVersaoHardware.Text + Environment.NewLine;
                            txtResult.Text += (" - " + mTR("NumeroSerie")).PadRight(60, '.') + ": " + lblNumeroSerie.Text + Environment.NewLine;
                            txtResult.Text += (" - " + mTR("CodigoProduto")).PadRight(60, '.') + ": " + lblCodigoProduto.Text + Environment.NewLine;
                            txtResult.Text += Environment.NewLine;

                            txtResult.Text += (mTR("StatusSensor") + " ").PadRight(100, '=') + Environment.NewLine;
                            // TAP positions carry an offset of 100: a raw "103" shows as 3 and
                            // "97" as -3. The minimum and maximum reached use the same offset.
                            txtResult.Text += (" - " + mTR("PosicaoTAP") + " ").PadRight(60, '.') + ": " + ((Convert.ToInt16(sBufferIn[3]) - 100)).ToString() + " " + Environment.NewLine;
                            txtResult.Text += (" - " + mTR("PosicaoTAPMinimoAtingido") + " ").PadRight(60, '.') + ": " + ((Convert.ToInt16(sBufferIn[0]) - 100)).ToString() + " " + Environment.NewLine;
                            txtResult.Text += (" - " + mTR("PosicaoTAPMaximoAtingido") + " ").PadRight(60, '.') + ": " + ((Convert.ToInt16(sBufferIn[1]) - 100)).ToString() + " " + Environment.NewLine;
                            // Resistance is shown for every software version except "2.0",
                            // computed in decimal as (raw - 10000) / 10: "12345" gives 234.5 Ohm.
                            if(sSoftwareVersion != "2.0") txtResult.Text += (" - " + mTR("ResistenciaLida") + " ").PadRight(60, '.') + ": " + ((Convert.ToDecimal((Convert.ToInt32(sBufferIn[5]) - 10000)) / 10)).ToString() + " Ohm" + Environment.NewLine;


                            // BYTE DE FALHAS DE SENSORES.....
                            sBits = Convert.ToString(Convert.ToInt32(sBufferIn[2]), 2).PadLeft(16, '0');
                            // sBits is the fault word as 16 binary digits, and the substring from
                            // index 8 is its low byte. That substring is parsed as a decimal
                            // number made of 0 and 1 digits, so it is zero only when every low bit
                            // is clear. A nonzero word with a clear low byte is reported as a
                            // retained fault that needs a reset.
                            if (sBufferIn[2] != "0" && (Convert.ToInt32(sBits.Substring(8, 8)) == 0))
                            {
                                txtResult.Text += Environment.NewLine;
                                txtResult.Text += (" - " + mTR("CondicoesFalhas") + " ").PadRight(60, '.') + ": " + mTR("Retido") + " | ";
                                txtResult.Text += mTR("RequerReset") + Environment.NewLine;
                            }
                            // Otherwise each set low-byte bit gets a line; index 15 is bit 0, so a
                            // word of 3 lists reading failure and short to GND. Bits 5 and 7
                            // (indexes 10 and 8) and the whole high byte add no line.
                            if (sBufferIn[2] != "0" && (Convert.ToInt32(sBits.Substring(8, 8)) != 0))
                            {
                                txtResult.Text += Environment.NewLine;
                                txtResult.Text += (" - " + mTR("CondicoesFalhas") + " ").PadRight(60, '.') + ": " + Environment.NewLine;
                                // Condições de Falha ....
                                if (sBits.Substring(15, 1) == "1") txtResult.Text += "   - " + mTR("FalhaLeituraSensor") + Environment.NewLine;
                                if (sBits.Substring(14, 1) == "1") txtResult.Text += "   - " + mTR("SensorCurtoGND") + Environment.NewLine;
                                if (sBits.Substring(13, 1) == "1") txtResult.Text += "   - " + mTR("SensorCurtoVCC") + Environment.NewLine;
                                if (sBits.Substring(12, 1) == "1") txtResult.Text += "   - " + mTR("SensorCurto") + Environment.NewLine;
                                if (sBits.Substring(11, 1) == "1") txtResult.Text += "   - " + mTR("SensorAberto") + Environment.NewLine;
                                if (sBits.Substring(9, 1) == "1") txtResult.Text += "   - " + mTR("FalhaConfiguracaoCIRTD") + Environment.NewLine;


                                // Inside the fault listing the raw position and previous position
                                // are shown again without the offset of 100, and only when
                                // nonzero.
                                if (sBufferIn[3] != "0")
                                {
                                    txtResult.Text += Environment.NewLine;
                                    sBits = Convert.ToString(Convert.ToInt32(sBufferIn[3]), 2).PadLeft(8, '0');
                                    txtResult.Text += (" - " + mTR("PosicaoTAP") + " ").PadRight(60, '.') + ": " + Convert.ToInt32(sBufferIn[3]).ToString() + Environment.NewLine;
                                }
                                if (sBufferIn[4] != "0")
                                {
                                    txtResult.Text += Environment.NewLine;
                                    sBits = Convert.ToString(Convert.ToInt32(sBufferIn[4]), 2).PadLeft(8, '0');
                                    txtResult.Text += (" - " + mTR("PosicaoTAPAnterior") + " ").PadRight(60, '.') + ": " + Convert.ToInt32(sBufferIn[4]).ToString() + Environment.NewLine;
                                }
                            }
                        }
                        // On success the user is told, saving of the status is enabled and the
                        // retry loop ends.
                        sMsg = mTR("TransmissaoSucesso");
                        MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        tsbStatusFileSave.Enabled = true;
                        break;
                    }
                    else if (iResultExitTransmit != 1 && bytesStr != 0)
                    {
                        sMsg = mTR("NenhumSucesso");
                        MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            // Leaves the port closed however the loop ended.
            if (mySerialPort.IsOpen) mySerialPort.Close();
        }
        #endregion
    }
}
