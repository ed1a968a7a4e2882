/*
 * Covers startup and the form's basic behavior with no equipment attached: the entry point in mode
 * "1", default page values, the side page buttons, input rules, the test panel opened with
 * Ctrl+Alt+F3, and closing. Most tests open the form with Abrir(0), change controls or call
 * private handlers through Chamar, and read the controls back by name.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static appZALDAREL_TAPResistivo.Tests.Apoio;

namespace appZALDAREL_TAPResistivo.Tests
{
    // Início, páginas, regras de entrada, painel de teste e fechar
    public class TestesInicio
    {
        [Fact]
        public void Program_AbreOFormularioNoModoDoPrimeiroArgumento()
        {
            // A form is created and passed to Preparar with "1", then disposed, before the entry
            // point runs.
            using (FormZALDAREL_TAPResistivo fRegistro = new FormZALDAREL_TAPResistivo()) Preparar(fRegistro, "1");
            FormZALDAREL_TAPResistivo f = null;
            string sVersao = "", sRelogio = "";
            // Depois da mensagem respondida, lê o formulário e fecha-o pelo menu, como o usuário
            Timer tmrFechar = new Timer { Interval = 3000 };
            tmrFechar.Tick += (s, e) =>
            {
                // While any modal form is open, such as the startup message, the tick does nothing
                // and tries again 3 seconds later.
                if (Application.OpenForms.Cast<Form>().Any(d => d.Modal)) return;
                tmrFechar.Stop();
                f = Application.OpenForms.OfType<FormZALDAREL_TAPResistivo>().First();
                sVersao = Campo<ToolStripStatusLabel>(f, "tsslblVersion").Text;
                sRelogio = Campo<ToolStripStatusLabel>(f, "tsslblClock").Text;
                // BeginInvoke runs the close after the tick handler returns, so the form is not
                // closed while the timer's tick is still running on it.
                f.BeginInvoke((Action)(() => Chamar(f, "miPRFechar_Click", f, EventArgs.Empty)));
            };
            tmrFechar.Start();

            // The asserts below depend on Invoke returning only after the timer has read the
            // labels and closed the form.
            typeof(FormZALDAREL_TAPResistivo).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "1" } });

            // Conectado e sem equipamento: a leitura da abertura não tem sucesso
            Assert.Equal(1, f.IModoExecucao);
            Assert.Contains(Mensagens, m => m.Contains(ClassLanguages.RetornaMensagem("NenhumSucesso")));
            Assert.StartsWith(ClassLanguages.RetornaMensagem("VersaoSoftware") + ClassLanguages.RetornaMensagem("NaoPublicado"), sVersao);
            Assert.Matches(@"\d\d:\d\d:\d\d", sRelogio);
        }

        [Fact]
        public void ModoDesconectado_PreencheAsPaginasDoRecursoDefaultValues()
        {
            FormZALDAREL_TAPResistivo f = Abrir(0);
            Assert.Equal(0m, Campo<NumericUpDown>(f, "nudMCPOInicial").Value);
            Assert.Equal(20m, Campo<NumericUpDown>(f, "nudMCPOFinal").Value);
            Assert.Equal(10m, Campo<NumericUpDown>(f, "nudCPAR").Value);
            Assert.Equal(4, Campo<ComboBox>(f, "cmbSaidaCorrente").SelectedIndex);
            Assert.True(Campo<RadioButton>(f, "rdbMDB").Checked);
            Assert.Equal("1807", Campo<TextBox>(f, "txtPassword").Text);
            Assert.True(Campo<RadioButton>(f, "rdbCOT_MirrorStartingEndingRange").Checked);
            Assert.Equal("", Campo<Label>(f, "lblNumeroSerie").Text);
            Fechar(f);
        }

        [Fact]
        public void BotoesLaterais_TrazemASuaPaginaEMarcamSo_OBotao()
        {
            FormZALDAREL_TAPResistivo f = Abrir(0);
            string[] paginas = { "pnlSetupCurrent", "pnlSetupActivation", "pnlSetupCrown", "pnlSetupRS485", "pnlStatus" };
            for (int i = 1; i <= 5; i++)
            {
                Button btn = Campo<Button>(f, "btnPage0" + i);
                Chamar(f, "btnPage0" + i + "_MouseDown", btn, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Control pagina = Campo<Control>(f, paginas[i - 1]);
                // Index 0 in the Controls collection is the front of the z-order, so the clicked
                // page must have the smallest index of the five pages.
                Assert.All(paginas, p => Assert.True(f.Controls.GetChildIndex(pagina) <= f.Controls.GetChildIndex(Campo<Control>(f, p))));
                // The selected button is marked by having no Image, and every other side button
                // keeps one.
                Assert.Null(btn.Image);
                Assert.All(Enumerable.Range(1, 5).Where(j => j != i), j => Assert.NotNull(Campo<Button>(f, "btnPage0" + j).Image));
            }

            Button btn2 = Campo<Button>(f, "btnPage02");
            Chamar(f, "btnPage02_MouseEnter", btn2, EventArgs.Empty);
            Assert.True(Campo<PictureBox>(f, "pbxButtonSideTop").Visible);
            // On hover the side pictures appear and line up with the button's Top; on leave they
            // are hidden again.
            Assert.Equal(btn2.Top, Campo<PictureBox>(f, "pbxButtonSideLeft").Top);
            Chamar(f, "btnPage02_MouseLeave", btn2, EventArgs.Empty);
            Assert.False(Campo<PictureBox>(f, "pbxButtonSideLeft").Visible);
            Fechar(f);
        }

        [Fact]
        public void RegrasDeEntrada_EnderecoZeroEhOff_EspelhamentoHabilitaOsSeusCampos_CliqueSelecionaONumero()
        {
            FormZALDAREL_TAPResistivo f = Abrir(0);
            NumericUpDown nudERS = Campo<NumericUpDown>(f, "nudERS");
            // An address of 0 shows the Off label, and any other value, such as 5, hides it.
            nudERS.Value = 0;
            Assert.True(Campo<Label>(f, "lblERSOff").Visible);
            nudERS.Value = 5;
            Assert.False(Campo<Label>(f, "lblERSOff").Visible);

            Campo<RadioButton>(f, "rdbCOT_MirrorsEquivalentResistance").Checked = true;
            Assert.True(Campo<NumericUpDown>(f, "nudCrowTotalResistance").Enabled);
            Campo<RadioButton>(f, "rdbCOT_MirrorStartingEndingRange").Checked = true;
            Assert.False(Campo<NumericUpDown>(f, "nudCrowTotalResistance").Enabled);
            Assert.False(Campo<Label>(f, "lblCOT_CrowTotalResistance").Enabled);

            Chamar(f, "nudERS_MouseClick", nudERS, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // A NumericUpDown shows its number in an inner TextBox; after the click its selection
            // covers the whole text.
            TextBox txtNud = nudERS.Controls.OfType<TextBox>().First();
            Assert.Equal(txtNud.Text.Length, txtNud.SelectionLength);
            Fechar(f);
        }

        [Fact]
        public void CtrlAltF3_MostraEEscondeOPainelDeTesteComAsPortas()
        {
            FormZALDAREL_TAPResistivo f = Abrir(0);
            Panel pnlTest = Campo<Panel>(f, "pnlTest");
            Assert.False(pnlTest.Visible);
            Chamar(f, "FormZALDAREL_TAPResistivo_KeyDown", f, new KeyEventArgs(Keys.Control | Keys.Alt | Keys.F3));
            // The list may fill after the key is handled, so the test waits up to 2 seconds for it
            // to hold one entry per serial port name.
            Esperar(() => Campo<ListBox>(f, "myListBox").Items.Count == SerialPort.GetPortNames().Length, 2000);
            Assert.True(pnlTest.Visible);
            Assert.Equal(SerialPort.GetPortNames(), Campo<ListBox>(f, "myListBox").Items.Cast<string>());
            // The same key combination hides the panel again.
            Chamar(f, "FormZALDAREL_TAPResistivo_KeyDown", f, new KeyEventArgs(Keys.Control | Keys.Alt | Keys.F3));
            Assert.False(pnlTest.Visible);
            Fechar(f);
        }

        [Fact]
        public void Fechar_EncerraOFormulario()
        {
            FormZALDAREL_TAPResistivo f = Abrir(0);
            Clicar(f, "miPRFechar", "miPRFechar_Click");
            // Closing from the menu disposes the form and leaves myTimer stopped.
            Assert.True(f.IsDisposed);
            Assert.False(Campo<Timer>(f, "myTimer").Enabled);
        }
    }
}
