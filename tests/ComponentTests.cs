/* The component inside a parent page, and the rules it rests on. */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using QRCoder;
using Xunit;

public class ComponentTests
{
	/// <summary>
	/// Draws voucher cabId under prefix W0002 as a parent page would, then decodes HTML entities so
	/// accented text such as Crédito compares as written.
	/// </summary>
	static string Page(long cabId) { return HttpUtility.HtmlDecode(Web.Draw(cabId)); }

	static string Caption(string page, string control)
	{
		// Returns the text between the end of the tag whose id is W0002 plus control and the next
		// tag. It is not trimmed, so padding and double spaces count, and a missing control gives
		// an empty string.
		return Regex.Match(page, "id=\"W0002" + control + "\"[^>]*>([^<]*)<").Groups[1].Value;
	}

	static string Value(string page, string control)
	{
		// Returns the value attribute of the element named W0002 plus control, found only when
		// name comes before value in the tag. The result is trimmed, so a padded "   1001"
		// compares as "1001".
		return Regex.Match(page, "name=\"W0002" + control + "\"[^>]*value=\"([^\"]*)\"").Groups[1].Value.Trim();
	}

	[Fact]
	public void ShowsTheVoucher()
	{
		string page = Page(1);
		Assert.Equal("Comercial Montevideo S.A.", Value(page, "FEEMIRZNSOC"));
		Assert.Equal("Av. 18 de Julio 1234, Montevideo", Value(page, "FEEMIDOMFISCAL"));
		Assert.Equal("2900 1234", Value(page, "vFEEMITELEFONO"));
		Assert.Equal("210000000012", Value(page, "FEEMIRUCEMISOR"));
		Assert.Contains("<option value=\"111\" selected>Factura</option>", page);
		Assert.Contains("<option value=\"2\" selected>Crédito</option>", page);
		Assert.Equal("A", Value(page, "FEIDDOCSERIE"));
		Assert.Equal("1001", Value(page, "FEIDDOCNRO"));
		Assert.Equal("31/12/26", Value(page, "FEIDDOCFCHVENC"));
		Assert.Equal("01/12/26", Value(page, "FEIDDOCFCHEMIS"));
		Assert.Equal("UYU", Value(page, "FETOTTPOMONEDA"));
		Assert.Equal("5000,00", Value(page, "FETOTMNTNETOIVATASABASICA"));
		Assert.Equal("6980,00", Value(page, "FETOTMNTTOTAL"));
		Assert.Equal("20,00", Value(page, "FETOTMONTONF"));
		Assert.Equal("7000,00", Value(page, "FETOTMNTPAGAR"));
		Assert.Equal("aB3+xY/9kQ==", Value(page, "FEHASH"));
		Assert.Equal("Constancia  nro. 90260012345", Caption(page, "TEXTBLOCKCONSTANCIA"));
		Assert.Equal("Serie A Del       1 al  100000", Caption(page, "TEXTBLOCKSERIE"));
		Assert.Equal("30/06/28", Value(page, "FECAEFVD"));
		Assert.Contains(" Serie:  A  -  Nro:     987   Razon Ref: Según orden de compra 4567", page);
		Assert.Contains(">Pago a 30 días. Gracias por su compra.</textarea>", page);
		Assert.Contains("\"Name\":\"W0002DETNOMITEM_0003\",\"Value\":\"Libro técnico de contabilidad\"", page);
		Assert.Contains("\"Name\":\"W0002DETMONTOITEM_0001\",\"Value\":\"3000,00\"", page);
		Assert.Contains("\"Name\":\"W0002DRGGLOSADR_0001\",\"Value\":\"Descuento por pronto pago\"", page);
		Assert.Contains("\"Name\":\"W0002DRGVALORDR_0001\",\"Value\":\"500,00\"", page);
	}

	[Theory]
	[InlineData(1, "RUT Receptor", "215000000018", "Distribuidora del Este S.A.", "")]
	[InlineData(2, "Nº de documento", "C.I - 12345672 - UY", "Text Nombre", "Bvar. Artigas 1550, Montevideo")]
	public void ShowsTheReceiverByDocumentType(long cabId, string caption, string document, string name, string address)
	{
		string page = Page(cabId);
		Assert.Equal(caption, Caption(page, "TEXTBLOCKRECEPTOR"));
		Assert.Equal(document, Caption(page, "TEXTBLOCKRECEPTOR1"));
		Assert.Equal(name, Caption(page, "TEXTBLOCKNOMBRE"));
		Assert.Equal(address, Caption(page, "TEXTBLOCKDOMICILIO"));
	}

