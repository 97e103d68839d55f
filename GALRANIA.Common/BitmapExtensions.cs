using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace GALRANIA.Common {
	/// <summary>Image operations on the 32 bpp bitmaps that Tiff loads; each returns a new bitmap.</summary>
	public static class BitmapExtensions {
		private const int White = unchecked((int)0xFFFFFFFF);

		/// <summary>
		/// Strip index (0 is the leftmost) of segments strips of equal width, taken from the image
		/// with the given borders cut off or white borders added, widened by the overlap on each
		/// side that meets another strip.
		/// </summary>
		public static Bitmap HorizontalSegment(this Bitmap bitmap, float cropLeftCm, float cropRightCm, float addLeftCm, float addRightCm, int segments, int index, float overlapCm)
		{
			if (segments < 1 || index < 0 || index >= segments) {
				throw new ArgumentOutOfRangeException(nameof(index));
			}
			var dpi = bitmap.HorizontalResolution;
			int Pixels(float cm) => (int)Math.Round(cm / 2.54 * dpi);
			var cropLeft = Pixels(cropLeftCm);
			var cropRight = Pixels(cropRightCm);
			var addLeft = Pixels(addLeftCm);
			var overlap = Pixels(overlapCm);
			// The whole image after cropping and adding borders; source column x is column x - cropLeft + addLeft of it.
			var fullWidth = addLeft + bitmap.Width - cropLeft - cropRight + Pixels(addRightCm);
			if (fullWidth < segments) {
				throw new ArgumentException("The image is too narrow for the borders and segments.");
			}
			var left = (int)Math.Round((double)fullWidth * index / segments);
			var right = (int)Math.Round((double)fullWidth * (index + 1) / segments);
			left = Math.Max(0, left - (index > 0 ? overlap : 0));
			right = Math.Min(fullWidth, right + (index < segments - 1 ? overlap : 0));
			var width = right - left;
			var height = bitmap.Height;
			// Source columns that fall in this strip
			var shift = left + cropLeft - addLeft;
			var sourceStart = Math.Max(cropLeft, shift);
			var sourceEnd = Math.Min(bitmap.Width - cropRight, shift + width);
			var result = NewBitmap(width, height, bitmap);
			var target = result.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
			// Locks the whole source: libgdiplus damages a bitmap locked from a column other than 0.
			var source = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			try {
				var row = new int[width];
				for (var y = 0; y < height; y++) {
					for (var x = 0; x < width; x++) {
						row[x] = White;
					}
					if (sourceEnd > sourceStart) {
						Marshal.Copy(source.Scan0 + y * source.Stride + 4 * sourceStart, row, sourceStart - shift, sourceEnd - sourceStart);
					}
					Marshal.Copy(row, 0, target.Scan0 + y * target.Stride, width);
				}
			} finally {
				bitmap.UnlockBits(source);
				result.UnlockBits(target);
			}
			return result;
		}

		/// <summary>The image turned as given and scaled by scale (1 keeps the pixel size), at the same dpi.</summary>
		public static Bitmap Rotate(this Bitmap bitmap, RotateFlipType rotateFlipType, float scale)
		{
			var turned = Copy(bitmap);
			turned.RotateFlip(rotateFlipType);
			if (((int)rotateFlipType & 1) == 1 && bitmap.HorizontalResolution > 0 && bitmap.VerticalResolution > 0) { // A quarter turn swaps the dpi
				turned.SetResolution(bitmap.VerticalResolution, bitmap.HorizontalResolution);
			}
			if (Math.Abs(scale - 1f) < 1e-4f) {
				return turned;
			}
			var width = Math.Max(1, (int)Math.Round(turned.Width * scale));
			var height = Math.Max(1, (int)Math.Round(turned.Height * scale));
			var result = NewBitmap(width, height, turned);
			using (turned)
			using (var graphics = Graphics.FromImage(result))
			using (var attributes = new ImageAttributes()) {
				graphics.Clear(Color.White);
				graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
				graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
				attributes.SetWrapMode(WrapMode.TileFlipXY); // No blending with transparency at the edges
				graphics.DrawImage(turned, new Rectangle(0, 0, width, height), 0, 0, turned.Width, turned.Height, GraphicsUnit.Pixel, attributes);
			}
			return result;
		}

		/// <summary>A copy of the image with a large "DEMONSTRATION MODE" mark along its diagonal.</summary>
		public static Bitmap Stamp(this Bitmap bitmap)
		{
			var result = Copy(bitmap);
			var width = result.Width;
			var height = result.Height;
			using (var graphics = Graphics.FromImage(result))
			using (var path = new GraphicsPath())
			using (var matrix = new Matrix()) {
				path.AddString("DEMONSTRATION MODE", FontFamily.GenericSansSerif, (int)FontStyle.Bold, 100f, PointF.Empty, StringFormat.GenericTypographic);
				var bounds = path.GetBounds();
				// Centred, rising from the bottom left corner, 80% as long as the diagonal
				var scale = (float)(0.8 * Math.Sqrt((double)width * width + (double)height * height) / bounds.Width);
				matrix.Translate(width / 2f, height / 2f);
				matrix.Rotate((float)(-Math.Atan2(height, width) * 180 / Math.PI));
				matrix.Scale(scale, scale);
				matrix.Translate(-bounds.X - bounds.Width / 2, -bounds.Y - bounds.Height / 2);
				path.Transform(matrix);
				graphics.SmoothingMode = SmoothingMode.AntiAlias;
				// Dark letters (black once made bitonal) with a white outline, so they also show on dark content
				using (var pen = new Pen(Color.White, Math.Max(2f, 8f * scale)) { LineJoin = LineJoin.Round })
				using (var brush = new SolidBrush(Color.FromArgb(80, 80, 80))) {
					graphics.DrawPath(pen, path);
					graphics.FillPath(brush, path);
				}
			}
			return result;
		}

		/// <summary>The content level: the number of dark pixels (luminance under 50%).</summary>
		public static int BlankLevel(this Bitmap bitmap)
		{
			var width = bitmap.Width;
			var height = bitmap.Height;
			var data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			try {
				var row = new int[width];
				var count = 0;
				for (var y = 0; y < height; y++) {
					Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, width);
					for (var x = 0; x < width; x++) {
						if (IsDark(row[x])) {
							count++;
						}
					}
				}
				return count;
			} finally {
				bitmap.UnlockBits(data);
			}
		}

		/// <summary>Whether a 32 bpp ARGB pixel has a luminance under 50%.</summary>
		internal static bool IsDark(int argb) => 299 * ((argb >> 16) & 0xFF) + 587 * ((argb >> 8) & 0xFF) + 114 * (argb & 0xFF) < 127500;

		private static Bitmap NewBitmap(int width, int height, Bitmap resolutionOf)
		{
			var result = new Bitmap(width, height, PixelFormat.Format32bppArgb);
			if (resolutionOf.HorizontalResolution > 0 && resolutionOf.VerticalResolution > 0) { // libgdiplus gives a new Bitmap 0 dpi
				result.SetResolution(resolutionOf.HorizontalResolution, resolutionOf.VerticalResolution);
			}
			return result;
		}

		// A 32 bpp ARGB copy, whatever the source format.
		private static Bitmap Copy(Bitmap bitmap)
		{
			var rectangle = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
			var result = NewBitmap(bitmap.Width, bitmap.Height, bitmap);
			var source = bitmap.LockBits(rectangle, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			var target = result.LockBits(rectangle, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
			try {
				var row = new int[bitmap.Width];
				for (var y = 0; y < bitmap.Height; y++) {
					Marshal.Copy(source.Scan0 + y * source.Stride, row, 0, row.Length);
					Marshal.Copy(row, 0, target.Scan0 + y * target.Stride, row.Length);
				}
			} finally {
				bitmap.UnlockBits(source);
				result.UnlockBits(target);
			}
			return result;
		}
	}
}
