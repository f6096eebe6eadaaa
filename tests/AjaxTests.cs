/* Calls on the component's own URL, through the handler that web.config maps. */
using System;
using System.Web;
using Xunit;

public class AjaxTests
{
	[Fact]
	public void DyncomponentDrawsTheVoucherUnderThePrefix()
	{
		// The values after dyncomponent follow the order of the array Web.Draw passes to
		// componentprepare, here with prefix W0003 and voucher 2, and HtmlDecode turns entities
		// back into characters before the text checks.
		string answer = HttpUtility.HtmlDecode(Web.Call("dyncomponent,W0003,,1,20261201,2"));
		Assert.StartsWith("<div id=\"gxHTMLWrpW0003\">", answer);
		// The number keeps its leading spaces here ("   5001") because this check reads the raw
		// attribute and does not trim as ComponentTests.Value does.
		Assert.Contains("name=\"W0003FEIDDOCNRO\" value=\"   5001\"", answer);
		Assert.Contains("\"Name\":\"W0003DETNOMITEM_0002\",\"Value\":\"Agua mineral 500 ml\"", answer);
		Assert.Contains("src=\"cbb/210000000012-5001-A101.bmp\"", answer);
	}

	[Theory]
	[InlineData("Grid1", 1, "\"Name\":\"W0002DETNOMITEM_0001\",\"Value\":\"Servicio de consultoría\"")]
	[InlineData("Grid3", 1, "\"Name\":\"W0002DRGGLOSADR_0001\",\"Value\":\"Descuento por pronto pago\"")]
	[InlineData("Grid2", 3, "\"Name\":\"W0002DETVALRETPERC_0002\",\"Value\":\"600,00\"")]
	public void GridRefreshAnswersThatGridsRows(string grid, long cabId, string row)
	{
		// Passing ajax true adds the GxAjaxRequest header, and the JSON answer must echo the
		// voucher id and name the refreshed grid in gxGrids.
		string json = Web.Call("gxajaxGridRefresh_" + grid + ",1,20261201," + cabId + ",W0002", true);
		Assert.StartsWith("{\"gxValues\":[{\"CmpContext\":\"\",", json);
		Assert.Contains("\"A3FECabId\":\"" + cabId + "\"", json);
		Assert.Contains("\"gxGrids\":[{\"GridName\":\"" + grid + "\"", json);
		Assert.Contains(row, json);
	}

	[Fact]
	public void NewRowAnswersTheRowsAsJavascriptSource()
	{
		string source = Web.Call("gxajaxNewRow_Grid2,3,2,0002,W0002", true);
		Assert.StartsWith("{", source);
		Assert.Contains("\"Name\":\"W0002DETCODRET_0003\"", source);
		// Only the new row comes back, so row 0001 of the grid must not appear.
		Assert.DoesNotContain("DETCODRET_0001", source);
	}

	[Fact]
	public void DyncallRunsTheNamedMethod()
	{
		string json = Web.Call("dyncall,gxgrGrid1_refresh,1,20261201,1,W0002", true);
		Assert.Contains("\"Name\":\"W0002DETNOMITEM_0003\",\"Value\":\"Libro técnico de contabilidad\"", json);
	}

	[Theory]
	[InlineData("1,20261201,1")]
	[InlineData("gxajaxEvt,1,20261201,1")]
	public void RefusesToRunOnItsOwn(string query)
	{
		// A bare query, or one led by gxajaxEvt, makes the handler throw instead of drawing the
		// component.
		var refusal = Assert.Throws<System.Net.WebException>(() => Web.Call(query));
		Assert.Equal("WebComponent is not allowed to run", refusal.Message);
	}

	[Fact]
	public void ARefusalGivesBackItsDatabaseConnection()
	{
		// Runs a hundred refusals in a row: if each kept its database connection, the refresh that
		// follows would have none left to use.
		for (int i = 0; i < 100; i++)
			Assert.Throws<System.Net.WebException>(() => Web.Call("1,20261201,1"));
		Assert.Contains("Servicio de consultoría", Web.Call("gxajaxGridRefresh_Grid1,1,20261201,1,W0002", true));
	}
}
