// Stand-in for the OpenHtmlToPdf library, which NuGet does not serve: it hands the HTML to
// Debian's wkhtmltopdf (HTML on standard input, PDF bytes from standard output).
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace OpenHtmlToPdf
{
    public sealed class Pdf
    {
        private readonly string html;

        private Pdf(string html)
        {
            this.html = html;
        }

        /// <summary>
        /// Only From and Content exist here. The library's fluent page settings, such as size,
        /// margins and orientation, are absent, so wkhtmltopdf's defaults apply.
        /// </summary>
        public static Pdf From(string html)
        {
            return new Pdf(html);
        }

        public byte[] Content()
        {
            ProcessStartInfo info = new ProcessStartInfo("wkhtmltopdf", "--quiet - -")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (Process process = Process.Start(info))
            using (MemoryStream pdf = new MemoryStream())
            {
                var errors = process.StandardError.ReadToEndAsync();
                var copy = process.StandardOutput.BaseStream.CopyToAsync(pdf);
                using (StreamWriter input = new StreamWriter(process.StandardInput.BaseStream, new UTF8Encoding(false)))
                {
                    input.Write(html);
                }
                copy.Wait();
                process.WaitForExit();
                if (process.ExitCode != 0 || pdf.Length == 0)
                    throw new InvalidOperationException("wkhtmltopdf failed (exit code " + process.ExitCode + "): " + errors.Result);
                return pdf.ToArray();
            }
        }
    }
}
