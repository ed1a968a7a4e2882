using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;

namespace appZALDAREL_TAPResistivo
{
    public partial class FormZALDAREL_TAPResistivo : Form
    {
        // << Protocolo Serial >>
        #region Protocolo Serial
        //  ----------------------------------------------------------------------------
        //  Trama: Origem, Comando, NºBytes, Dados..., CRC, 128 (Fim da Trama)

        // CRC: soma dos bytes de frame[1] até frame[k-1], módulo 128
        public int CalcCRC(int[] frame, int k)
        {
            // The origin byte at frame[0] is left out of the sum. The result is always 0..127, so
            // it can never equal the 128 end marker. Example: 101 + 1 + 0 = 102.
            int iSoma = 0;
            for (int i = 1; i < k; i++) iSoma += frame[i];
            return iSoma % 128;
        }
        //  ...........................................................................

        // VERIFICA O PACOTE RECEBIDO: 1 SE ESTÁ CORRETO, 0 SE NÃO
        public int VerificaPacote(byte[] buffer, int iOrigem, int iTamanho)
        {
            // The shortest frame is 5 bytes: origin, command, count, CRC and end, with no data.
            if (buffer.Length == 0 || iTamanho < 5) return 0;
            // The count byte must equal the frame length minus those 5 fixed bytes. The origin
            // must match the expected sender.
            if (buffer[0] != iOrigem || buffer[iTamanho - 1] != 128 || buffer[2] != iTamanho - 5) return 0;

            // dadosCRC must hold at least iTamanho - 2 entries. It takes everything before the CRC
            // byte.
            Array.Clear(dadosCRC, 0, dadosCRC.Length);
            for (int i = 0; i < iTamanho - 2; i++) dadosCRC[i] = buffer[i];
            iCRCRecebido = buffer[iTamanho - 2];
            iCRCCalculado = CalcCRC(dadosCRC, iTamanho - 2);
            if (iCRCRecebido != iCRCCalculado) return 0;

            // iComando is overwritten with the command that came back. Callers compare it to the
            // command they sent.
            iComando = buffer[1];
            iNBytes = buffer[2];
            List<string> listValores = ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas(buffer, 2);
            for (int i = 0; i < listValores.Count; i++) sBufferIn[i] = listValores[i];

            // Identificação: Equipamento, Nº de Série, Dia, Mês, Ano, Firmware x10, Hardware x10, Opções
            if (iComando == 0)
            {
                iEquipamento = Convert.ToInt32(sBufferIn[0]);
                iNumeroSerie = Convert.ToInt32(sBufferIn[1]);
                // The date arrives as day, month, year at indices 2, 3 and 4. DateTime takes them
                // in reverse order and throws on an invalid date.
                dCalibragem = new DateTime(Convert.ToInt32(sBufferIn[4]), Convert.ToInt32(sBufferIn[3]), Convert.ToInt32(sBufferIn[2]));
                // Versions are sent times 10, so 23 becomes "2.3".
                sVersaoFirmware = (Convert.ToInt32(sBufferIn[5]) / 10) + "." + (Convert.ToInt32(sBufferIn[5]) % 10);
                sVersaoHardware = (Convert.ToInt32(sBufferIn[6]) / 10) + "." + (Convert.ToInt32(sBufferIn[6]) % 10);
                iArrayOpcoes[0] = Convert.ToInt32(sBufferIn[7]);
            }
            return 1;
        }
        //  ...........................................................................

        // ENVIA O PEDIDO DO COMANDO iComando: 1 SE FOI ENVIADO, 0 SE NÃO
        public int DetectaIDProdutoComRetorno(int iNumeroPacote)
        {
            Array.Clear(byteTX, 0, byteTX.Length);
            byteTX[0] = 200;                    // Endereço de Origem
            byteTX[1] = iComando;               // Código do Comando
            // This request always carries one data byte, the packet number.
            byteTX[2] = 1;                      // NºBytes de Dados
            byteTX[3] = iNumeroPacote;          // Número do Pacote
            byteTX[4] = CalcCRC(byteTX, 4);     // CRC
            byteTX[5] = 128;                    // Byte Fim da Trama
            return EnviaTrama(6);
        }
        //  ...........................................................................

