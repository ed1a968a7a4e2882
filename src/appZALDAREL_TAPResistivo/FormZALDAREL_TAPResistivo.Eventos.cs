using Microsoft.Win32;
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;

namespace appZALDAREL_TAPResistivo
{
    public partial class FormZALDAREL_TAPResistivo : Form
    {
        // << Registro >>
        #region Registro
        private const string sChaveRegistro = @"Software\ZALDAREL\appZALDAREL_TAPResistivo";

        // CRIA A CHAVE DO PROGRAMA COM OS VALORES PADRÃO QUANDO ELA NÃO EXISTE
        private void existRegistry()
        {
            // Only checks whether the key exists. The key is closed before the defaults are
            // written, because saveRegistry opens it again for writing.
            using (RegistryKey rkPrograma = Registry.CurrentUser.OpenSubKey(sChaveRegistro))
            {
                if (rkPrograma != null) return;
            }
            // Defaults are written only when the whole key is missing. An existing key that lacks
            // one of these values is left as it is. The default path is the user's Documents
            // folder plus "ZALDAREL".
            saveRegistry("Path", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "ZALDAREL"));
            saveRegistry("LanguageNumberZALDAREL", "1");
        }

        private string readRegistry(string sNome)
        {
            using (RegistryKey rkPrograma = Registry.CurrentUser.OpenSubKey(sChaveRegistro))
            {
                // Precondition: existRegistry has already created the key, because OpenSubKey
                // returns null for a missing key. A missing value comes back as an empty string
                // through Convert.ToString.
                return Convert.ToString(rkPrograma.GetValue(sNome));
            }
        }

        private void saveRegistry(string sNome, string sValor)
        {
            // CreateSubKey opens the key writable and creates it when absent, so saving works on a
            // first run too.
            using (RegistryKey rkPrograma = Registry.CurrentUser.CreateSubKey(sChaveRegistro))
            {
                rkPrograma.SetValue(sNome, sValor);
            }
        }
        #endregion

        // << Botões laterais (páginas) >>
        #region Botões laterais
        private void btnPage01_MouseDown(object sender, MouseEventArgs e) { makeSelectPage(sender, e); }
        private void btnPage02_MouseDown(object sender, MouseEventArgs e) { makeSelectPage(sender, e); }
        private void btnPage03_MouseDown(object sender, MouseEventArgs e) { makeSelectPage(sender, e); }
        private void btnPage04_MouseDown(object sender, MouseEventArgs e) { makeSelectPage(sender, e); }
        private void btnPage05_MouseDown(object sender, MouseEventArgs e) { makeSelectPage(sender, e); }

        private void btnPage01_MouseEnter(object sender, EventArgs e) { makeButtonSide(sender, true); }
        private void btnPage02_MouseEnter(object sender, EventArgs e) { makeButtonSide(sender, true); }
        private void btnPage03_MouseEnter(object sender, EventArgs e) { makeButtonSide(sender, true); }
        private void btnPage04_MouseEnter(object sender, EventArgs e) { makeButtonSide(sender, true); }
        private void btnPage05_MouseEnter(object sender, EventArgs e) { makeButtonSide(sender, true); }

        private void btnPage01_MouseLeave(object sender, EventArgs e) { makeButtonSide(sender, false); }
        private void btnPage02_MouseLeave(object sender, EventArgs e) { makeButtonSide(sender, false); }
        private void btnPage03_MouseLeave(object sender, EventArgs e) { makeButtonSide(sender, false); }
        private void btnPage04_MouseLeave(object sender, EventArgs e) { makeButtonSide(sender, false); }
        private void btnPage05_MouseLeave(object sender, EventArgs e) { makeButtonSide(sender, false); }

        // DESMARCA TODOS OS BOTÕES E TRAZ A PÁGINA DO BOTÃO PARA FRENTE (btnPage0N -> página N)
        private void makeSelectPage(object sender, MouseEventArgs e)
        {
            // Every page button is reset to the unselected look before makeUpdateMultiPanel
            // highlights the chosen one. Reversing the order would undo the highlight. The
            // dictionary values must name controls held directly in the form's Controls.
            foreach (string sButton in dicMenuOfButton.Values)
            {
                ((Button)Controls[sButton]).Image = Properties.Resources.ButtonBackground;
                Controls[sButton].BackColor = Color.FromArgb(226, 228, 233);
            }
            // The page number is the text after the seven-character prefix "btnPage". Example:
            // "btnPage03" gives "03", which gives 3. Senders must follow this naming.
            iWhatButton = Convert.ToInt32(((Button)sender).Name.Substring(7));
            makeUpdateMultiPanel(sender, e);
        }

        // MARCAS DE HOVER EM VOLTA DO BOTÃO
        private void makeButtonSide(object sender, bool bVisible)
        {
            Button btnPage = (Button)sender;
            // The hover marks frame a button 40 pixels high. Example: a button at Top 153 puts the
            // top mark at 152 and the bottom mark at 193.
            pbxButtonSideTop.Location = new Point(12, btnPage.Top - 1);
            pbxButtonSideLeft.Location = new Point(9, btnPage.Top);
            pbxButtonSideBottom.Location = new Point(12, btnPage.Top + 40);
            pbxButtonSideTop.Visible = bVisible;
            pbxButtonSideLeft.Visible = bVisible;
            pbxButtonSideBottom.Visible = bVisible;
        }
        #endregion

        // << Controles das páginas >>
        #region Controles das páginas
        // SELECIONA TODO O TEXTO DO NUD CLICADO
        private void makeSelectionAllNud(object sender)
        {
            NumericUpDown nud = (NumericUpDown)sender;
            // Selecting all the text lets typing replace the value instead of inserting into it.
            nud.Select(0, nud.Text.Length);
        }

