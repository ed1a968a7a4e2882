/*
 * Exercises the form against an equipment started by Dispositivo: detection, reading parameters
 * (RX), writing them with a password (TX), changing the password, the status report, the reset
 * commands and the frame check in VerificaPacote. Each test keeps a Dispositivo inside a using
 * block and opens the form with AbrirIdentificado, which returns only once the serial number label
 * is filled. Options such as --serie, --tap or --falhas shape what the equipment reports. Results
 * are read back from the form's controls and from the texts collected in Mensagens. Leaving the
 * using block removes the equipment, which two tests use to check the form's behavior when nothing
 * answers.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static appZALDAREL_TAPResistivo.Tests.Apoio;

namespace appZALDAREL_TAPResistivo.Tests
{
    // Detecção, RX, TX, troca de senha, status e resets com o stand-in do equipamento, e a verificação das tramas
    public class TestesDispositivo
    {
        /// <summary>
        /// Waits up to 20 seconds for identification to fill the serial number, asserts that it was
        /// filled, and then waits a fixed half second before giving the form to the test.
        /// </summary>
        static FormZALDAREL_TAPResistivo AbrirIdentificado()
        {
            FormZALDAREL_TAPResistivo f = Abrir(0);
            Esperar(() => Campo<Label>(f, "lblNumeroSerie").Text != "", 20000);
            Assert.NotEqual("", Campo<Label>(f, "lblNumeroSerie").Text);
            Esperar(() => false, 500);
            return f;
        }

        /// <summary>
        /// Shortens the lookup of a localized message by its key, so tests can compare against
        /// whatever language is active.
        /// </summary>
        static string Texto(string sChave)
        {
            return ClassLanguages.RetornaMensagem(sChave);
        }

        [Fact]
        public void Deteccao_IdentificaLeOsParametrosEEsvaziaOPainelQuandoOEquipamentoSai()
        {
            FormZALDAREL_TAPResistivo f;
            using (new Dispositivo("--serie 4321 --codigo 9"))
            {
                f = AbrirIdentificado();
                Assert.Equal("4321", Campo<Label>(f, "lblNumeroSerie").Text);
                Assert.Equal("9", Campo<Label>(f, "lblCodigoProduto").Text);
                Assert.Equal("2.4", Campo<Label>(f, "lblVersaoFirmware").Text);
                Assert.Equal("1.2", Campo<Label>(f, "lblVersaoHardware").Text);
                Assert.Equal(new DateTime(2020, 8, 11).ToShortDateString(), Campo<Label>(f, "lblDataCalibragem").Text);
                // O equipamento espelha a resistência equivalente; os valores padrão, o range
                Assert.True(Campo<RadioButton>(f, "rdbCOT_MirrorsEquivalentResistance").Checked);
                Assert.Contains(Mensagens, m => m.Contains(Texto("TransmissaoSucessoRecebida")));
            }
            // Leaving the using block removes the equipment; the form clears its identification
            // labels within 5 seconds.
            Esperar(() => Campo<Label>(f, "lblNumeroSerie").Text == "", 5000);
            Assert.Equal("", Campo<Label>(f, "lblNumeroSerie").Text);
            Assert.Equal("", Campo<Label>(f, "lblVersaoFirmware").Text);
            Fechar(f);
        }

        [Fact]
        public void RX_LeOsParametrosDoEquipamentoParaAsPaginas()
        {
            using (new Dispositivo())
            {
                FormZALDAREL_TAPResistivo f = AbrirIdentificado();
                // Both values are set away from what the equipment holds, so reading back 1 and 4
                // proves that RX overwrote them.
                Campo<NumericUpDown>(f, "nudERS").Value = 9;
                Campo<ComboBox>(f, "cmbSaidaCorrente").SelectedIndex = 0;
                Mensagens.Clear();
                Clicar(f, "btnRX", "btnRX_Click");
                Assert.Equal(1m, Campo<NumericUpDown>(f, "nudERS").Value);
                Assert.Equal(4, Campo<ComboBox>(f, "cmbSaidaCorrente").SelectedIndex);
                Assert.Contains(Mensagens, m => m.Contains(Texto("TransmissaoSucessoRecebida")));
                Fechar(f);
            }
        }

        [Fact]
        public void TX_ComASenhaCertaOEquipamentoGuardaOsValores_ComSenhaErradaOuVaziaNadaEhEnviado()
        {
            using (new Dispositivo())
            {
                FormZALDAREL_TAPResistivo f = AbrirIdentificado();
                NumericUpDown nudMCPOFinal = Campo<NumericUpDown>(f, "nudMCPOFinal");
                nudMCPOFinal.Value = 33;
                Campo<RadioButton>(f, "rdbLAR_I1Fault").Checked = true;
                Dialogos.Enqueue(Preencher("txtSenha", "1807"));
                Clicar(f, "btnTX", "btnTX_Click");
                Assert.Contains(Mensagens, m => m.Contains(Texto("TransmissaoSucesso")));

                // A wrong password and an empty one are each tried with 44 in the field, and
                // neither may reach the equipment.
                foreach (string sSenhaErrada in new[] { "9999", "" })
                {
                    nudMCPOFinal.Value = 44;
                    Dialogos.Enqueue(Preencher("txtSenha", sSenhaErrada));
                    Clicar(f, "btnTX", "btnTX_Click");
                }
                Assert.Contains(Mensagens, m => m.Contains(Texto("SenhaIncorreta")));

                // The pages are put back to other values before RX, so reading 33 and I1Fault
                // shows the equipment kept only the TX sent with the right password.
                nudMCPOFinal.Value = 10;
                Campo<RadioButton>(f, "rdbLAR_N0Fault").Checked = true;
                Clicar(f, "btnRX", "btnRX_Click");
                Assert.Equal(33m, nudMCPOFinal.Value);
                Assert.True(Campo<RadioButton>(f, "rdbLAR_I1Fault").Checked);
                Fechar(f);
            }
        }

        [Fact]
        public void TrocaDeSenha_OEquipamentoFicaComANova_SenhaAtualErradaDiferenteOuInvalidaNaoMuda()
        {
            using (new Dispositivo())
            {
                FormZALDAREL_TAPResistivo f = AbrirIdentificado();
                TextBox txtPassword = Campo<TextBox>(f, "txtPassword");
                Dialogos.Enqueue(Preencher("txtSenhaAtual", "1807", "txtNovaSenha", "2468", "txtRepitaNovaSenha", "2468"));
                Clicar(f, "btnPassword", "btnPassword_Click");
                // After a successful change the form shows the new password 2468 in txtPassword.
                Assert.Equal("2468", txtPassword.Text);

                // Three failing changes: the old current password 1807 after it was replaced, a
                // repeated password that differs (1357 against 1358), and a new password that is
                // not a number (13a7).
                Dialogos.Enqueue(Preencher("txtSenhaAtual", "1807", "txtNovaSenha", "1357", "txtRepitaNovaSenha", "1357"));
                Dialogos.Enqueue(Preencher("txtSenhaAtual", "2468", "txtNovaSenha", "1357", "txtRepitaNovaSenha", "1358"));
                Dialogos.Enqueue(Preencher("txtSenhaAtual", "2468", "txtNovaSenha", "13a7", "txtRepitaNovaSenha", "13a7"));
                // Each click takes the next queued dialog answer, in the order they were queued.
                for (int i = 0; i < 3; i++) Clicar(f, "btnPassword", "btnPassword_Click");
                Assert.Contains(Mensagens, m => m.Contains(Texto("SenhasNaoConferem")));
                Assert.Contains(Mensagens, m => m.Contains(Texto("SenhaInvalida")));

                // The field is cleared before RX, so 2468 can only come from the equipment,
                // proving none of the three failing changes was applied.
                txtPassword.Text = "";
                Clicar(f, "btnRX", "btnRX_Click");
                Assert.Equal("2468", txtPassword.Text);
                Fechar(f);
            }
        }

        [Fact]
        public void Status_MostraAPosicaoDoTAPAsMemoriasEAsFalhas()
        {
            using (new Dispositivo("--tap 7 --tap-anterior 3 --falhas 0x0101"))
            {
                FormZALDAREL_TAPResistivo f = AbrirIdentificado();
                Mensagens.Clear();
                Clicar(f, "tsbStatusRun", "tsbStatusRun_Click");
                string sStatus = Campo<TextBox>(f, "txtResult").Text;
                // Each status line is a label, a run of dots, a colon and the value; with --tap 7
                // and --tap-anterior 3 the minimum reached is 3 and the maximum is 7.
                Assert.Matches(Texto("PosicaoTAP") + @" \.+: 7 ", sStatus);
                Assert.Matches(Texto("PosicaoTAPMinimoAtingido") + @" \.+: 3 ", sStatus);
                Assert.Matches(Texto("PosicaoTAPMaximoAtingido") + @" \.+: 7 ", sStatus);
                Assert.Contains(Texto("FalhaLeituraSensor"), sStatus);
                Assert.Contains(": 1234", sStatus);
                // A status run adds exactly one message, and it enables saving the status to a
                // file.
                Assert.Single(Mensagens);
                Assert.True(Campo<ToolStripButton>(f, "tsbStatusFileSave").Enabled);
                Fechar(f);
            }
        }

        [Fact]
        public void Resets_EnviamOComandoEOEfeitoApareceNoProximoStatus_SemEquipamentoNenhumSucesso()
        {
            FormZALDAREL_TAPResistivo f;
            using (new Dispositivo("--tap 7 --tap-anterior 3 --falhas 0x0101"))
            {
                f = AbrirIdentificado();
                // Each of the four resets is a separate command, and each must answer with exactly
                // one TransmissaoSucesso message.
                foreach (string sReset in new[] { "tsbStatusResetFault", "tsbStatusResetTemperature", "tsbStatusResetAlarm1", "tsbStatusResetAlarm2" })
                {
                    Mensagens.Clear();
                    Clicar(f, sReset, sReset + "_Click");
                    Assert.Contains(Texto("TransmissaoSucesso"), Assert.Single(Mensagens));
                }
                Clicar(f, "tsbStatusRun", "tsbStatusRun_Click");
                string sStatus = Campo<TextBox>(f, "txtResult").Text;
                // After the resets the status no longer has a section of fault conditions, and the
                // minimum reached now reads 7, the current position.
                Assert.DoesNotContain(Texto("CondicoesFalhas"), sStatus);
                Assert.Matches(Texto("PosicaoTAPMinimoAtingido") + @" \.+: 7 ", sStatus);
            }
            Mensagens.Clear();
            // With the equipment gone the reset gets no reply, and the form shows NenhumSucesso.
            Clicar(f, "tsbStatusResetFault", "tsbStatusResetFault_Click");
            Assert.Contains(Texto("NenhumSucesso"), Assert.Single(Mensagens));
            Fechar(f);
        }

        [Fact]
        public void VerificaPacote_AceitaUmaTramaCerta_RecusaOrigemCrcTamanhoFimEVazio()
        {
            // VerificaPacote is private, so it is called through Chamar on a form that is never
            // shown.
            using (FormZALDAREL_TAPResistivo f = new FormZALDAREL_TAPResistivo())
            {
                Func<byte[], int, int, int> verifica = (b, o, n) => (int)Chamar(f, "VerificaPacote", b, o, n);
                // Frame layout as the checks below use it: origin 210, command 107, data count 2,
                // data bytes 0xD2 and 0x04, checksum, end byte 128; the checksum is (107 + 2 + 210
                // + 4) % 128 = 323 % 128 = 67.
                byte[] trama = { 210, 107, 2, 0xD2, 0x04, (107 + 2 + 0xD2 + 0x04) % 128, 128 };
                Assert.Equal(1, verifica(trama, 210, 7));
                // The data bytes are read low byte first: 0x04 × 256 + 0xD2 = 1024 + 210 = 1234,
                // which is stored as text in sBufferIn[0].
                Assert.Equal("1234", Campo<string[]>(f, "sBufferIn")[0]);
                Assert.Equal(107, Campo<int>(f, "iComando"));

                // The frame is unchanged and only the expected origin differs, so 200 against the
                // leading 210 is refused.
                Assert.Equal(0, verifica(trama, 200, 7));                                   // origem
                byte[] crcErrado = (byte[])trama.Clone();
                crcErrado[5]++;
                Assert.Equal(0, verifica(crcErrado, 210, 7));                               // crc
                // Here the count says 3 while the frame holds 2 data bytes, so the length does not
                // match and the frame is refused even though its other bytes look valid.
                Assert.Equal(0, verifica(new byte[] { 210, 107, 3, 0xD2, 0x04, 0x37, 128 }, 210, 7)); // n não confere com o tamanho
                Assert.Equal(0, verifica(trama, 210, 6));                                   // sem o fim 128
                Assert.Equal(0, verifica(new byte[] { 210, 1, 0, 128 }, 210, 4));            // curta demais
                Assert.Equal(0, verifica(new byte[0], 210, 0));                              // vazia
            }
        }
    }
}
