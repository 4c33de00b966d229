// Stand-in for the service's report download (GetFileWithTicket.ashx): renders the account's
// appointments in the asked range as PDF (PdfPig), XLS (NPOI) or CSV.
using System.Text;
using Microsoft.AspNetCore.Http;
using NPOI.HSSF.UserModel;
using Telrovia.Common.Lookups;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace ApiServer
{
    public static class Reports
    {
        private const int RowsPerPage = 30;
        private static readonly string[] Columns = { "Start", "Contact", "Phone", "Provider", "Subject", "Result" };

        public static IResult Download(Store store, IQueryCollection q)
        {
            // A ticket is good once, for five minutes, for the token and account it was issued to.
            if (!long.TryParse(q["stid"], out var id) || !store.Tickets.Remove(id, out var ticket) || ticket.Expires < DateTime.UtcNow
                || ticket.Token != q["st"] || ticket.AccountId.ToString("N") != q["aid"])
                return Results.StatusCode(StatusCodes.Status401Unauthorized);

            var from = new DateTime(long.Parse(q["sd"]), DateTimeKind.Utc);
            var to = new DateTime(long.Parse(q["ed"]), DateTimeKind.Utc);
            var rows = Store.Filter(store.Appointments.Where(a => a.AccountId == ticket.AccountId && a.Start >= from && a.Start <= to), q["ff"], q["fv"]);
            string sort = q["sf1"];
            rows = Store.IsFilter(sort)
                ? (q["sf1sort"] == "1" ? rows.OrderByDescending(a => Store.FieldValue(a, sort)) : rows.OrderBy(a => Store.FieldValue(a, sort)))
                : rows.OrderBy(a => a.Start);
            var table = rows.Select(a => new[] { a.Start.ToLocalTime().ToString("g"), a.ContactName, a.Primary, a.Provider, a.Subject, a.LastResultText }).ToList();
            var title = $"{ReportType.GetDescription(int.Parse(q["rid"]))}: {from.ToLocalTime():d} - {to.ToLocalTime():d}";

            switch (q["fmt"].ToString())
            {
                case "xls": return Results.File(Xls(title, table), "application/vnd.ms-excel", "report.xls");
                case "csv": return Results.File(Encoding.UTF8.GetBytes(Csv(table)), "text/csv", "report.csv");
                default: return Results.File(Pdf(title, table), "application/pdf", "report.pdf");
            }
        }

        private static byte[] Pdf(string title, List<string[]> table)
        {
            var builder = new PdfDocumentBuilder();
            var font = builder.AddStandard14Font(Standard14Font.Helvetica);
            var pages = Math.Max(1, (table.Count + RowsPerPage - 1) / RowsPerPage);
            for (var p = 0; p < pages; p++)
            {
                var page = builder.AddPage(PageSize.Letter);
                page.AddText($"{title}  (page {p + 1} of {pages})", 12, new PdfPoint(40, 750), font);
                var y = 720.0;
                foreach (var row in new[] { Columns }.Concat(table.Skip(p * RowsPerPage).Take(RowsPerPage)))
                {
                    for (var c = 0; c < row.Length; c++)
                        page.AddText(row[c] ?? string.Empty, 8, new PdfPoint(40 + c * 90, y), font);
                    y -= 22;
                }
            }
            return builder.Build();
        }

        private static byte[] Xls(string title, List<string[]> table)
        {
            var workbook = new HSSFWorkbook();
            var sheet = workbook.CreateSheet("Report");
            sheet.CreateRow(0).CreateCell(0).SetCellValue(title);
            var rows = new[] { Columns }.Concat(table).ToList();
            for (var r = 0; r < rows.Count; r++)
            {
                var row = sheet.CreateRow(r + 1);
                for (var c = 0; c < rows[r].Length; c++)
                    row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            using (var stream = new MemoryStream())
            {
                workbook.Write(stream);
                return stream.ToArray();
            }
        }

        private static string Csv(List<string[]> table) =>
            string.Join("\r\n", new[] { Columns }.Concat(table).Select(row => string.Join(",", row.Select(v => "\"" + (v ?? string.Empty).Replace("\"", "\"\"") + "\""))));
    }
}
