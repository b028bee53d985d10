// Stand-in for the ERP's (NAV) web service: Documents functions (IMPDOCUMENT).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using CalreRio.Portals.Data;

namespace CalreRio.Portals.Nav
{
    public partial class WSCalreRioWebPortal
    {
        private static readonly CultureInfo Pt = new CultureInfo("pt-PT");

        /// <summary>
        /// IMPDOCUMENT;0|4|7;document;: the document as a Base64 PDF of its data; 0 an invoice,
        /// 4 a credit note (any other kind of invoices' document), 7 a payment agreement's instalment.
        /// </summary>
        private string ImpDocument(string[] args)
        {
            if (args.Length < 3 || string.IsNullOrEmpty(args[2]))
                throw new ArgumentException("IMPDOCUMENT: 0|4|7;document expected");

            string kind = args[1], document = args[2];
            List<string> lines;
            if (kind == "0" || kind == "4")
            {
                lines = Db.Query(
                    "SELECT i.*, c.name FROM invoices i JOIN clients c ON c.client_id = i.client_id " +
                    "WHERE i.document_no = @document AND (i.document_type = 'Fatura') = @invoice",
                    r => new List<string>
                    {
                        (string)r["document_type"] + " " + document,
                        "Cliente: " + r["client_id"] + " - " + r["name"],
                        "Contrato: " + r["contract_no"],
                        "Período: " + PdfDate(r["start_date"]) + " a " + PdfDate(r["end_date"]),
                        "Data de emissão: " + PdfDate(r["emission_date"]),
                        "Data de vencimento: " + PdfDate(r["due_date"]),
                        "Valor: " + PdfMoney(r["value"]),
                        "Valor pendente: " + PdfMoney(r["pending_value"])
                    },
                    "@document", document, "@invoice", kind == "0" ? 1 : 0).FirstOrDefault();
            }
            else if (kind == "7")
            {
                lines = Db.Query(
                    "SELECT * FROM payment_agreements WHERE document_no = @document",
                    r => new List<string>
                    {
                        "Acordo de pagamento " + r["agreement_no"] + ", prestação " + document,
                        "Contrato: " + r["contract_no"],
                        "Data de emissão: " + PdfDate(r["emission_date"]),
                        "Data de vencimento: " + PdfDate(r["due_date"]),
                        "Valor: " + PdfMoney(r["value"]),
                        "Valor pendente: " + PdfMoney(r["pending_value"])
                    },
                    "@document", document).FirstOrDefault();
            }
            else
                throw new ArgumentException("IMPDOCUMENT: unknown document kind " + kind);

            if (lines == null)
                throw new ArgumentException("IMPDOCUMENT: unknown document " + document);

            lines.Insert(0, "CalreRio Energia");
            return Convert.ToBase64String(Pdf(lines));
        }

        private static string PdfDate(object value)
        {
            return value is DBNull ? "-" : DateTime.ParseExact((string)value, "yyyy-MM-dd", CultureInfo.InvariantCulture).ToString("dd/MM/yyyy", Pt);
        }

        private static string PdfMoney(object value)
        {
            return Convert.ToDecimal(value).ToString("N2", Pt) + " EUR";
        }

        /// <summary>
        /// A PDF 1.4 of one A4 page showing the lines in Helvetica (WinAnsi), the first as a title.
        /// </summary>
        private static byte[] Pdf(List<string> lines)
        {
            var text = new StringBuilder("BT /F1 16 Tf 50 790 Td 18 TL ");
            for (int i = 0; i < lines.Count; i++)
            {
                if (i == 1)
                    text.Append("/F1 11 Tf T* ");
                text.Append('(').Append(lines[i].Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T* ");
            }
            text.Append("ET");
            string content = text.ToString();

            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Length " + Latin1(content).Length + " >>\nstream\n" + content + "\nendstream"
            };

            using (var pdf = new MemoryStream())
            {
                Action<string> write = s => { byte[] b = Latin1(s); pdf.Write(b, 0, b.Length); };
                var offsets = new List<long>();
                write("%PDF-1.4\n%\u00e2\u00e3\u00cf\u00d3\n");
                for (int i = 0; i < objects.Length; i++)
                {
                    offsets.Add(pdf.Position);
                    write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
                }

                long xref = pdf.Position;
                write("xref\n0 " + (objects.Length + 1) + "\n0000000000 65535 f \n");
                foreach (long offset in offsets)
                    write(offset.ToString("D10", CultureInfo.InvariantCulture) + " 00000 n \n");
                write("trailer\n<< /Size " + (objects.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                return pdf.ToArray();
            }
        }

        /// <summary>
        /// WinAnsi bytes for the Latin-1 characters that the texts use; others become '?'.
        /// </summary>
        private static byte[] Latin1(string s)
        {
            var bytes = new byte[s.Length];
            for (int i = 0; i < s.Length; i++)
                bytes[i] = s[i] < 256 ? (byte)s[i] : (byte)'?';
            return bytes;
        }
    }
}