        private void nudERS_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudMCPOInicial_MouseDown(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudMCPOFinal_MouseDown(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        // A RESISTÊNCIA EQUIVALENTE SÓ VALE NO ESPELHAMENTO DA RESISTÊNCIA EQUIVALENTE
        private void rdbCOT_MirrorStartingEndingRange_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this logic, so the fields follow the Checked state of the
            // equivalent-resistance option whichever button changed.
            rdbCOT_MirrorsEquivalentResistance_CheckedChanged(sender, e);
        }

        private void rdbCOT_MirrorsEquivalentResistance_CheckedChanged(object sender, EventArgs e)
        {
            nudCrowTotalResistance.Enabled = rdbCOT_MirrorsEquivalentResistance.Checked;
            lblCOT_CrowTotalResistance.Enabled = rdbCOT_MirrorsEquivalentResistance.Checked;
            lblUnit_Ohm02.Enabled = rdbCOT_MirrorsEquivalentResistance.Checked;
        }

        private void pnlSetupCrown_MouseHover(object sender, EventArgs e)
        {
            pbxTotalScreenDVR.Focus();
        }

        private void pnlSetupCurrent_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pnlFlagBrazil_Paint(object sender, PaintEventArgs e)
        {

        }

        private void miMTArquivos_Click(object sender, EventArgs e)
        {

        }
        #endregion

        // << Painel de Identificação >>
        private void makeIdentificationPanel()
        {
            // When no device is identified, every label is blanked so values from a disconnected
            // unit do not stay on screen.
            if (bAlreadyIdentified)
            {
                lblDataCalibragem.Text = dCalibragem.ToShortDateString();
                lblVersaoFirmware.Text = sVersaoFirmware;
                lblVersaoHardware.Text = sVersaoHardware;
                lblNumeroSerie.Text = iNumeroSerie.ToString();
                lblCodigoProduto.Text = iArrayOpcoes[0].ToString();
            }
            else
            {
                lblDataCalibragem.Text = string.Empty;
                lblVersaoFirmware.Text = string.Empty;
                lblVersaoHardware.Text = string.Empty;
                lblNumeroSerie.Text = string.Empty;
                lblCodigoProduto.Text = string.Empty;
            }
        }

        // << Status: Salvar, Imprimir, Enviar por e-mail >>
        #region Status
        private void tsbStatusFileSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog myDialogSave = new SaveFileDialog();
            myDialogSave.Title = mTR("SalvarArquivo");
            myDialogSave.Filter = mTR("ArquivosTXT");
            myDialogSave.RestoreDirectory = true;
            // The subfolder is created first so the dialog opens in a folder that exists.
            if (System.IO.Directory.Exists(readRegistry("Path") + "\\ZALDAREL_TTR") == false) System.IO.Directory.CreateDirectory(readRegistry("Path") + "\\ZALDAREL_TTR");
            myDialogSave.InitialDirectory = readRegistry("Path") + "\\ZALDAREL_TTR";
            // The stamp has 12 digits: two each for year, month, day, hour, minute and second.
            // Names therefore sort by time.
            myDialogSave.FileName = "Status" + DateTime.Now.ToString("yyMMddHHmmss") + ".txt";
            if (myDialogSave.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllText(myDialogSave.FileName, txtResult.Text);
                sMsg = "     " + mTR("OArquivo") + " '" + Path.GetFileName(myDialogSave.FileName) + "' " + mTR("FoiGravado");
                MessageBox.Show(sMsg, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void tsbStatusPrint_Click(object sender, EventArgs e)
        {
            DataTable dtStatus = new DataTable();
            dtStatus.Columns.Add("Descricao", typeof(string));
            dtStatus.Columns.Add("Valor", typeof(string));
            foreach (string sLinha in txtResult.Lines)
            {
                // Each line is split at the first ": ". Example: "Temperatura....: 45" gives
                // "Temperatura" and "45". A line without the separator becomes a heading, with
                // trailing '=' removed and an empty value.
                int iSeparador = sLinha.IndexOf(": ");
                if (iSeparador < 0) dtStatus.Rows.Add(sLinha.TrimEnd('='), "");
                else dtStatus.Rows.Add(sLinha.Substring(0, iSeparador).TrimEnd('.'), sLinha.Substring(iSeparador + 2));
            }

            using (FormReportParametrizacaoZALDAREL_01 formReport = new FormReportParametrizacaoZALDAREL_01())
            {
                formReport.STitulo = mTR("StatusAtual");
                formReport.DT = dtStatus;
                formReport.DCalibragem = dCalibragem;
                // A null firmware version is passed as a single space.
                formReport.SVersaoFirmware = (sVersaoFirmware == null) ? " " : sVersaoFirmware;
                formReport.INumeroSerie = iNumeroSerie;
                formReport.ShowDialog();
            }
        }

        // HOST, PORTA E REMETENTE VÊM DO App.config (system.net/mailSettings); O DESTINATÁRIO DE appSettings
        private void tsbStatusSendEmail_Click(object sender, EventArgs e)
        {
            try
            {
                using (MailMessage mmStatus = new MailMessage())
                using (SmtpClient scStatus = new SmtpClient())
                {
                    // A missing or empty EmailDestinatario makes To.Add throw. That lands in the
                    // catch below, the same as a send failure.
                    mmStatus.To.Add(ConfigurationManager.AppSettings["EmailDestinatario"]);
                    mmStatus.Subject = mTR("EmailAssunto");
                    mmStatus.Body = txtResult.Text;
                    scStatus.Send(mmStatus);
                }
                // Shown only when sending and disposing finished without an exception.
                MessageBox.Show("     " + mTR("EmailEnviado"), mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                spWindowsError.Play();
                MessageBox.Show("     " + mTR("EmailNaoEnviado") + ex.Message, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
