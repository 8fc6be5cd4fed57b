// Stands in for Atalasoft imaging's AtalaImage (Atalasoft.Imaging): a picture taken from the
// clipboard and saved in a file format, built on System.Drawing and Windows Forms.
// Only the members the project calls; written from the callers.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Atalasoft.Imaging.Codec;

namespace Atalasoft.Imaging
{
	public partial class AtalaImage
	{
		private Image image;

		public AtalaImage(Image Picture)
		{
			image = Picture;
		}

		/// <summary>The picture on the clipboard; throws when the clipboard holds none.</summary>
		public static AtalaImage ImageFromClipboard(IntPtr Owner)
		{
			Image i = Clipboard.GetImage();
			if (i == null)
				throw new ApplicationException("There is no picture on the clipboard.");
			return new AtalaImage(i);
		}

		/// <summary>Saves the picture in the format of Type (JPEG for Jfif).</summary>
		public void Save(string FileName, ImageType Type, object Progress)
		{
			ImageFormat f = ImageFormat.Jpeg;
			if (Type == ImageType.Tiff) f = ImageFormat.Tiff;
			else if (Type == ImageType.Bmp) f = ImageFormat.Bmp;
			else if (Type == ImageType.Gif) f = ImageFormat.Gif;
			image.Save(FileName, f);
		}
	}
}
