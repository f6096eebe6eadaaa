/* Layout of the voucher (tables Table2..Table13 inside Table1, the three grid sections), Grid1 rows and the per-row control names. */
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
namespace GeneXus.Programs {
	public partial class aceptarcomprobante : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Opens Table2, whose first cell gets Table3. The rest of Table2 comes from the chain of
		/// wb_table*_4D2 and *_4D2e methods that follows, each calling the next. With wbgen false
		/// no markup is written, but the chain is still walked. That matters because
		/// wb_table2_6_4D2e runs its grid setup and hand-off blocks on wbStart and wbEnd, not on
		/// wbgen.
		/// </summary>
		protected void wb_table2_6_4D2( bool wbgen )
		{
			if ( wbgen )
			{
				// sStyleString is one field reused by every table in this chain, so it is cleared
				// before Table2 adds its full-width rule.
				sStyleString = "";
				sStyleString = sStyleString + " width: 100%;";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\"vertical-align:top\">") ;
				// Table3 is written inside this first cell. The cell and row stay open here and
				// are closed by later methods in the chain.
				wb_table3_9_4D2( true) ;
			}
			else
			{
				// The call with false is still made so that every later stage, including the grid
				// blocks in wb_table2_6_4D2e, is reached without output.
				wb_table3_9_4D2( false) ;
			}
		}

		/// <summary>
		/// Runs after wb_table8_73_4D2e has closed Table2. It places the three grids in separate
		/// rows of the enclosing table, in the order Grid1, Grid3, Grid2, and then hands over to
		/// Table10. Markup depends on wbgen. Each grid's column setup runs when wbStart equals that
		/// grid's number (84, 92 or 100), and its data hand-off runs when wbEnd does.
		/// </summary>
		protected void wb_table2_6_4D2e( bool wbgen )
		{
			if ( wbgen )
			{
				// These tags close the cell and row that held Table2, then open the row for Grid1.
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				// Grid1's wrapped mode is taken from nGXWrapped just before its div. sendrow_842
				// writes literal <tr> and <td> markup only when GetWrapped() returns 1.
				context.WriteHtmlText( "<td style=\"vertical-align:top\">") ;
				/*  Grid Control  */
				Grid1Container.SetWrapped(nGXWrapped);
				// The div's visibility comes from subGrid1_Visible, the same value sent below as
				// the container's Visible property.
				GxWebStd.gx_div_start( context, sPrefix+"Grid1ContainerDiv", subGrid1_Visible, 0, "px", 0, "px", "", "left", "top", "", "", "div");
			}
			// Column definitions are built only when wbStart holds this grid's number. Setting
			// wbStart to -1 keeps the block from running again. Grid3 and Grid2 below use the same
			// pattern with 92 and 100.
			if ( wbStart == 84 )
			{
				wbStart = -1;
				Grid1Container.AddObjectProperty("Class", subGrid1_Class);
				// Width is sent as a percentage. Str with length 10 and no decimals pads the
				// number and LTrim drops the padding, so a width of 100 becomes "100%".
				Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.Str( subGrid1_Width, 10, 0))+"%");
				// Backcolorstyle is formatted as a single digit; sendrow_842 branches on the
				// values 0 to 3.
				Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.Str( subGrid1_Backcolorstyle, 1, 0)));
				Grid1Container.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.Str( subGrid1_Visible, 5, 0)));
				// The seven columns are added in the same order as the cells sendrow_842 adds per
				// row: line number, separator, description, quantity, unit, unit price, amount.
				// Titles and cells line up only while both lists stay in step. The second title is
				// empty because that column holds the separator variable.
				Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("Title", "Nro");
				Grid1Container.AddColumnProperties(Grid1Column);
				Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("Title", "");
				Grid1Container.AddColumnProperties(Grid1Column);
				Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("Title", "Descripción");
				Grid1Container.AddColumnProperties(Grid1Column);
				Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("Title", "Cantidad");
				Grid1Container.AddColumnProperties(Grid1Column);
				Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("Title", "Unidad");
				Grid1Container.AddColumnProperties(Grid1Column);
				Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("Title", "Precio unitario");
				Grid1Container.AddColumnProperties(Grid1Column);
				Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("Title", "Monto");
				Grid1Container.AddColumnProperties(Grid1Column);
			}
			// The hand-off runs when wbEnd equals 84, and resetting wbEnd to 0 stops it from
			// repeating.
			if ( wbEnd == 84 )
			{
				wbEnd = 0;
				// nGXsfl_84_idx points at the slot for the next row, so the row count is one less.
				// After three rows sent from index 1 it holds 4, and nRC_Grid1 becomes 3.
				nRC_Grid1 = (short)(nGXsfl_84_idx-1);
				// In an Ajax call the container is put into the response under the name "_Grid1".
				// On a full render it is serialized to JavaScript source and stored in the hidden
				// field Grid1ContainerData, prefixed by sPrefix.
				if ( isAjaxCallMode( ) )
				{
					context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", Grid1Container);
				}
				else
				{
					GxWebStd.gx_hidden_field( context, sPrefix+"Grid1ContainerData", Grid1Container.ToJavascriptSource());
				}
			}
			if ( wbgen )
			{
				// Ends Grid1's div, cell and row, then opens the row for Grid3.
				GxWebStd.gx_div_end( context, "left", "top");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\"vertical-align:top\">") ;
				/*  Grid Control  */
				Grid3Container.SetWrapped(nGXWrapped);
				// Unlike Grid1 and Grid2, the Grid3 div is given a fixed visibility of 1, and its
				// container gets no Visible property below.
				GxWebStd.gx_div_start( context, sPrefix+"Grid3ContainerDiv", 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
			}
			if ( wbStart == 92 )
			{
				wbStart = -1;
				// Grid3 sends only its class and back color style, with no Width or Visible
				// property.
				Grid3Container.AddObjectProperty("Class", subGrid3_Class);
				Grid3Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.Str( subGrid3_Backcolorstyle, 1, 0)));
				// Seven columns, in the order of the seven per-row controls named in
				// SubsflControlProps_927.
				Grid3Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid3Column.AddObjectProperty("Title", "Nro");
				Grid3Container.AddColumnProperties(Grid3Column);
				Grid3Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid3Column.AddObjectProperty("Title", "Código");
				Grid3Container.AddColumnProperties(Grid3Column);
				Grid3Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid3Column.AddObjectProperty("Title", "Glosa");
				Grid3Container.AddColumnProperties(Grid3Column);
				Grid3Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid3Column.AddObjectProperty("Title", "Ind. Fact.");
				Grid3Container.AddColumnProperties(Grid3Column);
				Grid3Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid3Column.AddObjectProperty("Title", "Tipo");
				Grid3Container.AddColumnProperties(Grid3Column);
				Grid3Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid3Column.AddObjectProperty("Title", "Mov.");
				Grid3Container.AddColumnProperties(Grid3Column);
				Grid3Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid3Column.AddObjectProperty("Title", "Valor");
				Grid3Container.AddColumnProperties(Grid3Column);
			}
			if ( wbEnd == 92 )
			{
				wbEnd = 0;
				// Same count as for Grid1: the next-slot index of grid 92 minus one.
				nRC_Grid3 = (short)(nGXsfl_92_idx-1);
				if ( isAjaxCallMode( ) )
				{
					// Grid3 goes out the same two ways as Grid1, as "_Grid3" in an Ajax response
					// or as the hidden Grid3ContainerData field otherwise.
					context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid3", Grid3Container);
				}
				else
				{
					GxWebStd.gx_hidden_field( context, sPrefix+"Grid3ContainerData", Grid3Container.ToJavascriptSource());
				}
			}
			if ( wbgen )
			{
				GxWebStd.gx_div_end( context, "left", "top");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\"vertical-align:top\">") ;
				/*  Grid Control  */
				Grid2Container.SetWrapped(nGXWrapped);
				// Grid2's visibility follows subGrid2_Visible, both for this div and for the
				// Visible property sent with its container.
				GxWebStd.gx_div_start( context, sPrefix+"Grid2ContainerDiv", subGrid2_Visible, 0, "px", 0, "px", "", "left", "top", "", "", "div");
			}
			if ( wbStart == 100 )
			{
				wbStart = -1;
				Grid2Container.AddObjectProperty("Class", subGrid2_Class);
				Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.Str( subGrid2_Backcolorstyle, 1, 0)));
				Grid2Container.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.Str( subGrid2_Visible, 5, 0)));
				// Four columns, in the order of the four per-row controls named in
				// SubsflControlProps_1006.
				Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid2Column.AddObjectProperty("Title", "Código");
				Grid2Container.AddColumnProperties(Grid2Column);
				Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid2Column.AddObjectProperty("Title", "Monto sujeto");
				Grid2Container.AddColumnProperties(Grid2Column);
				Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid2Column.AddObjectProperty("Title", "Tasa");
				Grid2Container.AddColumnProperties(Grid2Column);
				Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid2Column.AddObjectProperty("Title", "Valor retenido");
				Grid2Container.AddColumnProperties(Grid2Column);
			}
			if ( wbEnd == 100 )
			{
				wbEnd = 0;
				// Row count for grid 100, derived in the same way from its next-slot index.
				nRC_Grid2 = (short)(nGXsfl_100_idx-1);
				if ( isAjaxCallMode( ) )
				{
					context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid2", Grid2Container);
				}
				else
				{
					GxWebStd.gx_hidden_field( context, sPrefix+"Grid2ContainerData", Grid2Container.ToJavascriptSource());
				}
			}
			if ( wbgen )
			{
				// Closes the Grid2 div, cell and row. The next row's cell receives Table10, and
				// through it the totals and footer tables.
				GxWebStd.gx_div_end( context, "left", "top");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\"vertical-align:top\">") ;
				wb_table10_103_4D2( true) ;
			}
			else
			{
				// As in the other methods, the chain continues with false so the later stages
				// still run.
				wb_table10_103_4D2( false) ;
			}
		}

		/// <summary>
		/// Fills Table2's first cell with issuer data. A15FEEMIRznSoc and A22FEEMIDomFiscal each
		/// span both columns, followed by a labelled phone field.
		/// </summary>
		protected void wb_table3_9_4D2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				// ClassString, StyleString and ROClassString are shared with sendrow_842, which
				// writes a row background into StyleString. Resetting them here keeps that
				// background off these fields.
				ClassString = "Attribute";
				StyleString = "";
				ROClassString = ClassString;
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\">") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFEEMIRznSoc_Internalname, StringUtil.RTrim( A15FEEMIRznSoc), "", TempTags, "", "", "", "", "", edtFEEMIRznSoc_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)400, "px", (short)17, "px", (short)150, (short)0, (short)0, (short)0, (short)1, (short)1, (short)-1, false, "", "left");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\">") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFEEMIDomFiscal_Internalname, StringUtil.RTrim( A22FEEMIDomFiscal), "", TempTags, "", "", "", "", "", edtFEEMIDomFiscal_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)400, "px", (short)17, "px", (short)70, (short)0, (short)0, (short)0, (short)1, (short)1, (short)-1, false, "", "left");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Teléfono", "", "", lblTextblock1_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtavFeemitelefono_Internalname, StringUtil.RTrim( AV10FEEMITelefono), "", TempTags, "", "", "", "", "", edtavFeemitelefono_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)(edtavFeemitelefono_Enabled), (short)0, "text", "", (short)150, "px", (short)17, "px", (short)20, (short)0, (short)0, (short)0, (short)1, (short)1, (short)-1, false, "", "left");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* End of table */
				context.WriteHtmlText( "</table>") ;
				// Table3 is complete here. wb_table3_9_4D2e then moves on to the second cell of
				// Table2's first row.
				wb_table3_9_4D2e( true) ;
			}
			else
			{
				wb_table3_9_4D2e( false) ;
			}
		}

		/// <summary>
		/// Closes the cell that holds Table3 and opens its sibling cell in the same row for Table4.
		/// </summary>
		protected void wb_table3_9_4D2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\"vertical-align:top\">") ;
				wb_table4_25_4D2( true) ;
			}
			else
			{
				wb_table4_25_4D2( false) ;
			}
		}

		/// <summary>
		/// Table4 shows the issuer RUC value A14FEEMIRUCEmisor beside a literal label.
		/// </summary>
		protected void wb_table4_25_4D2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 1, "", "", 1, 2, sStyleString, "", 0);
				ClassString = "Attribute";
				StyleString = "";
				ROClassString = ClassString;
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "RUC Emisor", "", "", lblTextblock2_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFEEMIRUCEmisor_Internalname, StringUtil.LTrim( StringUtil.NToC( A14FEEMIRUCEmisor, 12, 0, ",", "")), context.localUtil.Format( A14FEEMIRUCEmisor, "ZZZZZZZZZZZ9"), TempTags, "", "", "", "", "", edtFEEMIRUCEmisor_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)100, "px", (short)17, "px", (short)12, (short)0, (short)0, (short)0, (short)1, (short)1, (short)0, false, "", "right");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* End of table */
				context.WriteHtmlText( "</table>") ;
				wb_table4_25_4D2e( true) ;
			}
			else
			{
				wb_table4_25_4D2e( false) ;
			}
		}

		/// <summary>
		/// Ends Table2's first row and opens a second row whose one cell spans both columns and
		/// receives Table5.
		/// </summary>
		protected void wb_table4_25_4D2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" style=\"vertical-align:top\">") ;
				wb_table5_33_4D2( true) ;
			}
			else
			{
				wb_table5_33_4D2( false) ;
			}
		}

		/// <summary>
		/// Table5 is a full-width, two-row block with five literal labels in the first row and the
		/// matching controls in the second. The label cells and value cells must stay in the same
		/// order to line up.
		/// </summary>
		protected void wb_table5_33_4D2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: 100%;";
				GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 1, "", "", 1, 2, sStyleString, "", 0);
				ClassString = "Attribute";
				StyleString = "";
				ROClassString = ClassString;
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Tipo", "", "", lblTextblock3_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Serie", "", "", lblTextblock4_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Número", "", "", lblTextblock5_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Forma de pago", "", "", lblTextblock6_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock24_Internalname, "Vencimiento", "", "", lblTextblock24_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* ComboBox */
				cmbFEIDDocTipoCFE.CurrentValue = StringUtil.Trim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0));
				GxWebStd.gx_combobox_ctrl1( context, cmbFEIDDocTipoCFE, cmbFEIDDocTipoCFE_Internalname, StringUtil.Trim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0)), 1, TempTags, 1, 0, 0, "", 0, "px", 0, "px", ClassString, StyleString, "", cmbFEIDDocTipoCFE_Jsonclick);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFEIDDocSerie_Internalname, StringUtil.RTrim( A5FEIDDocSerie), "", TempTags, "", "", "", "", "", edtFEIDDocSerie_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)30, "px", (short)17, "px", (short)2, (short)0, (short)0, (short)0, (short)1, (short)1, (short)-1, false, "", "left");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFEIDDocNro_Internalname, StringUtil.LTrim( StringUtil.NToC( A6FEIDDocNro, 7, 0, ",", "")), context.localUtil.Format( A6FEIDDocNro, "ZZZZZZ9"), TempTags, "", "", "", "", "", edtFEIDDocNro_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)60, "px", (short)17, "px", (short)7, (short)0, (short)0, (short)0, (short)1, (short)1, (short)0, false, "", "right");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* ComboBox */
				cmbFEIDDocFmaPago.CurrentValue = StringUtil.Trim( StringUtil.Str( A12FEIDDocFmaPago, 1, 0));
				GxWebStd.gx_combobox_ctrl1( context, cmbFEIDDocFmaPago, cmbFEIDDocFmaPago_Internalname, StringUtil.Trim( StringUtil.Str( A12FEIDDocFmaPago, 1, 0)), 1, TempTags, 1, 0, 0, "", 0, "px", 0, "px", ClassString, StyleString, "", cmbFEIDDocFmaPago_Jsonclick);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFEIDDocFchVenc_Internalname, context.localUtil.Format(A13FEIDDocFchVenc, "99/99/99"), context.localUtil.Format( A13FEIDDocFchVenc, "99/99/99"), TempTags, "", "", "", "", "", edtFEIDDocFchVenc_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)70, "px", (short)17, "px", (short)8, (short)0, (short)0, (short)0, (short)1, (short)1, (short)0, false, "", "right");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* End of table */
				context.WriteHtmlText( "</table>") ;
				wb_table5_33_4D2e( true) ;
			}
			else
			{
				wb_table5_33_4D2e( false) ;
			}
		}

		/// <summary>
		/// Closes Table2's second row and opens a third. Its first cell receives Table6, and Table7
		/// directly after it.
		/// </summary>
		protected void wb_table5_33_4D2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\"vertical-align:top\">") ;
				wb_table6_57_4D2( true) ;
			}
			else
			{
				wb_table6_57_4D2( false) ;
			}
		}

		/// <summary>
		/// Both labels take their text from the caption fields lblTextblockreceptor_Caption and
		/// lblTextblockreceptor1_Caption instead of literals, so the text must be set before this
		/// runs.
		/// </summary>
		protected void wb_table6_57_4D2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// Table6 holds only labels, so it leaves ClassString, StyleString and
				// ROClassString untouched.
				GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblockreceptor_Internalname, lblTextblockreceptor_Caption, "", "", lblTextblockreceptor_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblockreceptor1_Internalname, lblTextblockreceptor1_Caption, "", "", lblTextblockreceptor1_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* End of table */
				context.WriteHtmlText( "</table>") ;
				wb_table6_57_4D2e( true) ;
			}
			else
			{
				wb_table6_57_4D2e( false) ;
			}
		}

		/// <summary>
		/// Writes no markup of its own, so Table7 follows Table6 directly in the same cell,
		/// stacking the two tables.
		/// </summary>
		protected void wb_table6_57_4D2e( bool wbgen )
		{
			if ( wbgen )
			{
				wb_table7_65_4D2( true) ;
			}
			else
			{
				wb_table7_65_4D2( false) ;
			}
		}

		/// <summary>
		/// Table7 stacks two caption-driven labels, lblTextblocknombre and lblTextblockdomicilio,
		/// in separate rows.
		/// </summary>
		protected void wb_table7_65_4D2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblocknombre_Internalname, lblTextblocknombre_Caption, "", "", lblTextblocknombre_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblockdomicilio_Internalname, lblTextblockdomicilio_Caption, "", "", lblTextblockdomicilio_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* End of table */
				context.WriteHtmlText( "</table>") ;
				wb_table7_65_4D2e( true) ;
			}
			else
			{
				wb_table7_65_4D2e( false) ;
			}
		}

		/// <summary>
		/// Closes the cell that holds Table6 and Table7, and opens the next cell of the same row
		/// for Table8.
		/// </summary>
		protected void wb_table7_65_4D2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\"vertical-align:top\">") ;
				wb_table8_73_4D2( true) ;
			}
			else
			{
				wb_table8_73_4D2( false) ;
			}
		}

		/// <summary>
		/// Table8 shows the issue date A7FEIDDocFchEmis and the currency A34FETOTTpoMoneda, each
		/// beside a literal label.
		/// </summary>
		protected void wb_table8_73_4D2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				ClassString = "Attribute";
				StyleString = "";
				ROClassString = ClassString;
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Fecha", "", "", lblTextblock10_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFEIDDocFchEmis_Internalname, context.localUtil.Format(A7FEIDDocFchEmis, "99/99/99"), context.localUtil.Format( A7FEIDDocFchEmis, "99/99/99"), TempTags, "", "", "", "", "", edtFEIDDocFchEmis_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)70, "px", (short)17, "px", (short)8, (short)0, (short)0, (short)0, (short)1, (short)1, (short)0, false, "", "right");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Moneda", "", "", lblTextblock11_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFETOTTpoMoneda_Internalname, StringUtil.RTrim( A34FETOTTpoMoneda), "", TempTags, "", "", "", "", "", edtFETOTTpoMoneda_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)40, "px", (short)17, "px", (short)3, (short)0, (short)0, (short)0, (short)1, (short)1, (short)-1, false, "", "left");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* End of table */
				context.WriteHtmlText( "</table>") ;
				wb_table8_73_4D2e( true) ;
			}
			else
			{
				wb_table8_73_4D2e( false) ;
			}
		}

		/// <summary>
		/// Closes Table8's cell, then Table2's last row, body and table. It continues with
		/// wb_table2_6_4D2e, which writes the grids.
		/// </summary>
		protected void wb_table8_73_4D2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* End of table */
				context.WriteHtmlText( "</table>") ;
				wb_table2_6_4D2e( true) ;
			}
			else
			{
				wb_table2_6_4D2e( false) ;
			}
		}

		/// <summary>
		/// Table10 is a full-width table holding only the "Totales" heading. The amounts follow in
		/// Table9, which starts right after it in the same cell.
		/// </summary>
		protected void wb_table10_103_4D2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: 100%;";
				GxWebStd.gx_table_start( context, tblTable10_Internalname, tblTable10_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock20_Internalname, "Totales", "", "", lblTextblock20_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* End of table */
				context.WriteHtmlText( "</table>") ;
				wb_table10_103_4D2e( true) ;
			}
			else
			{
				wb_table10_103_4D2e( false) ;
			}
		}

		/// <summary>
		/// Like wb_table6_57_4D2e, it writes nothing itself, so Table9 follows Table10 in the same
		/// cell.
		/// </summary>
		protected void wb_table10_103_4D2e( bool wbgen )
		{
			if ( wbgen )
			{
				wb_table9_108_4D2( true) ;
			}
			else
			{
				wb_table9_108_4D2( false) ;
			}
		}

		/// <summary>
		/// Table9 lists the voucher totals as label and value rows, from the non-taxed amount down
		/// to the total to pay.
		/// </summary>
		protected void wb_table9_108_4D2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable9_Internalname, tblTable9_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				ClassString = "Attribute";
				StyleString = "";
				ROClassString = ClassString;
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Monto no gravado", "", "", lblTextblock12_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFETOTMntNoGrv_Internalname, StringUtil.LTrim( StringUtil.NToC( A36FETOTMntNoGrv, 18, 2, ",", "")), context.localUtil.Format( A36FETOTMntNoGrv, "ZZZZZZZZZZZZZZ9.99"), TempTags, "", "", "", "", "", edtFETOTMntNoGrv_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)120, "px", (short)17, "px", (short)18, (short)0, (short)0, (short)0, (short)1, (short)1, (short)0, false, "", "right");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Neto IVA tasa básica", "", "", lblTextblock13_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFETOTMntNetoIVATasaBasica_Internalname, StringUtil.LTrim( StringUtil.NToC( A41FETOTMntNetoIVATasaBasica, 18, 2, ",", "")), context.localUtil.Format( A41FETOTMntNetoIVATasaBasica, "ZZZZZZZZZZZZZZ9.99"), TempTags, "", "", "", "", "", edtFETOTMntNetoIVATasaBasica_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)120, "px", (short)17, "px", (short)18, (short)0, (short)0, (short)0, (short)1, (short)1, (short)0, false, "", "right");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock14_Internalname, "IVA tasa básica", "", "", lblTextblock14_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFETOTMntIVATasaBasica_Internalname, StringUtil.LTrim( StringUtil.NToC( A46FETOTMntIVATasaBasica, 18, 2, ",", "")), context.localUtil.Format( A46FETOTMntIVATasaBasica, "ZZZZZZZZZZZZZZ9.99"), TempTags, "", "", "", "", "", edtFETOTMntIVATasaBasica_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)120, "px", (short)17, "px", (short)18, (short)0, (short)0, (short)0, (short)1, (short)1, (short)0, false, "", "right");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock15_Internalname, "Neto IVA tasa mínima", "", "", lblTextblock15_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFETOTMntNetoIvaTasaMin_Internalname, StringUtil.LTrim( StringUtil.NToC( A40FETOTMntNetoIvaTasaMin, 18, 2, ",", "")), context.localUtil.Format( A40FETOTMntNetoIvaTasaMin, "ZZZZZZZZZZZZZZ9.99"), TempTags, "", "", "", "", "", edtFETOTMntNetoIvaTasaMin_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)120, "px", (short)17, "px", (short)18, (short)0, (short)0, (short)0, (short)1, (short)1, (short)0, false, "", "right");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock21_Internalname, "IVA tasa mínima", "", "", lblTextblock21_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFETOTMntIVATasaMin_Internalname, StringUtil.LTrim( StringUtil.NToC( A45FETOTMntIVATasaMin, 18, 2, ",", "")), context.localUtil.Format( A45FETOTMntIVATasaMin, "ZZZZZZZZZZZZZZ9.99"), TempTags, "", "", "", "", "", edtFETOTMntIVATasaMin_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)120, "px", (short)17, "px", (short)18, (short)0, (short)0, (short)0, (short)1, (short)1, (short)0, false, "", "right");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock16_Internalname, "Exportación y asimiladas", "", "", lblTextblock16_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFETOTMntExpoyAsim_Internalname, StringUtil.LTrim( StringUtil.NToC( A37FETOTMntExpoyAsim, 18, 2, ",", "")), context.localUtil.Format( A37FETOTMntExpoyAsim, "ZZZZZZZZZZZZZZ9.99"), TempTags, "", "", "", "", "", edtFETOTMntExpoyAsim_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)120, "px", (short)17, "px", (short)18, (short)0, (short)0, (short)0, (short)1, (short)1, (short)0, false, "", "right");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock23_Internalname, "IVA en suspenso", "", "", lblTextblock23_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFETOTMntIVaenSusp_Internalname, StringUtil.LTrim( StringUtil.NToC( A39FETOTMntIVaenSusp, 18, 2, ",", "")), context.localUtil.Format( A39FETOTMntIVaenSusp, "ZZZZZZZZZZZZZZ9.99"), TempTags, "", "", "", "", "", edtFETOTMntIVaenSusp_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)120, "px", (short)17, "px", (short)18, (short)0, (short)0, (short)0, (short)1, (short)1, (short)0, false, "", "right");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock17_Internalname, "Total", "", "", lblTextblock17_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFETOTMntTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A48FETOTMntTotal, 18, 2, ",", "")), context.localUtil.Format( A48FETOTMntTotal, "ZZZZZZZZZZZZZZ9.99"), TempTags, "", "", "", "", "", edtFETOTMntTotal_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)120, "px", (short)17, "px", (short)18, (short)0, (short)0, (short)0, (short)1, (short)1, (short)0, false, "", "right");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock26_Internalname, "Total retenido", "", "", lblTextblock26_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFETOTMntTotRetenido_Internalname, StringUtil.LTrim( StringUtil.NToC( A49FETOTMntTotRetenido, 18, 2, ",", "")), context.localUtil.Format( A49FETOTMntTotRetenido, "ZZZZZZZZZZZZZZ9.99"), TempTags, "", "", "", "", "", edtFETOTMntTotRetenido_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)120, "px", (short)17, "px", (short)18, (short)0, (short)0, (short)0, (short)1, (short)1, (short)0, false, "", "right");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock25_Internalname, "Crédito fiscal", "", "", lblTextblock25_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFETOTMntTotCredFisc_Internalname, StringUtil.LTrim( StringUtil.NToC( A433FETOTMntTotCredFisc, 18, 2, ",", "")), context.localUtil.Format( A433FETOTMntTotCredFisc, "ZZZZZZZZZZZZZZ9.99"), TempTags, "", "", "", "", "", edtFETOTMntTotCredFisc_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)120, "px", (short)17, "px", (short)18, (short)0, (short)0, (short)0, (short)1, (short)1, (short)0, false, "", "right");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock18_Internalname, "Monto no facturable", "", "", lblTextblock18_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFETOTMontoNF_Internalname, StringUtil.LTrim( StringUtil.NToC( A54FETOTMontoNF, 18, 2, ",", "")), context.localUtil.Format( A54FETOTMontoNF, "ZZZZZZZZZZZZZZ9.99"), TempTags, "", "", "", "", "", edtFETOTMontoNF_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)120, "px", (short)17, "px", (short)18, (short)0, (short)0, (short)0, (short)1, (short)1, (short)0, false, "", "right");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock19_Internalname, "Total a pagar", "", "", lblTextblock19_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFETOTMntPagar_Internalname, StringUtil.LTrim( StringUtil.NToC( A55FETOTMntPagar, 18, 2, ",", "")), context.localUtil.Format( A55FETOTMntPagar, "ZZZZZZZZZZZZZZ9.99"), TempTags, "", "", "", "", "", edtFETOTMntPagar_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)120, "px", (short)17, "px", (short)18, (short)0, (short)0, (short)0, (short)1, (short)1, (short)0, false, "", "right");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* End of table */
				context.WriteHtmlText( "</table>") ;
				wb_table9_108_4D2e( true) ;
			}
			else
			{
				wb_table9_108_4D2e( false) ;
			}
		}

		/// <summary>
		/// Closes the totals cell and its row in the enclosing table, then opens a new row for
		/// Table13.
		/// </summary>
		protected void wb_table9_108_4D2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\"vertical-align:top\">") ;
				wb_table13_159_4D2( true) ;
			}
			else
			{
				wb_table13_159_4D2( false) ;
			}
		}

		/// <summary>
		/// Table13 places the QR image in a cell spanning two rows. The "Código de seguridad" label
		/// sits bottom-aligned in the first row and A231FEHash top-aligned in the second, so label
		/// and value meet beside the image.
		/// </summary>
		protected void wb_table13_159_4D2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable13_Internalname, tblTable13_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				ClassString = "Attribute";
				StyleString = "";
				ROClassString = ClassString;
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td rowspan=\"2\">") ;
				/* Static Bitmap Variable */
				GxWebStd.gx_bitmap( context, imgavQr_Internalname, ((string.IsNullOrEmpty(StringUtil.RTrim( AV12QR))) ? AV38Qr_GXI : context.convertURL( context.PathToRelativeUrl( AV12QR))), imgavQr_Link, "", "", context.GetTheme( ), 1, 1, "", "", 0, 1, 0, "px", 0, "px", 0, 0, 0, "", "", "", "Image", "", "");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\"vertical-align:bottom\">") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock22_Internalname, "Código de seguridad", "", "", lblTextblock22_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\"vertical-align:top\">") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFEHash_Internalname, StringUtil.RTrim( A231FEHash), "", TempTags, "", "", "", "", "", edtFEHash_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)200, "px", (short)17, "px", (short)100, (short)0, (short)0, (short)0, (short)1, (short)1, (short)-1, false, "", "left");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* End of table */
				context.WriteHtmlText( "</table>") ;
				wb_table13_159_4D2e( true) ;
			}
			else
			{
				wb_table13_159_4D2e( false) ;
			}
		}

		/// <summary>
		/// Closes Table13's cell and row, then opens the next row for Table12.
		/// </summary>
		protected void wb_table13_159_4D2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\"vertical-align:top\">") ;
				wb_table12_170_4D2( true) ;
			}
			else
			{
				wb_table12_170_4D2( false) ;
			}
		}

		/// <summary>
		/// Table12 shows two caption-driven labels, lblTextblockconstancia and lblTextblockserie,
		/// each spanning both columns, then A109FECAEFVD beside a literal label.
		/// </summary>
		protected void wb_table12_170_4D2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable12_Internalname, tblTable12_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				ClassString = "Attribute";
				StyleString = "";
				ROClassString = ClassString;
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\">") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblockconstancia_Internalname, lblTextblockconstancia_Caption, "", "", lblTextblockconstancia_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\">") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblockserie_Internalname, lblTextblockserie_Caption, "", "", lblTextblockserie_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Fecha de vencimiento", "", "", lblTextblock7_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtFECAEFVD_Internalname, context.localUtil.Format(A109FECAEFVD, "99/99/99"), context.localUtil.Format( A109FECAEFVD, "99/99/99"), TempTags, "", "", "", "", "", edtFECAEFVD_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)0, (short)0, "text", "", (short)70, "px", (short)17, "px", (short)8, (short)0, (short)0, (short)0, (short)1, (short)1, (short)0, false, "", "right");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* End of table */
				context.WriteHtmlText( "</table>") ;
				wb_table12_170_4D2e( true) ;
			}
			else
			{
				wb_table12_170_4D2e( false) ;
			}
		}

		/// <summary>
		/// Closes Table12's cell and row, then opens a row for Table11.
		/// </summary>
		protected void wb_table12_170_4D2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\"vertical-align:top\">") ;
				wb_table11_185_4D2( true) ;
			}
			else
			{
				wb_table11_185_4D2( false) ;
			}
		}

		/// <summary>
		/// Table11 holds AV30Resolucion_DGI across both columns, followed by the labelled
		/// Referencias and Adenda text areas.
		/// </summary>
		protected void wb_table11_185_4D2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable11_Internalname, tblTable11_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				ClassString = "Attribute";
				StyleString = "";
				ROClassString = ClassString;
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\">") ;
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtavResolucion_dgi_Internalname, StringUtil.RTrim( AV30Resolucion_DGI), "", TempTags, "", "", "", "", "", edtavResolucion_dgi_Jsonclick, (short)0, ClassString, StyleString, ROClassString, (short)1, (short)(edtavResolucion_dgi_Enabled), (short)0, "text", "", (short)400, "px", (short)17, "px", (short)100, (short)0, (short)0, (short)0, (short)1, (short)1, (short)-1, false, "", "left");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\"vertical-align:top\">") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Referencias", "", "", lblTextblock8_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Multiple line edit */
				GxWebStd.gx_html_textarea( context, edtavReferencias_Internalname, StringUtil.RTrim( AV26referencias), 1, edtavReferencias_Enabled, 0, 80, "chr", 4, "row", StyleString, TempTags, ClassString, "", "", 2000);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\"vertical-align:top\">") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Adenda", "", "", lblTextblock9_Jsonclick, "", "TextBlock", 0, "", 1, 1, 0);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Multiple line edit */
				GxWebStd.gx_html_textarea( context, edtFEAdenda_Internalname, StringUtil.RTrim( A179FEAdenda), 1, 0, 0, 80, "chr", 3, "row", StyleString, TempTags, ClassString, "", "", 2000);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* End of table */
				context.WriteHtmlText( "</table>") ;
				wb_table11_185_4D2e( true) ;
			}
			else
			{
				wb_table11_185_4D2e( false) ;
			}
		}

		/// <summary>
		/// Closes Table11's cell and row, writes a right-aligned row with the print image, and
		/// closes the enclosing table. It then hands over to wb_table1_3_4D2e.
		/// </summary>
		protected void wb_table11_185_4D2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\"text-align:right\">") ;
				/* Static Bitmap Variable */
				GxWebStd.gx_bitmap( context, imgavImprimir_Internalname, ((string.IsNullOrEmpty(StringUtil.RTrim( AV28Imprimir))) ? AV34Imprimir_GXI : context.convertURL( context.PathToRelativeUrl( AV28Imprimir))), imgavImprimir_Link, imgavImprimir_Linktarget, imgavImprimir_Tooltiptext, context.GetTheme( ), 1, 1, "", imgavImprimir_Tooltiptext, 0, 1, 0, "px", 0, "px", 0, 0, 0, "", "", "", "Image", "", "");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* End of table */
				context.WriteHtmlText( "</table>") ;
				wb_table1_3_4D2e( true) ;
			}
			else
			{
				wb_table1_3_4D2e( false) ;
			}
		}

		/// <summary>
		/// Builds the names of Grid1's seven controls for the current row from sPrefix, an
		/// upper-case column key and the four-digit index sGXsfl_84_idx. With an empty prefix and
		/// index "0003" the line-number control becomes DETNROLINDET_0003. It reads sGXsfl_84_idx,
		/// so that index must already be set.
		/// </summary>
		protected void SubsflControlProps_842( )
		{
			edtDETNroLinDet_Internalname = sPrefix+"DETNROLINDET_"+sGXsfl_84_idx;
			edtavSeparacion_Internalname = sPrefix+"vSEPARACION_"+sGXsfl_84_idx;
			edtDETNomItem_Internalname = sPrefix+"DETNOMITEM_"+sGXsfl_84_idx;
			edtDETCantidad_Internalname = sPrefix+"DETCANTIDAD_"+sGXsfl_84_idx;
			edtDETUniMed_Internalname = sPrefix+"DETUNIMED_"+sGXsfl_84_idx;
			edtDETPrecioUnitario_Internalname = sPrefix+"DETPRECIOUNITARIO_"+sGXsfl_84_idx;
			edtDETMontoItem_Internalname = sPrefix+"DETMONTOITEM_"+sGXsfl_84_idx;
		}

		/// <summary>
		/// Same naming scheme for Grid3's seven controls, keyed by sGXsfl_92_idx.
		/// </summary>
		protected void SubsflControlProps_927( )
		{
			edtDRGNroLinDR_Internalname = sPrefix+"DRGNROLINDR_"+sGXsfl_92_idx;
			edtDRGCodDR_Internalname = sPrefix+"DRGCODDR_"+sGXsfl_92_idx;
			edtDRGGlosaDR_Internalname = sPrefix+"DRGGLOSADR_"+sGXsfl_92_idx;
			edtDRGIndFactDR_Internalname = sPrefix+"DRGINDFACTDR_"+sGXsfl_92_idx;
			edtDRGTpoDR_Internalname = sPrefix+"DRGTPODR_"+sGXsfl_92_idx;
			edtDRGTpoMovDR_Internalname = sPrefix+"DRGTPOMOVDR_"+sGXsfl_92_idx;
			edtDRGValorDR_Internalname = sPrefix+"DRGVALORDR_"+sGXsfl_92_idx;
		}

		/// <summary>
		/// Same naming scheme for Grid2's four controls, keyed by sGXsfl_100_idx.
		/// </summary>
		protected void SubsflControlProps_1006( )
		{
			edtDETCodRet_Internalname = sPrefix+"DETCODRET_"+sGXsfl_100_idx;
			edtDETMntSujetoaRet_Internalname = sPrefix+"DETMNTSUJETOARET_"+sGXsfl_100_idx;
			edtDETTasa_Internalname = sPrefix+"DETTASA_"+sGXsfl_100_idx;
			edtDETValRetPerc_Internalname = sPrefix+"DETVALRETPERC_"+sGXsfl_100_idx;
		}

		/// <summary>
		/// Adds one Grid1 row from the current A56 to A78 attributes and AV27separacion, styled by
		/// subGrid1_Backcolorstyle. It then advances the row index and renames the per-row controls
		/// for the following row. The cells use the edtDET*_Internalname fields as they stand on
		/// entry, set by SubsflControlProps_842 or by the previous call.
		/// </summary>
		protected void sendrow_842( )
		{
			// WB4D0 is called before any part of the row is built.
			WB4D0( ) ;
			// The new row is bound to Grid1Container but only added to it at the end of this
			// method.
			Grid1Row = GXWebRow.GetNew(context,Grid1Container);
			// Style 0 sets no back style and uses the Odd line class. subGrid1_Backcolor keeps
			// whatever value it already held.
			if ( subGrid1_Backcolorstyle == 0 )
			{
				subGrid1_Backstyle = 0;
				// Line classes are derived only when subGrid1_Class is non-empty. Otherwise
				// subGrid1_Linesclass keeps its previous value.
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				// Style 1 gives every row the color in subGrid1_Allbackcolor and the Uniform
				// class.
				subGrid1_Backstyle = 0;
				subGrid1_Backcolor = subGrid1_Allbackcolor;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Uniform";
				}
			}
			else if ( subGrid1_Backcolorstyle == 2 )
			{
				// Style 2 uses the single color 0xDBECFC and the Odd class for every row.
				subGrid1_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
				subGrid1_Backcolor = 0xDBECFC;
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				// Style 3 alternates by row index. An even index such as 2 gets 0xF0F8FF and the
				// Even class; an odd one such as 3 gets 0xDBECFC and the Odd class.
				subGrid1_Backstyle = 1;
				if ( ( nGXsfl_84_idx % 2 ) == 0 )
				{
					subGrid1_Backcolor = 0xF0F8FF;
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Even";
					}
				}
				else
				{
					subGrid1_Backcolor = 0xDBECFC;
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
			}
			// Raw row markup is written only for a wrapped container. The tag carries the line
			// class, the background color and a gxrow attribute with the padded index, for example
			// gxrow="0003".
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr "+" class=\""+subGrid1_Linesclass+"\" style=\""+"background:"+context.BuildHTMLColor( subGrid1_Backcolor)+";"+"\""+" gxrow=\""+sGXsfl_84_idx+"\">") ;
			}
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
			}
			/* Attribute/Variable Processing. */
			ClassString = "Attribute";
			// StyleString is rebuilt for each cell from the row's background color so every cell
			// matches its row. The header tables reset this shared field before their own fields.
			StyleString = "background:"+context.BuildHTMLColor( subGrid1_Backcolor)+";" ;
			ROClassString = ClassString;
			/* Subfile cell */
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtDETNroLinDet_Internalname,StringUtil.LTrim( StringUtil.NToC( A56DETNroLinDet, 4, 0, ",", "")),context.localUtil.Format( A56DETNroLinDet, "ZZZ9"),"","","","","","",edtDETNroLinDet_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)84,(short)1,(short)1,(short)0,false,"","right"});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
			}
			/* Attribute/Variable Processing. */
			ClassString = "Attribute";
			StyleString = "background:"+context.BuildHTMLColor( subGrid1_Backcolor)+";" ;
			ROClassString = ClassString;
			/* Subfile cell */
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtavSeparacion_Internalname,StringUtil.RTrim( AV27separacion),"","","","","","","",edtavSeparacion_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)84,(short)1,(short)1,(short)-1,false,"","left"});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
			}
			/* Attribute/Variable Processing. */
			ClassString = "Attribute";
			StyleString = "background:"+context.BuildHTMLColor( subGrid1_Backcolor)+";" ;
			ROClassString = ClassString;
			/* Subfile cell */
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtDETNomItem_Internalname,StringUtil.RTrim( A61DETNomItem),"","","","","","","",edtDETNomItem_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)80,(short)0,(short)0,(short)84,(short)1,(short)1,(short)-1,false,"","left"});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
			}
			/* Attribute/Variable Processing. */
			ClassString = "Attribute";
			StyleString = "background:"+context.BuildHTMLColor( subGrid1_Backcolor)+";" ;
			ROClassString = ClassString;
			/* Subfile cell */
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtDETCantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( A63DETCantidad, 17, 3, ",", "")),context.localUtil.Format( A63DETCantidad, "ZZZZZZZZZZZZ9.999"),"","","","","","",edtDETCantidad_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)17,(short)0,(short)0,(short)84,(short)1,(short)1,(short)0,false,"","right"});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
			}
			/* Attribute/Variable Processing. */
			ClassString = "Attribute";
			StyleString = "background:"+context.BuildHTMLColor( subGrid1_Backcolor)+";" ;
			ROClassString = ClassString;
			/* Subfile cell */
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtDETUniMed_Internalname,StringUtil.RTrim( A64DETUniMed),"","","","","","","",edtDETUniMed_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)84,(short)1,(short)1,(short)-1,false,"","left"});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
			}
			/* Attribute/Variable Processing. */
			ClassString = "Attribute";
			StyleString = "background:"+context.BuildHTMLColor( subGrid1_Backcolor)+";" ;
			ROClassString = ClassString;
			/* Subfile cell */
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtDETPrecioUnitario_Internalname,StringUtil.LTrim( StringUtil.NToC( A65DETPrecioUnitario, 18, 2, ",", "")),context.localUtil.Format( A65DETPrecioUnitario, "ZZZZZZZZZZZZZZ9.99"),"","","","","","",edtDETPrecioUnitario_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)18,(short)0,(short)0,(short)84,(short)1,(short)1,(short)0,false,"","right"});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
			}
			/* Attribute/Variable Processing. */
			ClassString = "Attribute";
			StyleString = "background:"+context.BuildHTMLColor( subGrid1_Backcolor)+";" ;
			ROClassString = ClassString;
			/* Subfile cell */
			Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtDETMontoItem_Internalname,StringUtil.LTrim( StringUtil.NToC( A78DETMontoItem, 18, 2, ",", "")),context.localUtil.Format( A78DETMontoItem, "ZZZZZZZZZZZZZZ9.99"),"","","","","","",edtDETMontoItem_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)18,(short)0,(short)0,(short)84,(short)1,(short)1,(short)0,false,"","right"});
			// The row joins the container only after all seven cells are added, in the order of
			// the column titles set in wb_table2_6_4D2e.
			Grid1Container.AddRow(Grid1Row);
			// The index normally grows by one. On the last page, once it would pass
			// subGrid1_Recordsperpage(), it returns to 1. With 10 records per page, index 10
			// becomes 1 on the last page and 11 otherwise.
			nGXsfl_84_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_84_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_84_idx+1));
			// The text index is the number zero-padded to four characters, so 7 becomes "0007". It
			// feeds both the gxrow attribute and the control names.
			sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_84_idx, 4, 0), 4, "0");
			// These seven assignments repeat SubsflControlProps_842 for the new index, so the next
			// sendrow_842 call, and any code run between calls, sees the names of the upcoming
			// row.
			edtDETNroLinDet_Internalname = sPrefix+"DETNROLINDET_"+sGXsfl_84_idx;
			edtavSeparacion_Internalname = sPrefix+"vSEPARACION_"+sGXsfl_84_idx;
			edtDETNomItem_Internalname = sPrefix+"DETNOMITEM_"+sGXsfl_84_idx;
			edtDETCantidad_Internalname = sPrefix+"DETCANTIDAD_"+sGXsfl_84_idx;
			edtDETUniMed_Internalname = sPrefix+"DETUNIMED_"+sGXsfl_84_idx;
			edtDETPrecioUnitario_Internalname = sPrefix+"DETPRECIOUNITARIO_"+sGXsfl_84_idx;
			edtDETMontoItem_Internalname = sPrefix+"DETMONTOITEM_"+sGXsfl_84_idx;
		}

	}
}
