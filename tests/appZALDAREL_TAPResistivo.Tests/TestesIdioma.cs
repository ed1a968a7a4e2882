/*
 * Checks that the language chosen from the menu or from the flag panels changes the UI culture and
 * the texts of buttons, menu items and toolbar buttons, and that the choice persists. The form is
 * opened, switched to English and then to Spanish, and closed. When it is opened again with null
 * as the second argument of Abrir, it starts in Spanish with the Spain flag bordered. The Brazil
 * flag then brings back the Portuguese text read at the first opening.
 */
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static appZALDAREL_TAPResistivo.Tests.Apoio;

namespace appZALDAREL_TAPResistivo.Tests
{
    // O idioma troca todos os textos e volta no próximo início
    public class TestesIdioma
    {
        [Fact]
        public void Idioma_MenuEBandeirasTrocamOsTextos_AEscolhaVoltaNoProximoInicio()
        {
            FormZALDAREL_TAPResistivo f = Abrir(0, "1");
            Button btnPage01 = Campo<Button>(f, "btnPage01");
            string sPortugues = btnPage01.Text;

            Clicar(f, "miIngles", "miIngles_Click");
            // The click switches the current thread's UI culture, and the button texts are read
            // again from the localized messages for that culture.
            Assert.Equal("en-US", Thread.CurrentThread.CurrentUICulture.Name);
            string sIngles = btnPage01.Text;
            Assert.NotEqual(sPortugues, sIngles);
            Assert.Equal(ClassLanguages.RetornaMensagem("ConfiguracaoSaidaCorrente"), sIngles);
            Assert.Equal(ClassLanguages.RetornaMensagem("ImprimirParametros"), Campo<ToolStripMenuItem>(f, "miFilePrint").Text);

            Clicar(f, "pnlFlagSpain", "pnlFlagSpain_Click");
            Assert.Equal("es-ES", Thread.CurrentThread.CurrentUICulture.Name);
            string sEspanhol = btnPage01.Text;
            Assert.NotEqual(sIngles, sEspanhol);
            Assert.Equal(ClassLanguages.RetornaMensagem("StatusExecutar"), Campo<ToolStripButton>(f, "tsbStatusRun").Text);
            Fechar(f);

            // This time the second argument is null instead of "1", and Spanish, the last language
            // chosen, is what comes back.
            f = Abrir(0, null);
            Assert.Equal(sEspanhol, Campo<Button>(f, "btnPage01").Text);
            Assert.Equal(BorderStyle.FixedSingle, Campo<Panel>(f, "pnlFlagSpain").BorderStyle);
            Clicar(f, "pnlFlagBrazil", "pnlFlagBrazil_Click");
            Assert.Equal(sPortugues, Campo<Button>(f, "btnPage01").Text);
            Fechar(f);
        }
    }
}
