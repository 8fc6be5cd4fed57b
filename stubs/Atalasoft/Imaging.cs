// Stands in for Atalasoft imaging (Atalasoft.Imaging.*): a picture viewer control with zoom, pan and
// rotation, and the image codecs it saves through, built on System.Drawing and Windows Forms.
// Only the members the project calls; written from the callers.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Atalasoft.Imaging.Codec
{
	public enum ImageType { Unknown, Jfif, Tiff, Bmp, Gif }

	/// <summary>Writes an image in one file format.</summary>
	public abstract partial class ImageEncoder
	{
		protected abstract ImageFormat Format { get; }

		public void Save(Stream stream, Image image)
		{
			image.Save(stream, Format);
		}
	}

	public partial class JpegEncoder : ImageEncoder { protected override ImageFormat Format { get { return ImageFormat.Jpeg; } } }
	public partial class BmpEncoder : ImageEncoder { protected override ImageFormat Format { get { return ImageFormat.Bmp; } } }
	public partial class GifEncoder : ImageEncoder { protected override ImageFormat Format { get { return ImageFormat.Gif; } } }
	public partial class TiffEncoder : ImageEncoder { protected override ImageFormat Format { get { return ImageFormat.Tiff; } } }
}

namespace Atalasoft.Imaging.ImageProcessing
{
	/// <summary>A change applied to the picture a viewer shows.</summary>
	public abstract partial class ImageCommand
	{
		public abstract Image Apply(Image source);
	}
}

namespace Atalasoft.Imaging.ImageProcessing.Transforms
{
	/// <summary>Turns the picture clockwise by a multiple of 90 degrees.</summary>
	public partial class RotateCommand : ImageCommand
	{
		private double angle;

		public RotateCommand(double Angle)
		{
			angle = Angle;
		}

		public override Image Apply(Image source)
		{
			Bitmap b = new Bitmap(source);
			int turns = ((int)Math.Round(angle / 90.0) % 4 + 4) % 4;
			if (turns == 1) b.RotateFlip(RotateFlipType.Rotate90FlipNone);
			else if (turns == 2) b.RotateFlip(RotateFlipType.Rotate180FlipNone);
			else if (turns == 3) b.RotateFlip(RotateFlipType.Rotate270FlipNone);
			return b;
		}
	}
}

namespace Atalasoft.Imaging.WinControls
{
	public enum AutoZoomMode { None, FitAlways }
	public enum MouseToolType { None, Selector, Pan }

	/// <summary>The magnifying glass of a viewer (its look only).</summary>
	public partial class Magnifier
	{
		public Color BackColor = Color.White;
		public Color BorderColor = Color.Black;
		public Size Size = new Size(100, 100);
	}

	/// <summary>
	/// Shows one picture file, fitted to the control (AutoZoom FitAlways) or at Zoom; with the Pan tool a drag
	/// moves the picture. Commands change the picture shown, and Save writes it back through an encoder.
	/// </summary>
	public partial class WorkspaceViewer : Control
	{
		private Image image;
		private double zoom = 1.0;
		private AutoZoomMode autoZoom = AutoZoomMode.None;
		private Point offset = Point.Empty;
		private Point dragStart;
		private bool dragging;

		public WorkspaceViewer()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			BackColor = SystemColors.AppWorkspace;
			Magnifier = new Magnifier();
		}

		public Magnifier Magnifier { get; private set; }
		public bool Centered { get; set; }
		public object DisplayProfile { get; set; }
		public object OutputProfile { get; set; }
		public object Selection { get; set; }
		public MouseToolType MouseTool { get; set; }

		public AutoZoomMode AutoZoom
		{
			get { return autoZoom; }
			set { autoZoom = value; offset = Point.Empty; Invalidate(); }
		}

		/// <summary>The scale the picture is shown at (1 = actual size); the fitted scale while AutoZoom fits it.</summary>
		public double Zoom
		{
			get { return autoZoom == AutoZoomMode.None ? zoom : FittedZoom(); }
			set { zoom = value; autoZoom = AutoZoomMode.None; Invalidate(); }
		}

		public Image Image
		{
			get { return image; }
		}

		/// <summary>Shows the picture of FileName (read into memory, so the file stays free to rename or delete).</summary>
		public void Open(string FileName)
		{
			using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read))
			using (Image loaded = Image.FromStream(fs))
			{
				SetImage(new Bitmap(loaded));
			}
			zoom = 1.0;
			offset = Point.Empty;
		}

		public void ApplyCommand(Atalasoft.Imaging.ImageProcessing.ImageCommand command)
		{
			if (image != null)
				SetImage(command.Apply(image));
		}

		public void Save(string FileName, Atalasoft.Imaging.Codec.ImageEncoder encoder)
		{
			using (FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write))
			{
				encoder.Save(fs, image);
			}
		}

		private void SetImage(Image newImage)
		{
			if (image != null && !ReferenceEquals(image, newImage))
				image.Dispose();
			image = newImage;
			Invalidate();
		}

		private double FittedZoom()
		{
			if (image == null || image.Width == 0 || image.Height == 0)
				return 1.0;
			return Math.Min((double)ClientSize.Width / image.Width, (double)ClientSize.Height / image.Height);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (image == null)
				return;
			double z = Zoom;
			int w = (int)(image.Width * z), h = (int)(image.Height * z);
			int x = offset.X, y = offset.Y;
			if (Centered || autoZoom != AutoZoomMode.None)
			{
				x += (ClientSize.Width - w) / 2;
				y += (ClientSize.Height - h) / 2;
			}
			e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			e.Graphics.DrawImage(image, new Rectangle(x, y, w, h));
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (MouseTool == MouseToolType.Pan && e.Button == MouseButtons.Left)
			{
				dragging = true;
				dragStart = new Point(e.X - offset.X, e.Y - offset.Y);
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (dragging)
			{
				offset = new Point(e.X - dragStart.X, e.Y - dragStart.Y);
				Invalidate();
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			dragging = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && image != null)
			{
				image.Dispose();
				image = null;
			}
			base.Dispose(disposing);
		}
	}
}
