// Stand-in for the GeneXus .NET runtime: web procedure base (an HTTP handler) and the report output a procedure writes through
using System.IO;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace GeneXus.Procedure
{
	public abstract class GXWebProcedure : GXProcedure, IHttpHandler
	{
		string[] pars;
		int parIdx;

		public bool IsReusable { get { return false; } }

		public void ProcessRequest(HttpContext httpContext)
		{
			context = new GxContext(httpContext);
			IsMain = true;
			try { webExecute(); }
			finally { context.CloseConnections(); }
		}

		public abstract void webExecute();

		protected string GetNextPar() { return GxUrlPars.Next(context, ref pars, ref parIdx); }
	}

	/* Report layer, the smallest: lines of Helvetica text to a PDF file (package iTextSharp.LGPLv2.Core);
	   at the end the file's bytes go to the browser when there is a request. */
	public class GxReport
	{
		IGxContext context;
		string fileName;
		Document document;
		FileStream stream;
		Font font = FontFactory.GetFont(FontFactory.HELVETICA, 10);

		public GxReport(IGxContext context) { this.context = context; }

		public void GxOpenDoc(string fileName)
		{
			this.fileName = fileName;
			document = new Document(PageSize.A4);
			stream = new FileStream(fileName, FileMode.Create);
			PdfWriter.GetInstance(document, stream);
			document.Open();
		}

		public void GxDrawText(string text) { document.Add(new Paragraph(text, font)); }

		public void GxEndDocument()
		{
			document.Close();
			stream.Dispose();
			if (context.HttpContext == null)
				return;
			HttpResponse response = context.HttpContext.Response;
			response.Charset = "";
			response.ContentType = "application/pdf";
			response.BinaryWrite(File.ReadAllBytes(fileName));
		}
	}
}