        // ENVIA OS TXValue DA TABELA, iNLinhas BYTES CADA (O MENOS SIGNIFICATIVO PRIMEIRO), COMO COMANDO iComecar
        public void makesAssemblyGlobalProtocol(int iModo, int iComecar, DataTable dtTabela, int iNLinhas)
        {
            Array.Clear(byteTX, 0, byteTX.Length);
            int iPosicao = 3;
            byteTX[0] = 200;
            byteTX[1] = iComecar;
            foreach (DataRow dr in dtTabela.Rows)
            {
                int iValor = Convert.ToInt32(dr["TXValue"]);
                // Each value is sent least significant byte first. With iNLinhas = 2, 300 goes out
                // as 44, 1.
                for (int b = 0; b < iNLinhas; b++) byteTX[iPosicao++] = (iValor >> (8 * b)) & 255;
            }
            // The count covers only the data bytes written after the 3-byte header.
            byteTX[2] = iPosicao - 3;
            byteTX[iPosicao] = CalcCRC(byteTX, iPosicao);
            byteTX[iPosicao + 1] = 128;
            EnviaTrama(iPosicao + 2);
        }
        //  ...........................................................................

        private int EnviaTrama(int iTamanho)
        {
            try
            {
                if (mySerialPort.IsOpen == false) mySerialPort.Open();  // Se a porta não estiver aberta, abrir.
                // Stale input is dropped before sending, so the next read sees only the reply to
                // this frame.
                mySerialPort.DiscardInBuffer();
                for (int i = 0; i < iTamanho; i++)
                {
                    // Convert.ToByte throws for values outside 0..255. The catch turns that, like
                    // a failed Open or Write, into 0.
                    bNumber[0] = Convert.ToByte(byteTX[i]);
                    mySerialPort.Write(bNumber, 0, 1);
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        //  ...........................................................................

        // VALOR RECEBIDO DE VOLTA COM AS SUAS CASAS DECIMAIS
        public decimal Reverte_CasasDecimais(string sValor, int iCasasDecimais)
        {
            // The factor is looked up by decimal places. An unknown count throws
            // KeyNotFoundException.
            return Convert.ToDecimal(sValor) * dicCasasDecimais[iCasasDecimais];
        }
        //  ...........................................................................

        // RESETS DO STATUS: 101 MEMÓRIAS DE TAP, 102 ALARME 1, 103 ALARME 2, 105 FALHA
        private void tsbStatusResetTemperature_Click(object sender, EventArgs e)
        {
            makeStatusReset(101);
        }

        private void tsbStatusResetAlarm1_Click(object sender, EventArgs e)
        {
            makeStatusReset(102);
        }

        private void tsbStatusResetAlarm2_Click(object sender, EventArgs e)
        {
            makeStatusReset(103);
        }

        private void tsbStatusResetFault_Click(object sender, EventArgs e)
        {
            makeStatusReset(105);
        }

        private void makeStatusReset(int iComandoReset)
        {
            int iResultExitTransmit = 0;
            iComando = iComandoReset;
            if (DetectaIDProdutoComRetorno(0) == 1)
            {
                // Only what has arrived after 100 ms is read. A later reply is not waited for.
                Thread.Sleep(100);                                                       // Tempo entre mensagens
                int bytesStr = mySerialPort.BytesToRead;
                if (bytesStr != 0)
                {
                    byte[] inputBuffer = new byte[bytesStr];
                    mySerialPort.Read(inputBuffer, 0, bytesStr);
                    // With no 128 in the input, IndexOf gives -1, the length becomes 0 and the
                    // packet is rejected.
                    iResultExitTransmit = VerificaPacote(inputBuffer, 210, Array.IndexOf(inputBuffer, (byte)128) + 1);
                }
            }
            // The port is closed after every attempt, whatever the result.
            if (mySerialPort.IsOpen) mySerialPort.Close();

            // Success also needs the reply to echo the reset command that was sent.
            if (iResultExitTransmit == 1 && iComando == iComandoReset)
            {
                spSuccess.Play();
                MessageBox.Show("     " + mTR("TransmissaoSucesso"), mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                spWindowsError.Play();
                MessageBox.Show("     " + mTR("NenhumSucesso"), mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        //  ...........................................................................
        #endregion
    }
}
