/*
 * Checks the file and printing paths through the form's menu and toolbar handlers: saving and
 * reopening a .TTR file, refusing a file from another equipment, saving the status text, the print
 * preview for parameters and status, and sending the status by e-mail. Each test opens the form
 * with Abrir(0), sets controls found by name, queues the answer for the dialog a click will show,
 * and then reads the results back from the controls or from Mensagens. Every entry in Dialogos is
 * queued before the Clicar that opens the dialog it answers. The e-mail test runs its own local
 * SMTP listener and stops it before trying to send again.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static appZALDAREL_TAPResistivo.Tests.Apoio;

namespace appZALDAREL_TAPResistivo.Tests
{
    // Arquivos .TTR, impressão e o status salvo, impresso e enviado por e-mail
    public class TestesArquivos
    {
        [Fact]
        public void SalvarEAbrirTTR_VoltamOsMesmosValores_ArquivoDeOutroEquipamentoEhRecusado()
        {
            // Abrir(0) opens the form with no equipment attached, the same mode ModoDesconectado_
            // checks in TestesInicio, so the page values come from the defaults and not from a
            // device.
            FormZALDAREL_TAPResistivo f = Abrir(0);
            Directory.CreateDirectory(PastaDados);
            string sArquivo = Path.Combine(PastaDados, "teste.TTR");
            // Deleting any old file first means File.Exists below can only be true if this save
            // wrote it.
            File.Delete(sArquivo);
            Campo<NumericUpDown>(f, "nudMCPOFinal").Value = 37;
            Campo<ComboBox>(f, "cmbParidade").SelectedIndex = 2;
            // The save dialog answer is queued before the click, so it is already waiting when
            // miFileSave_Click opens the dialog.
            Dialogos.Enqueue(Arquivo(sArquivo));
            Clicar(f, "miFileSave", "miFileSave_Click");
            Assert.True(File.Exists(sArquivo));

            // Changing both values before opening the file proves the 37 and index 2 read back
            // come from the file and not from controls left untouched.
            Campo<NumericUpDown>(f, "nudMCPOFinal").Value = 5;
            Campo<ComboBox>(f, "cmbParidade").SelectedIndex = 0;
            Dialogos.Enqueue(Arquivo(sArquivo));
            Clicar(f, "miFileOpen", "miFileOpen_Click");
            Assert.Equal(37m, Campo<NumericUpDown>(f, "nudMCPOFinal").Value);
            Assert.Equal(2, Campo<ComboBox>(f, "cmbParidade").SelectedIndex);

            string sOutro = Path.Combine(PastaDados, "outro.TTR");
            // The copy keeps every line of the saved file except the first, which becomes "70", so
            // the refusal can only come from that first line.
            File.WriteAllLines(sOutro, new[] { "70" }.Concat(File.ReadAllLines(sArquivo).Skip(1)));
            Campo<NumericUpDown>(f, "nudMCPOFinal").Value = 5;
            Mensagens.Clear();
            Dialogos.Enqueue(Arquivo(sOutro));
            Clicar(f, "miFileOpen", "miFileOpen_Click");
            Assert.Contains(ClassLanguages.RetornaMensagem("OArquivoDadosEhIncompativel"), Assert.Single(Mensagens));
            // The field keeps the 5 set just before, so the incompatible file is refused before
            // any of its values reach the pages.
            Assert.Equal(5m, Campo<NumericUpDown>(f, "nudMCPOFinal").Value);

            // Um lembrete de senha que não é número: a gravação avisa e o programa segue aberto
            Campo<TextBox>(f, "txtPassword").Text = "12a4";
            Mensagens.Clear();
            Dialogos.Enqueue(Arquivo(Path.Combine(PastaDados, "lembrete.TTR")));
            Clicar(f, "miFileSave", "miFileSave_Click");
            Assert.Contains(ClassLanguages.RetornaMensagem("Corrompido"), Assert.Single(Mensagens));
            Fechar(f);
        }

        [Fact]
        public void SalvarStatus_GravaOTextoDoStatusNoArquivo()
        {
            FormZALDAREL_TAPResistivo f = Abrir(0);
            Directory.CreateDirectory(PastaDados);
            string sArquivo = Path.Combine(PastaDados, "status.txt");
            File.Delete(sArquivo);
            Campo<TextBox>(f, "txtResult").Text = "Status\r\n - Posição do TAP ....: 5";
            Dialogos.Enqueue(Arquivo(sArquivo));
            Clicar(f, "tsbStatusFileSave", "tsbStatusFileSave_Click");
            Assert.Equal("Status\r\n - Posição do TAP ....: 5", File.ReadAllText(sArquivo));
            Fechar(f);
        }

        // Abre a visualização de impressão pelo evento e devolve as linhas e as páginas que ela imprime
        static Tuple<DataTable, int> Visualizar(FormZALDAREL_TAPResistivo f, string sItem, string sEvento, bool bImprimir = false)
        {
            // dt and iPaginas are filled inside the dialog handler and read after Clicar returns,
            // so they hold results only if the handler actually ran.
            DataTable dt = null;
            int iPaginas = 0;
            Dialogos.Enqueue(d =>
            {
                FormReportParametrizacaoZALDAREL_01 fr = (FormReportParametrizacaoZALDAREL_01)d;
                dt = fr.DT;
                // PreviewPrintController renders the pages into memory instead of a printer, and
                // GetPreviewPageInfo returns one entry per rendered page, so its length is the
                // page count.
                PreviewPrintController pc = new PreviewPrintController();
                fr.Document.PrintController = pc;
                fr.Document.Print();
                iPaginas = pc.GetPreviewPageInfo().Length;
                if (bImprimir)
                {
                    // O botão de imprimir da visualização: a impressora padrão (a fila cups-pdf)
                    ToolBar tb = d.Controls.OfType<ToolBar>().First();
                    // ToolBar.OnButtonClick is protected, so reflection is used to raise the first
                    // button's click the same way a mouse click would.
                    typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tb, new object[] { new ToolBarButtonClickEventArgs(tb.Buttons[0]) });
                }
                // Closing the preview ends the modal dialog, which lets Clicar return and the
                // values above be handed back.
                d.Close();
            });
            Clicar(f, sItem, sEvento);
            return Tuple.Create(dt, iPaginas);
        }

        [Fact]
        public void ImprimirParametros_MostraOsParametrosNaVisualizacao_EImprimeNaImpressoraPadrao()
        {
            FormZALDAREL_TAPResistivo f = Abrir(0);
            string sPastaPDF = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            // The PDF files already in the folder are counted first, so the test only passes if
            // the print adds a new one.
            int iPDFs = Directory.Exists(sPastaPDF) ? Directory.GetFiles(sPastaPDF).Length : 0;
            Tuple<DataTable, int> r = Visualizar(f, "miFilePrint", "miFilePrint_Click", true);
            Assert.Equal(1, r.Item2);
            // The print job is written to the folder asynchronously, so the check polls for up to
            // 15 seconds before asserting.
            Esperar(() => Directory.Exists(sPastaPDF) && Directory.GetFiles(sPastaPDF).Length > iPDFs, 15000);
            Assert.True(Directory.GetFiles(sPastaPDF).Length > iPDFs);
            // The parameter report lists the password reminder indented by three spaces, with the
            // default value 1807 that the disconnected form shows.
            Assert.Contains(r.Item1.Rows.Cast<DataRow>(), dr => (string)dr["Descricao"] == "   " + ClassLanguages.RetornaMensagem("LembreteSenha") && (string)dr["Valor"] == "1807");
            Fechar(f);
        }

        [Fact]
        public void ImprimirStatus_MostraAsLinhasDoStatusNaMesmaVisualizacao()
        {
            FormZALDAREL_TAPResistivo f = Abrir(0);
            // The 80 lines use the same "label ....: value" pattern as the status text, so the
            // report has to split each line into its two columns.
            Campo<TextBox>(f, "txtResult").Text = string.Join("\r\n", Enumerable.Range(1, 80).Select(i => " - Linha " + i + " ....: " + i));
            Tuple<DataTable, int> r = Visualizar(f, "tsbStatusPrint", "tsbStatusPrint_Click");
            Assert.Equal(80, r.Item1.Rows.Count);
            // " - Linha 80 ....: 80" becomes Descricao " - Linha 80 " and Valor "80": the run of
            // dots and the colon are dropped and the space before the dots stays.
            Assert.Equal(" - Linha 80 ", r.Item1.Rows[79]["Descricao"]);
            Assert.Equal("80", r.Item1.Rows[79]["Valor"]);
            // 80 rows do not fit on one page, so the preview renders 2 pages.
            Assert.Equal(2, r.Item2);
            Fechar(f);
        }

        [Fact]
        public void EnviarStatusPorEmail_ChegaAoServidorSMTP_SemServidorAvisaOUsuario()
        {
            StringBuilder sbRecebido = new StringBuilder();
            // python3 -u keeps the output unbuffered, so each line the debugging server prints for
            // a received message reaches OutputDataReceived without delay.
            ProcessStartInfo psi = new ProcessStartInfo("python3", "-u -m smtpd -n -c DebuggingServer 127.0.0.1:2525");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            Process pSmtp = Process.Start(psi);
            // OutputDataReceived runs on another thread, so each append and each read of
            // sbRecebido is made under a lock on it.
            pSmtp.OutputDataReceived += (s, e) => { lock (sbRecebido) sbRecebido.AppendLine(e.Data); };
            pSmtp.BeginOutputReadLine();
            // Standard error is also read so that the server never stalls on a full error pipe.
            pSmtp.BeginErrorReadLine();
            FormZALDAREL_TAPResistivo f = Abrir(0);
            try
            {
                // The predicate is never true, so this just waits one second to let the server
                // start listening before the send.
                Esperar(() => false, 1000);
                Campo<TextBox>(f, "txtResult").Text = "Status de teste 12345";
                Clicar(f, "tsbStatusSendEmail", "tsbStatusSendEmail_Click");
                Esperar(() => { lock (sbRecebido) return sbRecebido.ToString().Contains("Status de teste 12345"); }, 5000);
                Assert.Contains("Status de teste 12345", sbRecebido.ToString());
                // The received message must also include the recipient address the form uses.
                Assert.Contains("manutencao@localhost", sbRecebido.ToString());
                Assert.Contains(ClassLanguages.RetornaMensagem("EmailEnviado"), Assert.Single(Mensagens));
            }
            finally
            {
                // The server is always killed, even when an assert fails, so it does not keep port
                // 2525 busy for other tests.
                pSmtp.Kill();
                pSmtp.WaitForExit();
            }
            Mensagens.Clear();
            // With the server stopped, the same send cannot connect, and the form reports
            // EmailNaoEnviado as its only message.
            Clicar(f, "tsbStatusSendEmail", "tsbStatusSendEmail_Click");
            Assert.Contains(ClassLanguages.RetornaMensagem("EmailNaoEnviado"), Assert.Single(Mensagens));
            Fechar(f);
        }
    }
}
