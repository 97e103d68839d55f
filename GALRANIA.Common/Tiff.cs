using BitMiracle.LibTiff.Classic;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using LibTiff = BitMiracle.LibTiff.Classic.Tiff;

namespace GALRANIA.Common {
	/// <summary>
	/// The first image of a TIFF file as a 32 bpp bitmap, with its resolution and description. A
	/// bitonal (1 bit) file is saved back as 1 bit CCITT G4, any other as LZW-compressed RGB.
	/// </summary>
	public class Tiff {
		private Bitmap m_Bitmap;
		private readonly bool m_Bitonal;

		public Tiff(string fileName)
		{
			using (var tiff = LibTiff.Open(fileName, "r")) {
				if (tiff is null) {
					throw new IOException($"Cannot read the TIFF file {fileName}.");
				}
				var width = tiff.GetField(TiffTag.IMAGEWIDTH)[0].ToInt();
				var height = tiff.GetField(TiffTag.IMAGELENGTH)[0].ToInt();
				m_Bitonal = tiff.GetFieldDefaulted(TiffTag.BITSPERSAMPLE)[0].ToInt() == 1;
				Description = tiff.GetField(TiffTag.IMAGEDESCRIPTION)?[0].ToString() ?? "";
				var raster = new int[width * height];
				if (!tiff.ReadRGBAImageOriented(width, height, raster, Orientation.TOPLEFT)) {
					throw new IOException($"Cannot read the image of the TIFF file {fileName}.");
				}
				// LibTiff packs R in the low byte, a 32 bpp ARGB bitmap has B there.
				for (var i = 0; i < raster.Length; i++) {
					var p = raster[i];
					raster[i] = (p & unchecked((int)0xFF00FF00)) | ((p & 0xFF) << 16) | ((p >> 16) & 0xFF);
				}
				var bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
				var data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
				for (var y = 0; y < height; y++) {
					Marshal.Copy(raster, y * width, data.Scan0 + y * data.Stride, width);
				}
				bitmap.UnlockBits(data);
				var xResolution = ReadResolution(tiff, TiffTag.XRESOLUTION);
				var yResolution = ReadResolution(tiff, TiffTag.YRESOLUTION);
				xResolution = xResolution > 0 ? xResolution : yResolution > 0 ? yResolution : 96f; // 96 as GDI+ when none
				bitmap.SetResolution(xResolution, yResolution > 0 ? yResolution : xResolution);
				m_Bitmap = bitmap;
			}
		}

		/// <summary>The current image; setting a different one disposes the previous one.</summary>
		public Bitmap Bitmap {
			get => m_Bitmap;
			set => SetBitmap(value, true);
		}

		/// <summary>Horizontal dots per inch.</summary>
		public int Resolution => (int)Math.Round(m_Bitmap.HorizontalResolution);

		public SizeF SizeCm => new SizeF(m_Bitmap.Width / m_Bitmap.HorizontalResolution * 2.54f, m_Bitmap.Height / m_Bitmap.VerticalResolution * 2.54f);

		/// <summary>The ImageDescription tag, "" when none.</summary>
		public string Description { get; set; }

		public void SetBitmap(Bitmap bitmap, bool disposeCurrent)
		{
			if (disposeCurrent && m_Bitmap != null && m_Bitmap != bitmap) {
				m_Bitmap.Dispose();
			}
			m_Bitmap = bitmap;
		}

		public void DisposeBitmap()
		{
			m_Bitmap?.Dispose();
			m_Bitmap = null;
		}

		/// <summary>
		/// Encodes the image at once; the file is written at once too, or by a worker thread while a
		/// ThreadList is open.
		/// </summary>
		public void Save(string fileName)
		{
			var data = Encode();
			var threadList = ThreadList.Current;
			if (threadList != null) {
				threadList.WriteFile(fileName, data);
			} else {
				File.WriteAllBytes(fileName, data);
			}
		}

		private byte[] Encode()
		{
			var width = m_Bitmap.Width;
			var height = m_Bitmap.Height;
			var stream = new MemoryStream();
			using (var tiff = LibTiff.ClientOpen("memory", "w", stream, new TiffStream())) {
				tiff.SetField(TiffTag.IMAGEWIDTH, width);
				tiff.SetField(TiffTag.IMAGELENGTH, height);
				tiff.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
				tiff.SetField(TiffTag.XRESOLUTION, m_Bitmap.HorizontalResolution);
				tiff.SetField(TiffTag.YRESOLUTION, m_Bitmap.VerticalResolution);
				tiff.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.INCH);
				if (!string.IsNullOrEmpty(Description)) {
					tiff.SetField(TiffTag.IMAGEDESCRIPTION, Description);
				}
				if (m_Bitonal) {
					tiff.SetField(TiffTag.BITSPERSAMPLE, 1);
					tiff.SetField(TiffTag.SAMPLESPERPIXEL, 1);
					tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.MINISWHITE);
					tiff.SetField(TiffTag.COMPRESSION, Compression.CCITTFAX4);
				} else {
					tiff.SetField(TiffTag.BITSPERSAMPLE, 8);
					tiff.SetField(TiffTag.SAMPLESPERPIXEL, 3);
					tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.RGB);
					tiff.SetField(TiffTag.COMPRESSION, Compression.LZW);
					tiff.SetField(TiffTag.PREDICTOR, Predictor.HORIZONTAL);
				}
				tiff.SetField(TiffTag.ROWSPERSTRIP, height); // One strip: LZW compresses white pages much better than in small strips
				var pixels = new int[width];
				var line = new byte[m_Bitonal ? (width + 7) / 8 : width * 3];
				var data = m_Bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
				try {
					for (var y = 0; y < height; y++) {
						Marshal.Copy(data.Scan0 + y * data.Stride, pixels, 0, width);
						if (m_Bitonal) {
							Array.Clear(line, 0, line.Length);
							for (var x = 0; x < width; x++) {
								if (BitmapExtensions.IsDark(pixels[x])) {
									line[x >> 3] |= (byte)(0x80 >> (x & 7)); // 1 is black
								}
							}
						} else {
							for (var x = 0; x < width; x++) {
								var p = pixels[x];
								line[3 * x] = (byte)(p >> 16);
								line[3 * x + 1] = (byte)(p >> 8);
								line[3 * x + 2] = (byte)p;
							}
						}
						if (!tiff.WriteScanline(line, y)) {
							throw new IOException("Cannot encode the TIFF image.");
						}
					}
				} finally {
					m_Bitmap.UnlockBits(data);
				}
			}
			return stream.ToArray();
		}

		// Dots per inch from a resolution tag, 0 when the file has none.
		private static float ReadResolution(LibTiff tiff, TiffTag tag)
		{
			var value = tiff.GetField(tag);
			if (value is null) {
				return 0f;
			}
			var resolution = value[0].ToFloat();
			var unit = (ResUnit)tiff.GetFieldDefaulted(TiffTag.RESOLUTIONUNIT)[0].ToInt();
			return unit == ResUnit.CENTIMETER ? resolution * 2.54f : resolution;
		}
	}
}
