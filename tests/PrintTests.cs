/* The print page that the "Imprimir Comprobante" image links to. */
using System.IO;
using System.Text;
using System.Web;
using GeneXus.Programs;
using iTextSharp.text.pdf;
using Xunit;

public class PrintTests
{
	static string Print(long cabId, string nompdf)
	{
		// Runs the print handler with the voucher id and an encoded PDF path. The hash here uses
		// lowercase percent escapes.
		return Web.Run(new arcomprobantecfe(), "1,20261201," + cabId + "," + HttpUtility.UrlEncode(nompdf) + ",aB3%2bxY%2f9kQ%3d%3d");
	}

	[Fact]
	public void WritesTheVouchersPdfInTheLogsFolder()
	{
		string nompdf = Path.Combine(Path.GetTempPath(), "fact1.pdf");
		File.Delete(nompdf);
		// The second run finds the file written by the first, so the checks cover writing over an
		// existing PDF.
		Print(1, nompdf);
		Assert.StartsWith("%PDF", Print(1, nompdf));
		// Decodes as Windows-1252 so that Número in the page content matches.
		string text = Encoding.GetEncoding(1252).GetString(new PdfReader(nompdf).GetPageContent(1));
		Assert.Contains("(Factura  Serie A  Número 1001)Tj", text);
		Assert.Contains("(Total a pagar 7000,00)Tj", text);
	}

	[Fact]
	public void WritesNoPdfForAVoucherThatDoesNotExist()
	{
		string nompdf = Path.Combine(Path.GetTempPath(), "fact99.pdf");
		File.Delete(nompdf);
		Assert.Equal("Comprobante no encontrado", Print(99, nompdf));
		Assert.False(File.Exists(nompdf));
	}
}
