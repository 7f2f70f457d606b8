/*
 * Builds the visitor ticket's lines first, leaving out BI, company, card and notes when they are
 * absent. It then prints them on one page, on the default printer unless settings names another.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Print;

namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos
{
    /// <summary>The visitor's ticket: who, when, the card and the reason of the visit.</summary>
    public static class PrintVisitante
    {
        /// <summary>Prints the ticket on the settings' printer, or on the default printer when settings is null.</summary>
        public static void Print(AccessResults access, string motivo, string obs, ReportSettings settings)
        {
            List<string> linhas = new List<string>();
            linhas.Add("Visitante");
            // access.Ut is read without a null check, so it must be set. The Motivo line always
            // prints, even when motivo is empty.
            linhas.Add(access.Ut.NomeCompleto);
            if (!string.IsNullOrEmpty(access.Ut.BI))
                linhas.Add("BI: " + access.Ut.BI);
            if (!string.IsNullOrEmpty(access.Ut.Empresa))
                linhas.Add("Empresa: " + access.Ut.Empresa);
            linhas.Add("Entrada: " + access.Data.ToString("dd-MM-yyyy HH:mm"));
            if (access.Cartao != null)
                linhas.Add("Cartão: " + access.Cartao.CardNumber);
            linhas.Add("Motivo: " + motivo);
            if (!string.IsNullOrEmpty(obs))
                linhas.Add("Obs: " + obs);

            using (PrintDocument doc = new PrintDocument())
            using (Font letra = new Font(FontFamily.GenericSansSerif, 11))
            {
                doc.DocumentName = "Visitante " + access.Ut.NomeCompleto;
                // StandardPrintController prints without the progress dialog that the default
                // WinForms controller shows.
                doc.PrintController = new StandardPrintController();
                if (settings != null && settings.PrinterName != null)
                    doc.PrinterSettings.PrinterName = settings.PrinterName;
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    foreach (string linha in linhas)
                    {
                        e.Graphics.DrawString(linha, letra, Brushes.Black, e.MarginBounds.Left, y);
                        // Each line moves down by 1.4 font heights, which leaves a gap between
                        // lines.
                        y += letra.GetHeight(e.Graphics) * 1.4f;
                    }
                };
                doc.Print();
            }
        }
    }
}
