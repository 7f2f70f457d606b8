/*
 * Prints a five-line access ticket at once, in a 10-point sans-serif font. The lines run downward
 * from the top-left margin, one font height apart.
 */
using System.Drawing;
using System.Drawing.Printing;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Print;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos
{
    /// <summary>The ticket of an access: name, date and time, direction, access point and reason.</summary>
    public static class PrintAcesso
    {
        /// <summary>Prints the ticket on the settings' printer, or on the default printer when settings is null.</summary>
        public static void Print(AccessResults access, ReportSettings settings)
        {
            // Empty strings keep the five lines in their places. A missing person prints a blank
            // first line. The reason falls back from MotivoManual to Motivo and then to empty. Any
            // access type other than Saida prints as Entrada.
            string[] linhas =
            {
                access.Ut == null ? "" : access.Ut.Nome,
                access.Data.ToString("dd-MM-yyyy HH:mm:ss"),
                access.AccessTypes == AccessTypes.Saida ? "Saída" : "Entrada",
                access.AcessoPontoNome,
                access.MotivoManual ?? access.Motivo ?? ""
            };
            using (PrintDocument doc = new PrintDocument())
            using (Font fonte = new Font(FontFamily.GenericSansSerif, 10))
            {
                if (settings != null && settings.PrinterName != null)
                    doc.PrinterSettings.PrinterName = settings.PrinterName;
                doc.DocumentName = "Acesso";
                // The handler leaves HasMorePages false, so the ticket always prints on a single
                // page.
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    foreach (string linha in linhas)
                    {
                        e.Graphics.DrawString(linha, fonte, Brushes.Black, e.MarginBounds.Left, y);
                        y += fonte.GetHeight(e.Graphics);
                    }
                };
                doc.Print();
            }
        }
    }
}
