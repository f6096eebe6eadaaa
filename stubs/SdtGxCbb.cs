// Stand-in for the QR external object; hands on to QRCoder
using System;
using System.IO;
using GeneXus.Application;
using QRCoder;

namespace GeneXus.Programs
{
	public class SdtGxCbb
	{
		IGxContext context;
		byte[] image;

		public SdtGxCbb(IGxContext context)
		{
			this.context = context;
		}

		public void generateimage(string mode, int pixelsPerModule, int version, string ecc, string data)
		{
			QRCodeGenerator.ECCLevel level = (QRCodeGenerator.ECCLevel)Enum.Parse(typeof(QRCodeGenerator.ECCLevel), ecc);
			using (QRCodeGenerator generator = new QRCodeGenerator())
			using (QRCodeData qr = generator.CreateQrCode(data, level, false, false, QRCodeGenerator.EciMode.Default, version))
				image = new BitmapByteQRCode(qr).GetGraphic(pixelsPerModule);
		}

		public void save(string path)
		{
			using (FileStream fs = new FileStream(path, FileMode.Create))
				fs.Write(image, 0, image.Length);
		}
	}
}