	/// <summary>
	/// For voucher 1 the QR amount follows the CFE type: 111 gives 7000.00, the amount to pay on
	/// the page, 124 gives 6980.00, its total, and 181 gives 0.00. The URL writes a point where the
	/// page shows a comma.
	/// </summary>
	[Theory]
	[InlineData(1, 111, "7000.00")]
	[InlineData(1, 124, "6980.00")]
	[InlineData(1, 181, "0.00")]
	[InlineData(3, 182, "1300.00")]
	public void DrawsTheQrOfTheDgiUrlWithTheAmountOfItsType(long cabId, int tipo, string amount)
	{
		// The stored type is changed for this case and set back in finally to 111 or 182, so later
		// tests see the usual data even when an assertion fails.
		Web.Sql("UPDATE FECab SET FEIDDocTipoCFE = @p1 WHERE FECabId = @p2", tipo, cabId);
		try
		{
			string nro = cabId == 1 ? "1001" : "301";
			// FEHASH is percent-encoded with +, / and = as %2B, %2F and %3D, so aB3+xY/9kQ==
			// becomes aB3%2BxY%2F9kQ%3D%3D.
			string hash = cabId == 1 ? "aB3%2BxY%2F9kQ%3D%3D" : "Zr8%2FTn4cVg%3D%3D";
			string file = "210000000012-" + nro + "-A" + tipo + ".bmp";
			// Removes any bitmap left from an earlier run, so the bytes compared below are the
			// ones this draw wrote.
			File.Delete(Path.Combine(Web.Cbb, file));
			string page = Page(cabId);
			Assert.Matches("<a href=\"https://www.efactura.dgi.gub.uy/consultaQR/cfe[^\"]*\"[^>]*><img id=\"W0002vQR\" src=\"cbb/" + file + "\"", page);
			string url = "https://www.efactura.dgi.gub.uy/consultaQR/cfe?210000000012," + tipo + ",A," + nro + "," + amount + ",01%2F12%2F2026," + hash;
			// Uses version 7, level L, no forced UTF-8 or BOM, the default ECI mode and 2 pixels a
			// module. The saved file must equal this bitmap byte for byte, so the component has to
			// use the same settings.
			var qr = new QRCodeGenerator().CreateQrCode(url, QRCodeGenerator.ECCLevel.L, false, false, QRCodeGenerator.EciMode.Default, 7);
			Assert.Equal(new BitmapByteQRCode(qr).GetGraphic(2), File.ReadAllBytes(Path.Combine(Web.Cbb, file)));
		}
		finally
		{
			Web.Sql("UPDATE FECab SET FEIDDocTipoCFE = @p1 WHERE FECabId = @p2", cabId == 1 ? 111 : 182, cabId);
		}
	}

	[Fact]
	public void LogsAQrThatCannotBeSavedAndStillShowsThePage()
	{
		File.Delete("/tmp/debug.log");
		// With the cbb folder gone the QR cannot be saved. The component is drawn here directly
		// because Web.Draw would create the folder again.
		Directory.Delete(Web.Cbb, true);
		var context = Web.Context();
		var cmp = new GeneXus.Programs.aceptarcomprobante(context);
		cmp.componentprepare(new Object[] {"W0002", "", 1L, new DateTime(2026, 12, 1), 2L});
		cmp.componentstart();
		cmp.componentdraw();
		Assert.Contains("DirectoryNotFoundException", File.ReadAllText("/tmp/debug.log"));
		Assert.Contains("Almuerzo ejecutivo", context.GetHtmlBuffer());
	}

	[Theory]
	[InlineData(1, "DETNOMITEM_0001", "")]
	[InlineData(3, "DETCODRET_0001", "W0002Grid1ContainerDiv")]
	public void ShowsRetentionsOnlyForAResguardo(long cabId, string row, string hidden)
	{
		string page = Page(cabId);
		Assert.Contains("\"Name\":\"W0002" + row + "\"", page);
		// Finds the first Grid1 or Grid2 container whose own tag holds display:none. That is Grid2
		// for voucher 1, and Grid1 for voucher 3, whose retention rows show instead of items.
		Assert.Equal(hidden == "" ? "W0002Grid2ContainerDiv" : hidden, Regex.Match(page, "id=\"(W0002Grid[12]ContainerDiv)\"[^>]*display:none").Groups[1].Value);
	}

	[Fact]
	public void PostBackReadsTheSavedValuesFromTheForm()
	{
		string first = Web.Draw(1);
		var form = new System.Collections.Generic.List<string>();
		// Reads the raw HTML, decoding each value and then URL-encoding it, so Comercial
		// Montevideo S.A. posts as Comercial+Montevideo+S.A.
		foreach (Match m in Regex.Matches(first, "<input [^>]*name=\"([^\"]+)\"[^>]*value=\"([^\"]*)\""))
			form.Add(m.Groups[1].Value + "=" + HttpUtility.UrlEncode(HttpUtility.HtmlDecode(m.Groups[2].Value)));
		foreach (Match m in Regex.Matches(first, "<select [^>]*name=\"([^\"]+)\".*?<option value=\"([^\"]*)\" selected", RegexOptions.Singleline))
			form.Add(m.Groups[1].Value + "=" + m.Groups[2].Value);
		// Only the company name is altered, so its new value proves the post was read, while the
		// other checks show that amounts, dates and the combo survive the round trip.
		string posted = string.Join("&", form).Replace("W0002FEEMIRZNSOC=Comercial", "W0002FEEMIRZNSOC=Posted");
		string again = HttpUtility.HtmlDecode(Web.Draw(1, posted));
		Assert.Equal("Posted Montevideo S.A.", Value(again, "FEEMIRZNSOC"));
		Assert.Equal("7000,00", Value(again, "FETOTMNTPAGAR"));
		Assert.Equal("31/12/26", Value(again, "FEIDDOCFCHVENC"));
		Assert.Equal("01/12/26", Value(again, "FEIDDOCFCHEMIS"));
		Assert.Contains("<option value=\"2\" selected>Crédito</option>", again);
	}
}
