using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace appZALDAREL_TAPResistivo.Tests
{
    // Apoio dos testes: abre o formulário como o Program o abre, chama os seus eventos,
    // responde aos diálogos modais (de um timer, como um usuário) e sobe o stand-in do equipamento
    static class Apoio
    {
        public static readonly string Raiz = AcharRaiz();
        /// <summary>
        /// The process id keeps concurrent test runs from sharing a data folder.
        /// </summary>
        public static readonly string PastaDados = Path.Combine(Path.GetTempPath(), "zaldarel_testes_" + Process.GetCurrentProcess().Id);
        public static readonly List<string> Mensagens = new List<string>();
        public static readonly Queue<Action<Form>> Dialogos = new Queue<Action<Form>>();
        private static System.Windows.Forms.Timer tmrResposta;

        static string AcharRaiz()
        {
            string s = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(s, "stubs"))) s = Path.GetDirectoryName(s.TrimEnd('/'));
            return s;
        }

        public static FormZALDAREL_TAPResistivo Abrir(int iModo = 0, string sIdioma = "1")
        {
            FormZALDAREL_TAPResistivo f = new FormZALDAREL_TAPResistivo();
            f.IModoExecucao = iModo;
            Preparar(f, sIdioma);
            f.Show();
            // The condition is never true, so this pumps messages for the full 1500 ms.
            Esperar(() => false, 1500);
            return f;
        }

        // A pasta de dados e o idioma no registro; as respostas aos diálogos começam
        public static void Preparar(FormZALDAREL_TAPResistivo f, string sIdioma)
        {
            // O que um teste que falhou deixou aberto não atrapalha os outros
            foreach (Form fVelho in Application.OpenForms.Cast<Form>().ToList())
            {
                // The form's timer is stopped first so its ticks do not run against a disposed
                // form.
                if (fVelho is FormZALDAREL_TAPResistivo) Campo<System.Windows.Forms.Timer>(fVelho, "myTimer").Stop();
                fVelho.Dispose();
            }
            Chamar(f, "saveRegistry", "Path", PastaDados);
            if (sIdioma != null) Chamar(f, "saveRegistry", "LanguageNumberZALDAREL", sIdioma);
            // One response timer is shared by every test in the run.
            if (tmrResposta == null)
            {
                tmrResposta = new System.Windows.Forms.Timer { Interval = 150 };
                tmrResposta.Tick += Responder;
                tmrResposta.Start();
            }
            Mensagens.Clear();
            Dialogos.Clear();
        }

        public static void Fechar(Form f)
        {
            Chamar(f, "miPRFechar_Click", f, EventArgs.Empty);
            Esperar(() => false, 200);
        }

        // Cada diálogo modal: as mensagens são lidas e fechadas; os outros vão para a próxima resposta da fila
        private static void Responder(object sender, EventArgs e)
        {
            foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
            {
                // Tag marks a dialog as handled. The timer ticks every 150 ms while the dialog
                // stays open, so without it one dialog would get several responses.
                if (!d.Modal || d.Tag as string == "respondido") continue;
                d.Tag = "respondido";
                if (d.GetType().Name.Contains("MessageBox"))
                {
                    // The text is read from a private field of the message box. If the field is
                    // absent, only the title is recorded.
                    FieldInfo fi = d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Mensagens.Add(d.Text + ": " + (fi == null ? "" : fi.GetValue(d)));
                    // Closing is posted to the dialog's own loop so it runs after this tick
                    // returns.
                    d.BeginInvoke((Action)d.Close);
                }
                else
                {
                    // With no queued response, other dialogs are just closed.
                    Action<Form> resposta = Dialogos.Count > 0 ? Dialogos.Dequeue() : (x => x.Close());
                    d.BeginInvoke((Action)(() => resposta(d)));
                }
            }
        }

        // Responde a um diálogo do programa: preenche as caixas de texto pelo nome e aperta OK
        public static Action<Form> Preencher(params string[] nomesEValores)
        {
            return d =>
            {
                // Arguments come in name, value pairs. An odd count throws.
                for (int i = 0; i < nomesEValores.Length; i += 2) ((TextBox)Campo(d, nomesEValores[i])).Text = nomesEValores[i + 1];
                ((Button)Campo(d, "btnOK")).PerformClick();
            };
        }

        // Responde a um diálogo de arquivo do Mono: escreve o caminho e aperta Abrir/Salvar
        public static Action<Form> Arquivo(string sCaminho)
        {
            return d =>
            {
                List<Control> todos = Todos(d).ToList();
                // The editable combo box is the path field of the file dialog.
                todos.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = sCaminho;
                todos.OfType<Button>().First(b => b.Text.Contains("Open") || b.Text.Contains("Save")).PerformClick();
            };
        }

        static IEnumerable<Control> Todos(Control c)
        {
            foreach (Control filho in c.Controls)
            {
                yield return filho;
                foreach (Control neto in Todos(filho)) yield return neto;
            }
        }

        public static void Esperar(Func<bool> condicao, int iMilissegundos = 10000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condicao() && sw.ElapsedMilliseconds < iMilissegundos)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static object Campo(object o, string sNome)
        {
            // Only non-public instance fields are found. Any other name throws
            // NullReferenceException.
            return o.GetType().GetField(sNome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static T Campo<T>(object o, string sNome)
        {
            return (T)Campo(o, sNome);
        }

        public static object Chamar(object o, string sMetodo, params object[] argumentos)
        {
            return o.GetType().GetMethod(sMetodo, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, argumentos);
        }

        // Clica num item do programa (botão de ferramenta ou menu) pelo nome do campo e do evento
        public static void Clicar(Form f, string sItem, string sEvento)
        {
            Chamar(f, sEvento, Campo(f, sItem), EventArgs.Empty);
            Esperar(() => false, 300);
        }
    }

    // O stand-in do equipamento (stubs/dispositivo_tap_resistivo.py) num pty ligado como /dev/ttyUSB7
    sealed class Dispositivo : IDisposable
    {
        public const string Porta = "/dev/ttyUSB7";
        private readonly Process p;

        public Dispositivo(string sArgumentos = "")
        {
            ProcessStartInfo psi = new ProcessStartInfo("python3", "-u \"" + Path.Combine(Apoio.Raiz, "stubs", "dispositivo_tap_resistivo.py") + "\" --link " + Porta + " " + sArgumentos);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            p = Process.Start(psi);
            // Stderr is read and discarded so the pipe cannot fill and stall the script.
            p.ErrorDataReceived += (s, e) => { };
            p.BeginErrorReadLine();
            // This blocks until the script writes its first line, so the port exists before a test
            // opens it.
            p.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            // kill sends the default signal, then up to 5 s is allowed for the exit.
            Process.Start("kill", p.Id.ToString()).WaitForExit();
            p.WaitForExit(5000);
        }
    }
}
