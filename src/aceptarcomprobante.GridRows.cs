/*
 * Builds one table row per call for each of two grids. sendrow_927 fills Grid3 with seven columns:
 * a line number, a code, a text, an indicator, a type, a movement type and an amount. sendrow_1006
 * fills Grid2 with four columns: a code, a base amount, a rate and a computed value. Both take the
 * same path: choose the row's background colour and CSS class from the grid's colour style, write
 * raw tr/td markup if the grid is wrapped, add each column, then advance the row counter and
 * rebuild the per-row control names. Counters, colours and control names are shared component
 * fields, so each call depends on what the previous call left behind.
 */
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
namespace GeneXus.Programs {
	public partial class aceptarcomprobante : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Appends the current Grid3 record as one row. The A83 to A89 fields must already hold
		/// that record's values. For every row after the first, the edt*_Internalname fields
		/// already carry this row's suffix, set at the end of the previous call.
		/// </summary>
		protected void sendrow_927( )
		{
			// WB4D0 runs on every row, before the row object is created.
			WB4D0( ) ;
			Grid3Row = GXWebRow.GetNew(context,Grid3Container);
			// Style 0 sets no background style and leaves subGrid3_Backcolor at whatever value it
			// already held.
			if ( subGrid3_Backcolorstyle == 0 )
			{
				subGrid3_Backstyle = 0;
				// The suffix is appended only when a grid class is set; with an empty class,
				// Linesclass keeps its earlier value.
				if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
				{
					subGrid3_Linesclass = subGrid3_Class+"Odd";
				}
			}
			else if ( subGrid3_Backcolorstyle == 1 )
			{
				// Style 1 gives every row the same colour, taken from subGrid3_Allbackcolor, with
				// the "Uniform" class.
				subGrid3_Backstyle = 0;
				subGrid3_Backcolor = subGrid3_Allbackcolor;
				if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
				{
					subGrid3_Linesclass = subGrid3_Class+"Uniform";
				}
			}
			else if ( subGrid3_Backcolorstyle == 2 )
			{
				// Style 2 gives every row one fixed colour and the "Odd" class.
				subGrid3_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
				{
					subGrid3_Linesclass = subGrid3_Class+"Odd";
				}
				subGrid3_Backcolor = 0xDBECFC;
			}
			else if ( subGrid3_Backcolorstyle == 3 )
			{
				// Style 3 alternates by row index. For example, idx 2 gives 2 % 2 == 0, so colour
				// 0xF0F8FF and class suffix "Even"; idx 3 gives 0xDBECFC and "Odd".
				subGrid3_Backstyle = 1;
				if ( ( nGXsfl_92_idx % 2 ) == 0 )
				{
					subGrid3_Backcolor = 0xF0F8FF;
					if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
					{
						subGrid3_Linesclass = subGrid3_Class+"Even";
					}
				}
				else
				{
					subGrid3_Backcolor = 0xDBECFC;
					if ( StringUtil.StrCmp(subGrid3_Class, "") != 0 )
					{
						subGrid3_Linesclass = subGrid3_Class+"Odd";
					}
				}
			}
			// Raw markup is written only for a wrapped container. The gxrow attribute carries the
			// padded index, e.g. "0003".
			if ( Grid3Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr "+" class=\""+subGrid3_Linesclass+"\" style=\""+"background:"+context.BuildHTMLColor( subGrid3_Backcolor)+";"+"\""+" gxrow=\""+sGXsfl_92_idx+"\">") ;
			}
			if ( Grid3Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
			}
			/* Attribute/Variable Processing. */
			ClassString = "Attribute";
			// Each cell repeats the row background so its edit control matches the row colour
			// chosen above.
			StyleString = "background:"+context.BuildHTMLColor( subGrid3_Backcolor)+";" ;
			// The next column passes A83DRGNroLinDR twice: unformatted through NToC with length 2
			// and no decimals, and through picture "Z9". The width 2 later in the array equals
			// that length.
			ROClassString = ClassString;
			/* Subfile cell */
			Grid3Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtDRGNroLinDR_Internalname,StringUtil.LTrim( StringUtil.NToC( A83DRGNroLinDR, 2, 0, ",", "")),context.localUtil.Format( A83DRGNroLinDR, "Z9"),"","","","","","",edtDRGNroLinDR_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)92,(short)1,(short)1,(short)0,false,"","right"});
			if ( Grid3Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
			}
			/* Attribute/Variable Processing. */
			ClassString = "Attribute";
			StyleString = "background:"+context.BuildHTMLColor( subGrid3_Backcolor)+";" ;
			// The next column works the same way for A86DRGCodDR, with length 3 and picture "ZZ9".
			ROClassString = ClassString;
			/* Subfile cell */
			Grid3Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtDRGCodDR_Internalname,StringUtil.LTrim( StringUtil.NToC( A86DRGCodDR, 3, 0, ",", "")),context.localUtil.Format( A86DRGCodDR, "ZZ9"),"","","","","","",edtDRGCodDR_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)92,(short)1,(short)1,(short)0,false,"","right"});
			if ( Grid3Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
			}
			/* Attribute/Variable Processing. */
			ClassString = "Attribute";
			StyleString = "background:"+context.BuildHTMLColor( subGrid3_Backcolor)+";" ;
			// The next column is text: RTrim drops trailing spaces, no formatted value is passed,
			// the width is 50 and the cell aligns left.
			ROClassString = ClassString;
			/* Subfile cell */
			Grid3Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtDRGGlosaDR_Internalname,StringUtil.RTrim( A87DRGGlosaDR),"","","","","","","",edtDRGGlosaDR_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)50,(short)0,(short)0,(short)92,(short)1,(short)1,(short)-1,false,"","left"});
			if ( Grid3Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
			}
			/* Attribute/Variable Processing. */
			ClassString = "Attribute";
			StyleString = "background:"+context.BuildHTMLColor( subGrid3_Backcolor)+";" ;
			// The next column handles A89DRGIndFactDR with length 4 and picture "ZZZ9".
			ROClassString = ClassString;
			/* Subfile cell */
			Grid3Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtDRGIndFactDR_Internalname,StringUtil.LTrim( StringUtil.NToC( A89DRGIndFactDR, 4, 0, ",", "")),context.localUtil.Format( A89DRGIndFactDR, "ZZZ9"),"","","","","","",edtDRGIndFactDR_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)92,(short)1,(short)1,(short)0,false,"","right"});
			if ( Grid3Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
			}
			/* Attribute/Variable Processing. */
			ClassString = "Attribute";
			StyleString = "background:"+context.BuildHTMLColor( subGrid3_Backcolor)+";" ;
			// The next column handles A85DRGTpoDR as a single digit with picture "9".
			ROClassString = ClassString;
			/* Subfile cell */
			Grid3Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtDRGTpoDR_Internalname,StringUtil.LTrim( StringUtil.NToC( A85DRGTpoDR, 1, 0, ",", "")),context.localUtil.Format( A85DRGTpoDR, "9"),"","","","","","",edtDRGTpoDR_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)92,(short)1,(short)1,(short)0,false,"","right"});
			if ( Grid3Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
			}
			/* Attribute/Variable Processing. */
			ClassString = "Attribute";
			StyleString = "background:"+context.BuildHTMLColor( subGrid3_Backcolor)+";" ;
			// The next column handles A84DRGTpoMovDR as text of width 1.
			ROClassString = ClassString;
			/* Subfile cell */
			Grid3Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtDRGTpoMovDR_Internalname,StringUtil.RTrim( A84DRGTpoMovDR),"","","","","","","",edtDRGTpoMovDR_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)92,(short)1,(short)1,(short)-1,false,"","left"});
			if ( Grid3Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
			}
			/* Attribute/Variable Processing. */
			ClassString = "Attribute";
			StyleString = "background:"+context.BuildHTMLColor( subGrid3_Backcolor)+";" ;
			// The next column handles A88DRGValorDR with length 18 and 2 decimals. Its picture
			// also spans 18 characters: 15 integer positions, the point and 2 decimals.
			ROClassString = ClassString;
			/* Subfile cell */
			Grid3Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtDRGValorDR_Internalname,StringUtil.LTrim( StringUtil.NToC( A88DRGValorDR, 18, 2, ",", "")),context.localUtil.Format( A88DRGValorDR, "ZZZZZZZZZZZZZZ9.99"),"","","","","","",edtDRGValorDR_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)18,(short)0,(short)0,(short)92,(short)1,(short)1,(short)0,false,"","right"});
			// The row is added before the counter moves, so it keeps the names and index it was
			// built with.
			Grid3Container.AddRow(Grid3Row);
			// On the last page, the index wraps once it passes the page size: with 10 records per
			// page, idx 10 becomes 1. Otherwise it only increments, so 10 becomes 11.
			nGXsfl_92_idx = (short)(((subGrid3_Islastpage==1)&&(nGXsfl_92_idx+1>subGrid3_Recordsperpage( )) ? 1 : nGXsfl_92_idx+1));
			// The index is left-padded to four digits, e.g. 8 becomes "0008", and used in row
			// attributes and control names.
			sGXsfl_92_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_92_idx, 4, 0), 4, "0");
			// Names are rebuilt for the next row, e.g. sPrefix+"DRGNROLINDR_0008". They must
			// follow the index update because the next call's column properties read them.
			edtDRGNroLinDR_Internalname = sPrefix+"DRGNROLINDR_"+sGXsfl_92_idx;
			edtDRGCodDR_Internalname = sPrefix+"DRGCODDR_"+sGXsfl_92_idx;
			edtDRGGlosaDR_Internalname = sPrefix+"DRGGLOSADR_"+sGXsfl_92_idx;
			edtDRGIndFactDR_Internalname = sPrefix+"DRGINDFACTDR_"+sGXsfl_92_idx;
			edtDRGTpoDR_Internalname = sPrefix+"DRGTPODR_"+sGXsfl_92_idx;
			edtDRGTpoMovDR_Internalname = sPrefix+"DRGTPOMOVDR_"+sGXsfl_92_idx;
			edtDRGValorDR_Internalname = sPrefix+"DRGVALORDR_"+sGXsfl_92_idx;
		}

		/// <summary>
		/// Appends the current Grid2 record as one row in the same order as sendrow_927, using the
		/// Grid2 colour fields and the nGXsfl_100 counter.
		/// </summary>
		protected void sendrow_1006( )
		{
			WB4D0( ) ;
			Grid2Row = GXWebRow.GetNew(context,Grid2Container);
			// As in Grid3, style 0 leaves subGrid2_Backcolor unchanged, and classes are suffixed
			// only when subGrid2_Class is non-empty.
			if ( subGrid2_Backcolorstyle == 0 )
			{
				subGrid2_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
				{
					subGrid2_Linesclass = subGrid2_Class+"Odd";
				}
			}
			else if ( subGrid2_Backcolorstyle == 1 )
			{
				subGrid2_Backstyle = 0;
				subGrid2_Backcolor = subGrid2_Allbackcolor;
				if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
				{
					subGrid2_Linesclass = subGrid2_Class+"Uniform";
				}
			}
			else if ( subGrid2_Backcolorstyle == 2 )
			{
				subGrid2_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
				{
					subGrid2_Linesclass = subGrid2_Class+"Odd";
				}
				subGrid2_Backcolor = 0xDBECFC;
			}
			else if ( subGrid2_Backcolorstyle == 3 )
			{
				// Alternation follows nGXsfl_100_idx: even rows get 0xF0F8FF and "Even", odd rows
				// get 0xDBECFC and "Odd".
				subGrid2_Backstyle = 1;
				if ( ( nGXsfl_100_idx % 2 ) == 0 )
				{
					subGrid2_Backcolor = 0xF0F8FF;
					if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
					{
						subGrid2_Linesclass = subGrid2_Class+"Even";
					}
				}
				else
				{
					subGrid2_Backcolor = 0xDBECFC;
					if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
					{
						subGrid2_Linesclass = subGrid2_Class+"Odd";
					}
				}
			}
			// Only a wrapped container gets raw tr markup, tagged with the padded Grid2 index.
			if ( Grid2Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr "+" class=\""+subGrid2_Linesclass+"\" style=\""+"background:"+context.BuildHTMLColor( subGrid2_Backcolor)+";"+"\""+" gxrow=\""+sGXsfl_100_idx+"\">") ;
			}
			if ( Grid2Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
			}
			/* Attribute/Variable Processing. */
			ClassString = "Attribute";
			StyleString = "background:"+context.BuildHTMLColor( subGrid2_Backcolor)+";" ;
			// The next column is text: A74DETCodRet is trimmed on the right, has width 8 and
			// aligns left.
			ROClassString = ClassString;
			/* Subfile cell */
			Grid2Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtDETCodRet_Internalname,StringUtil.RTrim( A74DETCodRet),"","","","","","","",edtDETCodRet_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)100,(short)1,(short)1,(short)-1,false,"","left"});
			if ( Grid2Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
			}
			/* Attribute/Variable Processing. */
			ClassString = "Attribute";
			StyleString = "background:"+context.BuildHTMLColor( subGrid2_Backcolor)+";" ;
			// The next column handles A76DETMntSujetoaRet with length 18, 2 decimals and the
			// matching 18-character picture.
			ROClassString = ClassString;
			/* Subfile cell */
			Grid2Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtDETMntSujetoaRet_Internalname,StringUtil.LTrim( StringUtil.NToC( A76DETMntSujetoaRet, 18, 2, ",", "")),context.localUtil.Format( A76DETMntSujetoaRet, "ZZZZZZZZZZZZZZ9.99"),"","","","","","",edtDETMntSujetoaRet_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)18,(short)0,(short)0,(short)100,(short)1,(short)1,(short)0,false,"","right"});
			if ( Grid2Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
			}
			/* Attribute/Variable Processing. */
			ClassString = "Attribute";
			StyleString = "background:"+context.BuildHTMLColor( subGrid2_Backcolor)+";" ;
			// The next column handles A75DETTasa with 3 decimals. Its length of 7 equals picture
			// "ZZ9.999": 3 integer positions, the point and 3 decimals.
			ROClassString = ClassString;
			/* Subfile cell */
			Grid2Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtDETTasa_Internalname,StringUtil.LTrim( StringUtil.NToC( A75DETTasa, 7, 3, ",", "")),context.localUtil.Format( A75DETTasa, "ZZ9.999"),"","","","","","",edtDETTasa_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)100,(short)1,(short)1,(short)0,false,"","right"});
			if ( Grid2Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
			}
			/* Attribute/Variable Processing. */
			ClassString = "Attribute";
			StyleString = "background:"+context.BuildHTMLColor( subGrid2_Backcolor)+";" ;
			// The next column handles A77DETValRetPerc, formatted like the base amount with length
			// 18 and 2 decimals.
			ROClassString = ClassString;
			/* Subfile cell */
			Grid2Row.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtDETValRetPerc_Internalname,StringUtil.LTrim( StringUtil.NToC( A77DETValRetPerc, 18, 2, ",", "")),context.localUtil.Format( A77DETValRetPerc, "ZZZZZZZZZZZZZZ9.99"),"","","","","","",edtDETValRetPerc_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)18,(short)0,(short)0,(short)100,(short)1,(short)1,(short)0,false,"","right"});
			Grid2Container.AddRow(Grid2Row);
			// Uses the same wrap rule as Grid3, but with the Grid2 last-page flag and page size.
			nGXsfl_100_idx = (short)(((subGrid2_Islastpage==1)&&(nGXsfl_100_idx+1>subGrid2_Recordsperpage( )) ? 1 : nGXsfl_100_idx+1));
			sGXsfl_100_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_100_idx, 4, 0), 4, "0");
			// These names are set for the next Grid2 row and carry the new four-digit suffix.
			edtDETCodRet_Internalname = sPrefix+"DETCODRET_"+sGXsfl_100_idx;
			edtDETMntSujetoaRet_Internalname = sPrefix+"DETMNTSUJETOARET_"+sGXsfl_100_idx;
			edtDETTasa_Internalname = sPrefix+"DETTASA_"+sGXsfl_100_idx;
			edtDETValRetPerc_Internalname = sPrefix+"DETVALRETPERC_"+sGXsfl_100_idx;
		}

	}
}
