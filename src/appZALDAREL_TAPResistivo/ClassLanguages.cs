using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace appZALDAREL_TAPResistivo
{
    // Textos do programa nos três idiomas: Languages\Idiomas.resx (pt-BR), Idiomas.es-ES.resx e Idiomas.en-US.resx
    public class ClassLanguages
    {
        private static ResourceManager rmIdiomas = new ResourceManager("appZALDAREL_TAPResistivo.Languages.Idiomas", typeof(ClassLanguages).Assembly);

        // Retorna o texto da chave no idioma atual
        public static string RetornaMensagem(string sChave)
        {
            return rmIdiomas.GetString(sChave, Thread.CurrentThread.CurrentUICulture);
        }

        // Troca o idioma (cultura) atual; quem chama reescreve os textos do formulário
        public static void ChangeCulture(Form frm, string sCultura)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(sCultura);
            Thread.CurrentThread.CurrentCulture = new CultureInfo(sCultura);
        }
    }
}
