/*
 * Moves device parameters between the form's controls and the device, and builds report tables of
 * the current settings. On receive, btnRX_Click decodes positions 0–14 of listDataToRead01 into
 * controls and logs both packages to a text file. On send, btnTX_Click has ColherDados_ZALDAREL
 * encode the controls into dtValues through makeLogRecordToTX in that same positional order, logs
 * the table and sends it over mySerialPort. Offsets of 1000 and decimal scaling added on send are
 * removed on receive, so both sides must change together. Form fields such as bVerifyPack,
 * dtValues, iLineNumbersForExtraction and the data lists carry state between these steps.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace appZALDAREL_TAPResistivo
{
    public partial class FormZALDAREL_TAPResistivo : Form
    {
        /// <summary>
        /// Loads parameters into the form either after a serial read (btnRX) or after a file was
        /// opened (miFileOpen). Both paths reach the same decoding step, which runs only when
        /// bVerifyPack[0] is set; otherwise a "no success" warning is shown. The serial port is
        /// closed at the end when it is open.
        /// </summary>
        private void btnRX_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Serial path: sets the command and an extraction width of one line before connecting.
            // A zero result from makeConnectionTX ends the handler here.
            if (sender.GetType() == typeof(ToolStripButton) && ((ToolStripButton)sender).Name == "btnRX")
            {
                iComando = 2;
                iLineNumbersForExtraction = 1;
                iTransmissionOrFile = 1;

                if (makeConnectionTX() == 0)
                    return;
            }

            // File path: the first value of the second package must equal 71, otherwise the data
            // is rejected with an error box before anything is decoded.
            if (sender.GetType() == typeof(ToolStripMenuItem) && ((ToolStripMenuItem)sender).Name == "miFileOpen")
            {
                if (Convert.ToInt32(listDataToRead02[0]) != 71)
                {
                    spWindowsError.Play();

                    sMsg = "     " + mTR("NaoEhPossivelContinuar") + "\n\n";
                    sMsg = sMsg + "     " + mTR("OArquivoDadosEhIncompativel") + "\n\n";
                    sMsg = sMsg + "     " + mTR("ProcureSuporteTecnico") + "\n";
                    sMsg = sMsg + "     - Example Instruments Co.\n";
                    sMsg = sMsg + "     - " + mTR("Telefone") + ": +00 00 0000-0000 " + mTR("Ramal") + ": 153";

                    MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Records the file as the data source (2), in contrast to the 1 set on the serial
                // path.
                iTransmissionOrFile = 2;
            }

            if (bVerifyPack[0])
            {
                // Only the versions "2.0" and "2.1" pass. Any other value, including null, stops
                // here with a warning and restores the cursor.
                if (sSoftwareVersion != "2.0" && sSoftwareVersion != "2.1" || sSoftwareVersion == null)
                {
                    spWindowsError.Play();

                    sMsg = "     " + mTR("NaoEhPossivelContinuar") + "\n\n";
                    sMsg = sMsg + "     " + mTR("OArquivoDadosEhIncompativel") + "\n\n";
                    sMsg = sMsg + "     " + mTR("ProcureSuporteTecnico") + "\n";
                    sMsg = sMsg + "     - Example Instruments Co.\n";
                    sMsg = sMsg + "     - " + mTR("Telefone") + ": +00 00 0000-0000 " + mTR("Ramal") + ": 105";

                    MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Cursor.Current = Cursors.Default;
                    return;
                }

                int iTimes = 0;
                // The log folder under the registry path is created when missing, so opening the
                // writer below does not fail on a missing directory.
                if (!System.IO.Directory.Exists(readRegistry("Path") + @"\ZALDAREL_TTR"))
                    System.IO.Directory.CreateDirectory(readRegistry("Path") + @"\ZALDAREL_TTR");

                string sFile = readRegistry("Path") + "\\" + @"ZALDAREL_TTR\TIIRxView.txt";

                // The file is emptied first and the writer then opened in append mode, so each run
                // starts the log from scratch.
                System.IO.File.WriteAllText(sFile, string.Empty);

                System.IO.TextWriter twSource = new System.IO.StreamWriter(sFile, true);
                System.Collections.Generic.List<string> listDataToRead = new System.Collections.Generic.List<string>();
                int iGetI = 0;

                // Writes one block per package: index 0 dumps listDataToRead01 and index 1 dumps
                // listDataToRead02. The lists are copied, so the Clear at the end of each block
                // empties only the copy and the originals stay available for decoding below.
                for (int i = 0; i < bVerifyPack.Length; i++)
                {
                    if (i == 0)
                        listDataToRead = new System.Collections.Generic.List<string>(listDataToRead01);
                    if (i == 1)
                        listDataToRead = new System.Collections.Generic.List<string>(listDataToRead02);

                    twSource.WriteLine(DateTime.Now.ToString() + " - Report Package #" + (i + 1).ToString());
                    twSource.WriteLine("ID        RXValue");

                    for (int j = 0; j < listDataToRead.Count; j++)
                    {
                        // Each line shows the position within the package and a counter running
                        // across all packages. For example, the first value of package 2, after 15
                        // values in package 1, prints "00/015".
                        string s = string.Format("{0, 2}/{1, -3}", iTimes.ToString().PadLeft(2, '0'), iGetI.ToString().PadLeft(3, '0'));
                        s = s + " | " + string.Format("{0, 8}", listDataToRead[j]);
                        twSource.WriteLine(s);

                        iTimes++;
                        iGetI++;
                    }

                    // Writing "\r\n" through WriteLine leaves blank lines between package blocks.
                    twSource.WriteLine("\r\n");
                    iTimes = 0;
                    listDataToRead.Clear();
                }

                twSource.Close();

                decimal d = new decimal();

                if (sSoftwareVersion == "2.0" || sSoftwareVersion == "2.1")
                {
                    // Compatibilidade com a versão 2.0 - Pacote dados improdutivos (de 12 posições)
                    if (sSoftwareVersion == "2.0" && listDataToRead01.Count == 12)
                    {
                        // A version 2.0 package of 12 entries lacks positions 12–14, so defaults
                        // are appended and the decoding below can index all 15. Traced through:
                        // 1000 gives a deviation of (1000 − 1000) / 1000 = 0, the next 1000 gives
                        // a total resistance of 1000 / 10 = 100.0 Ohm, and 0 selects the
                        // starting/ending range mirror. The controls for those settings are
                        // disabled in this case.
                        listDataToRead01.Add("1000");   // TSA diferença - Desvio(mA)
                        listDataToRead01.Add("1000");   // Corrente/Espelhamento - Resistencia Total(Ohm)
                        listDataToRead01.Add("0");      // Corrente/Espelhamento - Tipo

                        lblTSA_Deviation.Enabled = false;
                        nudDeviation.Enabled = false;
                        lblUnit_mA.Enabled = false;

                        gpbCOT.Enabled = false;
                    }

                    // With version 2.1 the deviation and crown controls are enabled again, undoing
                    // any earlier 2.0 load.
                    if (sSoftwareVersion == "2.1")
                    {
                        lblTSA_Deviation.Enabled = true;
                        nudDeviation.Enabled = true;
                        lblUnit_mA.Enabled = true;

                        gpbCOT.Enabled = true;
                    }

                    // Bounds are set before each Value because NumericUpDown throws
                    // ArgumentOutOfRangeException for a value outside Minimum–Maximum. The stored
                    // number carries an offset of 1000, so "1010" becomes 10.
                    nudMCPOInicial.Increment = 1;
                    nudMCPOInicial.DecimalPlaces = 0;
                    nudMCPOInicial.Maximum = 49;
                    nudMCPOInicial.Minimum = 0;
                    d = Convert.ToInt32(listDataToRead01[0]) - 1000;
                    nudMCPOInicial.Value = d;

                    nudMCPOFinal.Increment = 1;
                    nudMCPOFinal.DecimalPlaces = 0;
                    nudMCPOFinal.Maximum = 50;
                    nudMCPOFinal.Minimum = 1;
                    d = Convert.ToInt32(listDataToRead01[1]) - 1000;
                    nudMCPOFinal.Value = d;

                    // Stored as (value × 10) + 1000, so "1047" decodes to (1047 − 1000) / 10 =
                    // 4.7, the lowest allowed value.
                    nudCPAR.Increment = 0.1m;
                    nudCPAR.DecimalPlaces = 1;
                    nudCPAR.Maximum = 100;
                    nudCPAR.Minimum = 4.7m;
                    d = (Convert.ToDecimal(listDataToRead01[2]) - 1000) / 10;
                    nudCPAR.Value = d;

                    // The raw number is used directly as the list index, so it must fall within
                    // the combo's item count; SelectedIndex throws otherwise.
                    cmbMODO.SelectedIndex = Convert.ToInt32(listDataToRead01[3]);

                    // The number is written as eight binary digits, and the character at index 7
                    // is bit 0. For example, 1 → "00000001" → '1' selects the resistive reading
                    // type, matching b00 in ColherDados_ZALDAREL.
                    if (Convert.ToString(Convert.ToInt32(listDataToRead01[4]), 2).PadLeft(8, '0').Substring(7, 1) == "0")
                        rdbTipoLeituraPInicial.Checked = true;
                    else
                        rdbTipoLeituraPResistivo.Checked = true;

                    cmbSaidaCorrente.SelectedIndex = Convert.ToInt32(listDataToRead01[5]);
                    cmbVCS.SelectedIndex = Convert.ToInt32(listDataToRead01[6]);
                    nudERS.Value = Reverte_CasasDecimais(listDataToRead01[7], 0);
                    // Called directly so its effect also applies when the loaded value equals the
                    // current one and no ValueChanged event is raised.
                    nudERS_ValueChanged(sender, e);

                    if (Convert.ToString(Convert.ToInt32(listDataToRead01[8]), 2).PadLeft(8, '0').Substring(7, 1) == "0")
                        rdbDNP.Checked = true;
                    else
                        rdbMDB.Checked = true;

                    cmbParidade.SelectedIndex = Convert.ToInt32(listDataToRead01[9]);

                    // Index 4 of the padded string is bit 3. For example, 8 → "00001000" → '1'
                    // selects rdbLAR_I1Fault; ColherDados_ZALDAREL writes this flag into b03.
                    if (Convert.ToString(Convert.ToInt32(listDataToRead01[10]), 2).PadLeft(8, '0').Substring(4, 1) == "0")
                        rdbLAR_N0Fault.Checked = true;
                    else
                        rdbLAR_I1Fault.Checked = true;

                    // Passing through an integer drops leading zeros, so "0123" becomes "123". The
                    // result is also kept in sPasswordSave, which btnTX_Click hands to the
                    // password dialog.
                    txtPassword.Text = Convert.ToInt32(listDataToRead01[11]).ToString();
                    sPasswordSave = txtPassword.Text;

                    // Deviation is stored as (mA × 1000) + 1000, so the range −1 to 1 maps to
                    // 0–2000. For example, 1250 gives 0.25 mA.
                    nudDeviation.Increment = 0.001m;
                    nudDeviation.DecimalPlaces = 3;
                    nudDeviation.Maximum = 1;
                    nudDeviation.Minimum = -1;
                    d = (Convert.ToDecimal(listDataToRead01[12]) - 1000) / 1000;
                    nudDeviation.Value = d;

                    // No offset here, only a factor of 10: 1000 gives 100.0 Ohm, and stored values
                    // below 100 would fall under the minimum of 10 Ohm.
                    nudCrowTotalResistance.Increment = 0.1m;
                    nudCrowTotalResistance.DecimalPlaces = 1;
                    nudCrowTotalResistance.Maximum = 5000;
                    nudCrowTotalResistance.Minimum = 10;
                    d = (Convert.ToDecimal(listDataToRead01[13]) / 10);
                    nudCrowTotalResistance.Value = d;

                    if (Convert.ToString(Convert.ToInt32(listDataToRead01[14]), 2).PadLeft(8, '0').Substring(7, 1) == "0")
                        rdbCOT_MirrorStartingEndingRange.Checked = true;
                    else
                        rdbCOT_MirrorsEquivalentResistance.Checked = true;

                    // Both handlers are invoked directly because only a radio whose state actually
                    // changes raises CheckedChanged, and none does when the loaded state was
                    // already set.
                    rdbCOT_MirrorStartingEndingRange_CheckedChanged(sender, e);
                    rdbCOT_MirrorsEquivalentResistance_CheckedChanged(sender, e);
                }

                // For ToolStrip items ToString returns their Text, so the success sound and
                // message are skipped only when the sender's text is "File".
                if (sender.ToString() != "File")
                {
                    spSuccess.Play();

                    sMsg = mTR("TransmissaoSucessoRecebida");
                    MessageBox.Show("     " + sMsg, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                string sMsg = mTR("NenhumSucesso");
                MessageBox.Show("     " + sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Closes the port whichever path ran, as long as it is open.
            if (mySerialPort.IsOpen)
                mySerialPort.Close();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sends the form's parameters to the device. It first shows a four-character password
        /// dialog initialized with sPasswordSave, and continues only on DialogResult.OK; cancelling
        /// returns before any file or port work.
        /// </summary>
        private void btnTX_Click(object sender, EventArgs e)
        {
            using (FormPassword fpw = new FormPassword())
            {
                fpw.SSenha = sPasswordSave;
                fpw.IPasswordSize = 4;
                fpw.ShowDialog();

                if (fpw.DialogResult == DialogResult.OK)
                    spSuccess.Play();
                else
                    return;
            }

            Cursor.Current = Cursors.WaitCursor;

            System.IO.TextWriter twSource = null;

            try
            {
                // iTryAgain is 1, so the outer loop runs once with case 0: start position 1 and
                // extraction width 2. The case 1 settings apply only if iTryAgain is raised.
                int iTryAgain = 1;

                if (!System.IO.Directory.Exists(readRegistry("Path") + @"\ZALDAREL_TTR"))
                    System.IO.Directory.CreateDirectory(readRegistry("Path") + @"\ZALDAREL_TTR");

                string sFile = readRegistry("Path") + "\\" + @"ZALDAREL_TTR\ZALDARELTxView.txt";

                System.IO.File.WriteAllText(sFile, string.Empty);

                twSource = new System.IO.StreamWriter(sFile, true);

                int iTimes = 1;
                // The received lists and both package flags are reset, so a flag left over from an
                // earlier receive cannot count as success for this send.
                listDataToRead01.Clear();
                listDataToRead02.Clear();

                int iComecar = 1;
                int iRX = 0;

                bVerifyPack[0] = false;
                bVerifyPack[1] = false;

                for (int i = 0; i < iTryAgain; i++)
                {
                    switch (i)
                    {
                        case 0:
                            iComecar = 1;
                            iLineNumbersForExtraction = 2;
                            break;
                        case 1:
                            iComecar = 11;
                            iLineNumbersForExtraction = 1;
                            break;
                    }

                    iTransmissionOrFile = 1;

                    // ColherDados_ZALDAREL refills dtValues from the controls. It fills rows only
                    // for part 1, so with iComecar 11 the table would stay empty.
                    listDadosBinario.Clear();
                    ColherDados_ZALDAREL(iComecar);

                    twSource.WriteLine(DateTime.Now.ToString() + " - Report Package #" + iTimes.ToString());
                    twSource.WriteLine("ID  ValueShow  Plus1000  DecimalPlaces  TXValue    BinaryValue");

                    // Dumps every encoded row with its offset, decimal places and binary form, so
                    // the sent values can be checked in the text file.
                    for (int x = 0; x < dtValues.Rows.Count; x++)
                    {
                        string s = string.Format("{0, 2}", dtValues.Rows[x]["ID"].ToString());
                        s = s + " | " + string.Format("{0, 8}", dtValues.Rows[x]["ValueShow"].ToString());
                        s = s + " | " + string.Format("{0, 7}", dtValues.Rows[x]["Plus1000"].ToString());
                        s = s + " | " + string.Format("{0, 12}", dtValues.Rows[x]["DecimalPlaces"].ToString());
                        s = s + " | " + string.Format("{0, 8}", dtValues.Rows[x]["TXValue"].ToString());
                        s = s + " | " + string.Format("{0, -32}", dtValues.Rows[x]["BinaryValue"].ToString());
                        twSource.WriteLine(s);
                    }

                    twSource.WriteLine("\r\n");

                    iTimes++;
                    // Each attempt waits 600 ms after sending before looking at the port's input
                    // buffer.
                    iTimeOut = 600;

                    // Makes up to three send attempts, leaving early once a reply validates for
                    // part 1.
                    for (int j = 0; j < 3; j++)
                    {
                        iModoTransmissao = 0;

                        makesAssemblyGlobalProtocol(iModoTransmissao, iComecar, dtValues, iLineNumbersForExtraction);
                        System.Threading.Thread.Sleep(iTimeOut);

                        // Reads all bytes waiting at this moment; when the buffer is empty nothing
                        // is read and the next attempt resends.
                        iRX = mySerialPort.BytesToRead;

                        if (iRX != 0)
                        {
                            byte[] readBuffer = new byte[iRX];
                            mySerialPort.Read(readBuffer, 0, iRX);

                            // The reply length is cut at the first byte equal to 128, counting
                            // that byte, so a match at index 5 gives a length of 6. When no byte
                            // matches, the full buffer length is kept.
                            for (int y = 0; y < readBuffer.Length; y++)
                            {
                                if (readBuffer[y] == 128)
                                {
                                    iRX = (y + 1);
                                    break;
                                }
                            }

                            int iCHK = 0;
                            // VerificaPacote receives the buffer, the constant 210 and the trimmed
                            // length; only a result of 1 marks package 0 as confirmed.
                            iCHK = VerificaPacote(readBuffer, 210, iRX);

                            if (iCHK == 1)
                            {
                                if (iComecar == 1)
                                {
                                    bVerifyPack[0] = true;
                                    break;
                                }
                            }
                        }
                    }

                    // Stops at the first part without a confirmed reply, so later parts are not
                    // sent after it.
                    if (bVerifyPack[0] == false)
                    {
                        break;
                    }
                }

                if (bVerifyPack[0])
                {
                    spSuccess.Play();

                    string sMsg = mTR("TransmissaoSucesso");
                    MessageBox.Show(sMsg, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    string sMsg = mTR("NenhumSucesso");
                    MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // The finally block closes the writer as well, covering exceptions thrown before
                // this line.
                twSource.Close();
            }
            catch (Exception ex)
            {
                // Any exception in the block, for example Convert.ToDecimal on non-numeric
                // password text, is shown with its full text.
                string sMsg = "     " + mTR("Corrompido") + ex.ToString();
                MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Runs on every exit from the try, restoring the cursor and releasing the writer
                // and the port.
                Cursor.Current = Cursors.Default;
                if (twSource != null)
                    twSource.Close();
                if (mySerialPort.IsOpen)
                    mySerialPort.Close();
            }
        }

        /// <summary>
        /// Rebuilds dtValues from the form controls as 15 rows whose order matches positions 0–14
        /// that btnRX_Click decodes from listDataToRead01. Each row comes from a value, its decimal
        /// places and an offset, all with a width of two lines. Only part 1 is handled; any other
        /// value leaves the table without rows.
        /// </summary>
        private void ColherDados_ZALDAREL(int iPart)
        {
            // A table without columns takes the schema of DoValuesTable, since Clone copies
            // structure but not rows; otherwise only the old rows are removed.
            if (dtValues.Columns.Count == 0)
                dtValues = DoValuesTable().Clone();
            else if (dtValues.Rows.Count > 0)
                dtValues.Rows.Clear();

            if (iPart == 1)
            {
                iLineNumbersForExtraction = 2;

                // Values with an offset of 1000 are sent as value × 10^decimals + 1000, the
                // reverse of the subtraction done on receive.
                iPlus = 1000;
                dtValues.Rows.Add(makeLogRecordToTX(nudMCPOInicial.Value, nudMCPOInicial.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 1000;
                dtValues.Rows.Add(makeLogRecordToTX(nudMCPOFinal.Value, nudMCPOFinal.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 1000;
                dtValues.Rows.Add(makeLogRecordToTX(nudCPAR.Value, nudCPAR.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(cmbMODO.SelectedIndex, iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                ResetVariavel();
                if (rdbTipoLeituraPInicial.Checked) b00 = "0";
                if (rdbTipoLeituraPResistivo.Checked) b00 = "1";
                // Flag bytes are built as an eight-character binary string with b07 first, so b00
                // is bit 0; Convert.ToInt32 with base 2 turns "00000001" into 1.
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt32(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(cmbSaidaCorrente.SelectedIndex, iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(cmbVCS.SelectedIndex, iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                dtValues.Rows.Add(makeLogRecordToTX(nudERS.Value, nudERS.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                ResetVariavel();
                if (rdbDNP.Checked) b00 = "0";
                if (rdbMDB.Checked) b00 = "1";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt32(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(cmbParidade.SelectedIndex, iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                ResetVariavel();
                // This flag goes to b03, which is bit 3. With the other bits at "0",
                // rdbLAR_I1Fault gives "00001000" = 8, matching the index-4 check in btnRX_Click.
                if (rdbLAR_N0Fault.Checked) b03 = "0"; else b03 = "1";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt32(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                iDecimalPlaces = 0;

                // An empty password box is filled with a fixed default before sending, which also
                // changes the text shown to the user.
                if (txtPassword.Text == "")
                    txtPassword.Text = "1807";

                // Convert.ToDecimal throws on non-numeric text; the exception reaches the catch in
                // btnTX_Click.
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToDecimal(txtPassword.Text), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 1000;
                // Deviation uses three decimal places and an offset of 1000, so −0.5 mA gives −500
                // + 1000 = 500.
                dtValues.Rows.Add(makeLogRecordToTX(nudDeviation.Value, nudDeviation.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                // Total resistance is sent without an offset: 100.0 Ohm with one decimal place
                // gives 1000.
                dtValues.Rows.Add(makeLogRecordToTX(nudCrowTotalResistance.Value, nudCrowTotalResistance.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                ResetVariavel();
                if (rdbCOT_MirrorStartingEndingRange.Checked) b00 = "0";
                if (rdbCOT_MirrorsEquivalentResistance.Checked) b00 = "1";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt32(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));
            }
        }

        /// <summary>
        /// Builds one row for dt without adding it. The value is scaled by 10^iDecimalPlaces,
        /// converted to an integer and offset by iPlus1000, so 4.7 with one decimal place and 1000
        /// gives 47 + 1000 = 1047. The binary text is padded to 8 bits per line of
        /// iLineNumbersForExtraction (1–4); any other width leaves it empty.
        /// </summary>
        public DataRow makeLogRecordToTX(decimal dValue, int iDecimalPlaces, int iPlus1000, int iLineNumbersForExtraction, DataTable dt)
        {
            string sBinary = String.Empty;
            DataRow myDataRow = dt.NewRow();
            // Convert.ToInt32(double) rounds to the nearest integer, with halves going to even,
            // instead of truncating. A result wider than the chosen padding is not shortened,
            // because PadLeft never cuts.
            int iResult = Convert.ToInt32(Convert.ToDouble(dValue) * Math.Pow(10, iDecimalPlaces)) + iPlus1000;

            if (iLineNumbersForExtraction == 1)
                sBinary = Convert.ToString(iResult, 2).PadLeft(8, '0');
            if (iLineNumbersForExtraction == 2)
                sBinary = Convert.ToString(iResult, 2).PadLeft(16, '0');
            if (iLineNumbersForExtraction == 3)
                sBinary = Convert.ToString(iResult, 2).PadLeft(24, '0');
            if (iLineNumbersForExtraction == 4)
                sBinary = Convert.ToString(iResult, 2).PadLeft(32, '0');

            // The ID is the row count plus one before this row is added, so the caller must add
            // each row before building the next. Used by ColherDados_ZALDAREL, this numbers rows 1
            // to 15.
            myDataRow[0] = dt.Rows.Count + 1;
            myDataRow[1] = dValue.ToString();
            myDataRow[2] = iPlus1000;
            myDataRow[3] = iDecimalPlaces;
            myDataRow[4] = iResult.ToString();
            myDataRow[5] = sBinary;

            return myDataRow;
        }

        /// <summary>
        /// Builds the report table of current settings in five columns. Section headers carry text
        /// only in Descricao, blank rows separate sections, and IDs run upward from 0 through
        /// iLoop.
        /// </summary>
        private DataTable GetParameterization_Portugues()
        {
            DataTable dtParameterization = new DataTable();
            dtParameterization.Columns.Add("ID", typeof(int));
            dtParameterization.Columns.Add("Parametro", typeof(string));
            dtParameterization.Columns.Add("Subparametro", typeof(string));
            dtParameterization.Columns.Add("Descricao", typeof(string));
            dtParameterization.Columns.Add("Valor", typeof(string));

            int iLoop = 0;
            string sResult = string.Empty;

            dtParameterization.Rows.Add(iLoop++, "", "", mTR("ConfiguracaoSaidaCorrente"), "");

            // Each combo index maps to one label; any other index, including −1 when nothing is
            // selected, leaves the value empty.
            string sValue = "";
            if (cmbSaidaCorrente.SelectedIndex == 0) sValue = mTR("Saida0a1mA");
            if (cmbSaidaCorrente.SelectedIndex == 1) sValue = mTR("Saida0a5mA");
            if (cmbSaidaCorrente.SelectedIndex == 2) sValue = mTR("Saida0a10mA");
            if (cmbSaidaCorrente.SelectedIndex == 3) sValue = mTR("Saida0a20mA");
            if (cmbSaidaCorrente.SelectedIndex == 4) sValue = mTR("Saida4a20mA");
            dtParameterization.Rows.Add(iLoop++, "", " ", "   " + mTR("TipoSaidaCorrente"), sValue);

            dtParameterization.Rows.Add(iLoop++, "", " ", "   " + mTR("CorrecaoDesvio"), nudDeviation.Value.ToString() + " mA");
            dtParameterization.Rows.Add(iLoop++, "", " ", "", "");

            dtParameterization.Rows.Add(iLoop++, "", "", mTR("ConfiguraAcionamentoReles"), "");

            if (rdbLAR_I1Fault.Checked) sResult = mTR("Inversa");
            if (rdbLAR_N0Fault.Checked) sResult = mTR("Normal");
            dtParameterization.Rows.Add(iLoop++, "", " ", "   - " + mTR("ReleFalha"), sResult);
            dtParameterization.Rows.Add(iLoop++, "", " ", "", "");

            dtParameterization.Rows.Add(iLoop++, "", "", mTR("ConfiguracaoCoroa"), "");

            // The crown section depends on the mirroring mode. Range mode lists maximum, minimum,
            // reading type and resistive step, while equivalent-resistance mode lists only the
            // total resistance.
            if (rdbCOT_MirrorStartingEndingRange.Checked)
            {
                dtParameterization.Rows.Add(iLoop++, "", " ", "   " + mTR("RangeCorrente") + " - " + mTR("Maxima"), nudMCPOFinal.Value.ToString() + "°C");
                dtParameterization.Rows.Add(iLoop++, "", " ", "   " + mTR("RangeCorrente") + " - " + mTR("Minima"), nudMCPOInicial.Value.ToString() + "°C");
                dtParameterization.Rows.Add(iLoop++, "", " ", "   " + mTR("ResistenciaCoroaPotenciometrica"), rdbTipoLeituraPInicial.Checked ? rdbTipoLeituraPInicial.Text : rdbTipoLeituraPResistivo.Text);
                dtParameterization.Rows.Add(iLoop++, "", " ", "   " + mTR("PassoResistivo") + " - " + mTR("ResistenciaCoroaPotenciometrica"), nudCPAR.Value.ToString() + " Ohm");

                dtParameterization.Rows.Add(iLoop++, "", " ", "   " + mTR("TipoEspelhamentoSaidaCorrente"), mTR("EspelhaRangeInicialFinal"));
            }
            else
            {
                dtParameterization.Rows.Add(iLoop++, "", " ", "   " + mTR("TipoEspelhamentoSaidaCorrente"), mTR("EspelhaResistenciaEquivalente"));
                dtParameterization.Rows.Add(iLoop++, "", " ", "   " + mTR("PassoResistivo") + " - " + mTR("ResistenciaEquivalenteCoroa"), nudCrowTotalResistance.Value.ToString() + " Ohm");
            }

            dtParameterization.Rows.Add(iLoop++, "", " ", "", "");

            dtParameterization.Rows.Add(iLoop++, "", "", mTR("ConfiguracaoRS485"), "");
            dtParameterization.Rows.Add(iLoop++, "", " ", "   " + mTR("ProtocoloComunicacao"), rdbDNP.Checked ? "DNP3.0" : "MODBUS");

            sValue = "";
            if (cmbVCS.SelectedIndex == 0) sValue = mTR("Automatico");
            if (cmbVCS.SelectedIndex == 1) sValue = "2400 bps";
            if (cmbVCS.SelectedIndex == 2) sValue = "4800 bps";
            if (cmbVCS.SelectedIndex == 3) sValue = "9600 bps";
            if (cmbVCS.SelectedIndex == 4) sValue = "19200 bps";
            if (cmbVCS.SelectedIndex == 5) sValue = "38400 bps";
            if (cmbVCS.SelectedIndex == 6) sValue = "57600 bps";
            dtParameterization.Rows.Add(iLoop++, "", " ", "   " + mTR("VelocidadeComunicacaoSerial"), sValue);

            sValue = "";
            // When neither protection radio is checked, the value stays empty.
            if (rdbPCAPOn.Checked) sValue = mTR("Habilitado");
            if (rdbPCAPOff.Checked) sValue = mTR("Desabilitado");
            dtParameterization.Rows.Add(iLoop++, "", " ", "   " + mTR("ProtecaoContraAlteracaoParametros"), sValue);

            dtParameterization.Rows.Add(iLoop++, "", " ", "   " + mTR("EnderecoRedeSerial"), nudERS.Value.ToString());

            sValue = "";
            if (cmbParidade.SelectedIndex == 0) sValue = mTR("Nenhuma");
            if (cmbParidade.SelectedIndex == 1) sValue = mTR("Par");
            if (cmbParidade.SelectedIndex == 2) sValue = mTR("Impar");
            dtParameterization.Rows.Add(iLoop++, "", " ", "   " + mTR("ParidadeProtocoloComunicacao"), sValue);

            dtParameterization.Rows.Add(iLoop++, "", " ", "   " + mTR("LembreteSenha"), txtPassword.Text);

            dtParameterization.TableName = "ParameterizationTable";
            return dtParameterization;
        }

        /// <summary>
        /// Builds a shorter table with the same columns and table name. It uses fixed IDs with gaps
        /// (0–3, 6, 10–16) and literal descriptions for most rows.
        /// </summary>
        private DataTable GetParameterization_Espanhol()
        {
            DataTable dtParameterization = new DataTable();
            dtParameterization.Columns.Add("ID", typeof(int));
            dtParameterization.Columns.Add("Parametro", typeof(string));
            dtParameterization.Columns.Add("Subparametro", typeof(string));
            dtParameterization.Columns.Add("Descricao", typeof(string));
            dtParameterization.Columns.Add("Valor", typeof(string));

            dtParameterization.Rows.Add(0, "", "", "Configuração da Saída de Corrente", "");

            string sValue = "";
            if (cmbSaidaCorrente.SelectedIndex == 0) sValue = mTR("Saida0a1mA");
            if (cmbSaidaCorrente.SelectedIndex == 1) sValue = mTR("Saida0a5mA");
            if (cmbSaidaCorrente.SelectedIndex == 2) sValue = mTR("Saida0a10mA");
            if (cmbSaidaCorrente.SelectedIndex == 3) sValue = mTR("Saida0a20mA");
            if (cmbSaidaCorrente.SelectedIndex == 4) sValue = mTR("Saida4a20mA");
            dtParameterization.Rows.Add(1, "", " ", "   Tipo de Saídas analógicas", sValue);

            dtParameterization.Rows.Add(2, "", " ", "   Range de corrente - Máxima", nudMCPOFinal.Value.ToString() + "°C");
            dtParameterization.Rows.Add(3, "", " ", "   Range de corrente - Mínima", nudMCPOInicial.Value.ToString() + "°C");
            dtParameterization.Rows.Add(6, "", " ", "", "");

            dtParameterization.Rows.Add(10, "", "", "Configuração da RS485", "");
            dtParameterization.Rows.Add(11, "", " ", "   Protocolo de comunicação", rdbDNP.Checked ? "DNP3.0" : "MODBUS");

            sValue = "";
            if (cmbVCS.SelectedIndex == 0) sValue = mTR("Automatico");
            if (cmbVCS.SelectedIndex == 1) sValue = "2400 bps";
            if (cmbVCS.SelectedIndex == 2) sValue = "4800 bps";
            if (cmbVCS.SelectedIndex == 3) sValue = "9600 bps";
            if (cmbVCS.SelectedIndex == 4) sValue = "19200 bps";
            if (cmbVCS.SelectedIndex == 5) sValue = "38400 bps";
            if (cmbVCS.SelectedIndex == 6) sValue = "57600 bps";
            dtParameterization.Rows.Add(12, "", " ", "   Velocidade da Comunicação Serial", sValue);

            sValue = "";
            if (rdbPCAPOn.Checked) sValue = "Habilitado";
            if (rdbPCAPOff.Checked) sValue = "Desabilitado";
            dtParameterization.Rows.Add(13, "", " ", "   Proteção Contra Alteração de Parâmetros", sValue);

            dtParameterization.Rows.Add(14, "", " ", "   Endereço de Rede Serial.", nudERS.Value.ToString());

            sValue = "";
            if (cmbParidade.SelectedIndex == 0) sValue = mTR("Nenhuma");
            if (cmbParidade.SelectedIndex == 1) sValue = mTR("Par");
            if (cmbParidade.SelectedIndex == 2) sValue = mTR("Impar");
            dtParameterization.Rows.Add(15, "", " ", "   Paridade no protocolo de comunicação", sValue);

            dtParameterization.Rows.Add(16, "", " ", "   Lembrete de Senha", txtPassword.Text);

            dtParameterization.TableName = "ParameterizationTable";
            return dtParameterization;
        }
    }
}
