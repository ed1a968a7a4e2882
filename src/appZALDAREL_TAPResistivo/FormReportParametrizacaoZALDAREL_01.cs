/*
 * Shows a parameter report in a print preview window. On each page the document draws a title, a
 * line with the calibration date, firmware version and serial number, a rule, and then two-column
 * rows taken from DT. Callers set the properties before showing the dialog. BeginPrint resets the
 * row and page counters, and PrintPage carries iLinha from one page to the next through
 * HasMorePages. Labels are looked up in the current UI culture when drawn, but the default title
 * is looked up once, when the object is built.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace appZALDAREL_TAPResistivo
{
    // Relatório de parametrização: visualização de impressão (PrintPreviewDialog) de um PrintDocument
    // com o título, a identificação do equipamento e as linhas de DT (Descricao, Valor)
    public class FormReportParametrizacaoZALDAREL_01 : PrintPreviewDialog
    {
        /// <summary>
        /// Defaults to an empty table, which prints only the header and the page number. Any rows
        /// must have "Descricao" and "Valor" columns.
        /// </summary>
        private DataTable dt = new DataTable();
        private int iLanguage = 1;
        private DateTime dCalibragem;
        private string sVersaoFirmware = string.Empty;
        private int iNumeroSerie = 0;
        /// <summary>
        /// Read once in the culture active at construction, so a later ChangeCulture leaves it
        /// unchanged unless STitulo is set again.
        /// </summary>
        private string sTitulo = ClassLanguages.RetornaMensagem("RelatorioParametrizacao");
        private PrintDocument pdRelatorio = new PrintDocument();
        /// <summary>
        /// Index of the next DT row to draw. It is shared across PrintPage calls so that each page
        /// resumes where the last one stopped.
        /// </summary>
        private int iLinha = 0;
        private int iPagina = 0;

        //Properties
        public DataTable DT
        {
            get
            {
                return dt;
            }
            set
            {
                dt = value;
            }
        }

        public int ILanguage
        {
            get
            {
                return iLanguage;
            }
            set
            {
                iLanguage = value;
            }
        }

        public DateTime DCalibragem
        {
            get
            {
                return dCalibragem;
            }
            set
            {
                dCalibragem = value;
            }
        }

        public string SVersaoFirmware
        {
            get
            {
                return sVersaoFirmware;
            }
            set
            {
                sVersaoFirmware = value;
            }
        }

        public int INumeroSerie
        {
            get
            {
                return iNumeroSerie;
            }
            set
            {
                iNumeroSerie = value;
            }
        }

        public string STitulo
        {
            get
            {
                return sTitulo;
            }
            set
            {
                sTitulo = value;
            }
        }

        public FormReportParametrizacaoZALDAREL_01()
        {
            pdRelatorio.BeginPrint += new PrintEventHandler(this.pdRelatorio_BeginPrint);
            pdRelatorio.PrintPage += new PrintPageEventHandler(this.pdRelatorio_PrintPage);
            this.Document = pdRelatorio;
            // No Mono o botão de imprimir da visualização não imprime: o primeiro botão imprime na impressora padrão
            foreach (ToolBar tbVisualizacao in Controls.OfType<ToolBar>())
                tbVisualizacao.ButtonClick += (s, e) => { if (e.Button == tbVisualizacao.Buttons[0]) makePrint(); };
            this.Size = new Size(900, 700);
            this.StartPosition = FormStartPosition.CenterParent;
        }

        private void makePrint()
        {
            // StandardPrintController sends the job without the status dialog that WinForms shows
            // by default.
            pdRelatorio.PrintController = new StandardPrintController();
            pdRelatorio.Print();
        }

        private void pdRelatorio_BeginPrint(object sender, PrintEventArgs e)
        {
            pdRelatorio.DocumentName = sTitulo;
            this.Text = sTitulo;
            // The preview and a later print are separate runs over the same object. Without this
            // reset, the second run would start at the end of DT and print headers only.
            iLinha = 0;
            iPagina = 0;
        }

        // Cada página: cabeçalho com a identificação, depois as linhas que couberem
        private void pdRelatorio_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font fTitulo = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold, GraphicsUnit.World))
            using (Font fTexto = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Regular, GraphicsUnit.World))
            {
                // Tudo em pontos (1/72", também as fontes): no Mono só assim a impressora sai na escala da visualização
                e.Graphics.PageUnit = GraphicsUnit.Point;
                // MarginBounds is in hundredths of an inch and a point is 1/72 inch, so the factor
                // is 0.72. For example, a left margin of 100 becomes 72 points.
                RectangleF rMargem = new RectangleF(e.MarginBounds.X * 0.72f, e.MarginBounds.Y * 0.72f, e.MarginBounds.Width * 0.72f, e.MarginBounds.Height * 0.72f);
                float fX = rMargem.Left;
                float fY = rMargem.Top;
                // Adds a 2-point gap between rows.
                float fAltura = fTexto.GetHeight(e.Graphics) + 2;
                iPagina++;

                e.Graphics.DrawString(ClassLanguages.RetornaMensagem("TituloHardware") + " - " + sTitulo, fTitulo, Brushes.DarkRed, fX, fY);
                fY += fTitulo.GetHeight(e.Graphics) + 4;
                e.Graphics.DrawString(ClassLanguages.RetornaMensagem("DataCalibragem") + ": " + dCalibragem.ToShortDateString() + "    "
                    + ClassLanguages.RetornaMensagem("VersaoFirmware") + ": " + sVersaoFirmware + "    "
                    + ClassLanguages.RetornaMensagem("NumeroSerie") + ": " + iNumeroSerie, fTexto, Brushes.Black, fX, fY);
                fY += fAltura;
                e.Graphics.DrawLine(Pens.DarkRed, fX, fY, rMargem.Right, fY);
                fY += fAltura;

                // Stops one row height above the bottom margin, which leaves room for the page
                // number drawn at rMargem.Bottom.
                while (iLinha < dt.Rows.Count && fY + fAltura < rMargem.Bottom - fAltura)
                {
                    e.Graphics.DrawString(dt.Rows[iLinha]["Descricao"].ToString(), fTexto, Brushes.Black, fX, fY);
                    // The value column starts at 60% of the printable width. For a width of 468
                    // points, it starts at fX + 280.8.
                    e.Graphics.DrawString(dt.Rows[iLinha]["Valor"].ToString(), fTexto, Brushes.Black, fX + rMargem.Width * 0.6f, fY);
                    fY += fAltura;
                    iLinha++;
                }

                e.Graphics.DrawString(ClassLanguages.RetornaMensagem("Pagina") + " " + iPagina, fTexto, Brushes.Black, fX, rMargem.Bottom);
                // Setting this to true makes PrintPage run again for a new page, which continues
                // from iLinha.
                e.HasMorePages = iLinha < dt.Rows.Count;
            }
        }
    }
}
