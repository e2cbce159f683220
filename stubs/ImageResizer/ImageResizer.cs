// Stand-in for ImageResizer, which no package registry serves: the one build call the thumbnail maker makes, which
// stretches a bitmap to the width and height of the settings (or keeps its size) and saves it in the format asked.
using System.Drawing;
using System.Drawing.Imaging;

namespace ImageResizer
{
	public enum FitMode
	{
		None,
		Stretch
	}

	public class ResizeSettings
	{
		public string Format { get; set; }
		public FitMode Mode { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
	}

	public class ImageBuilder
	{
		public static readonly ImageBuilder Current = new ImageBuilder();

		public void Build(Bitmap source, string destinationPath, ResizeSettings settings)
		{
			int width = settings.Mode == FitMode.Stretch && settings.Width > 0 ? settings.Width : source.Width;
			int height = settings.Mode == FitMode.Stretch && settings.Height > 0 ? settings.Height : source.Height;
			using (var result = new Bitmap(width, height))
			{
				using (var graphics = Graphics.FromImage(result))
					graphics.DrawImage(source, 0, 0, width, height);
				result.Save(destinationPath, settings.Format == "PNG" ? ImageFormat.Png : ImageFormat.Jpeg);
			}
		}
	}
}
