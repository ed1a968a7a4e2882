using System;
using System.Windows.Forms;

namespace appZALDAREL_TAPResistivo
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// O primeiro argumento, quando houver, é o modo de execução (0: offline, 1: conectado).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            FormZALDAREL_TAPResistivo formPrincipal = new FormZALDAREL_TAPResistivo();
            if (args.Length > 0) formPrincipal.IModoExecucao = Convert.ToInt32(args[0]);
            Application.Run(formPrincipal);
        }
    }
}
