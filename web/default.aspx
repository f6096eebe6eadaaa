<%@ Page Language="C#" %>
<script runat="server">
	/* example parent page: shows the component aceptarcomprobante for the voucher in the query string */
	protected void Page_Load( object sender, EventArgs e )
	{
		var ctx = new GeneXus.Application.GxContext( Context );
		long empresaId = long.Parse( Request.QueryString["EmpresaId"] );
		DateTime fecha = ctx.localUtil.ParseDateParm( Request.QueryString["FEFechaAlta"] );
		long cabId = long.Parse( Request.QueryString["FECabId"] );
		var cmp = new GeneXus.Programs.aceptarcomprobante( ctx );
		cmp.componentprepare( new Object[] {"W0002", "", empresaId, fecha, cabId} );
		cmp.componentstart( );
		cmp.componentdraw( );
		Response.Write( "<!DOCTYPE html><html><head><title>Aceptar Comprobante</title></head><body class=\"Form\">" );
		Response.Write( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\"" + HttpUtility.HtmlAttributeEncode( Request.RawUrl ) + "\">" );
		Response.Write( ctx.GetHtmlBuffer( ) );
		Response.Write( "</form></body></html>" );
		ctx.CloseConnections( );
	}
</script>
