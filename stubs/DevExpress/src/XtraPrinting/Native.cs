// Stand-in for DevExpress XtraPrinting (own code written from the callers).
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraPrinting.Native
{
    /// <summary>Anchor type of the toolbox bitmaps of the printing controls.</summary>
    public class PSBitmapCreator
    {
    }

    public class BrickPagePair
    {
        public static readonly BrickPagePair Empty = new BrickPagePair(null, null);

        public BrickPagePair(Brick brick, Page page)
        {
            Brick = brick;
            Page = page;
        }

        public Brick Brick { get; private set; }

        public Page Page { get; private set; }
    }

    public delegate IntPtr WndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

    /// <summary>kernel32 memory functions used by the Win32 print dialogs.</summary>
    public static class Win32
    {
        [DllImport("kernel32.dll", ExactSpelling = true)]
        public static extern IntPtr GlobalAlloc(int uFlags, UIntPtr dwBytes);

        [DllImport("kernel32.dll", ExactSpelling = true)]
        public static extern IntPtr GlobalLock(HandleRef handle);

        [DllImport("kernel32.dll", ExactSpelling = true)]
        public static extern bool GlobalUnlock(HandleRef handle);

        [DllImport("kernel32.dll", ExactSpelling = true)]
        public static extern IntPtr GlobalFree(HandleRef handle);
    }

    public static class RegionalSettings
    {
        public static bool IsMetric
        {
            get { return RegionInfo.CurrentRegion.IsMetric; }
        }
    }

    public static class OSVersionHelper
    {
        public static bool Is64BitOS()
        {
            return IntPtr.Size == 8 || Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432") != null;
        }
    }

    public static class PageSizeInfo
    {
        /// <summary>The printer's own number of a paper size (PaperSize.RawKind).</summary>
        public static int GetRawKind(PaperSize paperSize)
        {
            return paperSize.RawKind;
        }
    }

    /// <summary>Images of the preview toolbars and dialogs: image strips embedded in an assembly, cut into squares.</summary>
    public static class ImageHelper
    {
        internal static Bitmap LoadStrip(string name, Assembly assembly)
        {
            foreach (string resource in assembly.GetManifestResourceNames())
            {
                if (!resource.EndsWith(name, StringComparison.OrdinalIgnoreCase))
                    continue;
                using (Stream stream = assembly.GetManifestResourceStream(resource))
                    return new Bitmap(stream);
            }
            return null;
        }

        internal static Image[] Split(Bitmap strip, Size size, Color transparent)
        {
            if (strip == null || size.Width <= 0 || size.Height <= 0)
                return new Image[0];
            if (!transparent.IsEmpty)
                strip.MakeTransparent(transparent);
            int count = strip.Width / size.Width;
            Image[] images = new Image[count];
            for (int i = 0; i < count; i++)
                images[i] = strip.Clone(new Rectangle(i * size.Width, 0, size.Width, Math.Min(size.Height, strip.Height)), strip.PixelFormat);
            return images;
        }

        public static void FillImageListFromResources(ImageList imageList, string name, Assembly assembly)
        {
            using (Bitmap strip = LoadStrip(name, assembly))
                imageList.Images.AddRange(Split(strip, imageList.ImageSize, imageList.TransparentColor));
        }

        /// <summary>A copy of the image on a solid background.</summary>
        public static Image CreateBitmap(Image image, Color backColor)
        {
            Bitmap bitmap = new Bitmap(image.Width, image.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(backColor);
                g.DrawImage(image, 0, 0, image.Width, image.Height);
            }
            return bitmap;
        }
    }

    public static class ImageCollectionHelper
    {
        public static ImageCollection CreateImageCollectionFromResources(string name, Assembly assembly)
        {
            ImageCollection collection = new ImageCollection();
            FillImageCollectionFromResources(collection, name, assembly);
            return collection;
        }

        public static void FillImageCollectionFromResources(ImageCollection collection, string name, Assembly assembly)
        {
            using (Bitmap strip = ImageHelper.LoadStrip(name, assembly))
            {
                foreach (Image image in ImageHelper.Split(strip, collection.ImageSize, collection.TransparentColor))
                    collection.Images.Add(image);
            }
        }
    }

    public static class CheckBoxImageHelper
    {
        public static Image GetCheckBoxImage(CheckState state)
        {
            Bitmap bitmap = new Bitmap(13, 13);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                new GdiGraphics(g, GraphicsDpi.Pixel).DrawCheckBox(new RectangleF(0, 0, 12, 12), state);
            }
            return bitmap;
        }
    }

    public static class TextFormatter
    {
        /// <summary>The lines a text takes in a box (units of <paramref name="unit"/>); lines that start below the box are dropped.</summary>
        public static string[] FormatMultilineText(string text, Font font, float width, float height, GraphicsUnit unit, StringFormat format)
        {
            bool wrap = format == null || (format.FormatFlags & StringFormatFlags.NoWrap) == 0;
            string[] lines = TextBrick.SplitLines(text, font, width, unit, wrap);
            float lineHeight = font.SizeInPoints * font.FontFamily.GetLineSpacing(font.Style) / font.FontFamily.GetEmHeight(font.Style) * GraphicsDpi.UnitToDpi(unit) / GraphicsDpi.Point;
            int fit = lineHeight > 0 ? Math.Max(1, (int)Math.Ceiling(height / lineHeight - 0.05f)) : lines.Length;
            if (fit >= lines.Length)
                return lines;
            string[] result = new string[fit];
            Array.Copy(lines, result, fit);
            return result;
        }
    }

    /// <summary>A site that hands out the services of a designer host.</summary>
    public class MySite : ISite
    {
        readonly IServiceProvider provider;
        readonly IComponent component;

        public MySite(IServiceProvider provider, IComponent component)
        {
            this.provider = provider;
            this.component = component;
        }

        public IComponent Component
        {
            get { return component; }
        }

        public IContainer Container
        {
            get { return null; }
        }

        public bool DesignMode
        {
            get { return false; }
        }

        public string Name { get; set; }

        public object GetService(Type serviceType)
        {
            return provider == null ? null : provider.GetService(serviceType);
        }
    }

    public static class ResourceImages
    {
        /// <summary>A small downward triangle (drop-down mark).</summary>
        public static Image Triangle
        {
            get
            {
                Bitmap bitmap = new Bitmap(7, 4);
                using (Graphics g = Graphics.FromImage(bitmap))
                    g.FillPolygon(Brushes.Black, new[] { new Point(0, 0), new Point(7, 0), new Point(3, 4) });
                return bitmap;
            }
        }
    }
}

namespace DevExpress.Utils.Controls
{
    /// <summary>Hides toolbar separators that have no visible button on one side.</summary>
    public class ToolbarSeparatorAdjuster
    {
        public void Adjust(ToolBar.ToolBarButtonCollection buttons)
        {
            bool visibleBefore = false;
            ToolBarButton pending = null;
            foreach (ToolBarButton button in buttons)
            {
                if (button.Style == ToolBarButtonStyle.Separator)
                {
                    button.Visible = false;
                    if (visibleBefore)
                        pending = button;
                    visibleBefore = false;
                    continue;
                }
                if (!button.Visible)
                    continue;
                if (pending != null)
                    pending.Visible = true;
                pending = null;
                visibleBefore = true;
            }
        }
    }
}

namespace DevExpress.Utils.Serializing
{
    /// <summary>Writes and reads the layout of a component.</summary>
    public abstract class XtraSerializer
    {
    }
}

namespace DevExpress.Data.Utils
{
    internal static class DataUtilsNamespace
    {
    }
}

namespace DevExpress.XtraPrinting.Preview.Handlers
{
    internal static class HandlersNamespace
    {
    }
}

namespace DevExpress.XtraBars.Internal
{
    /// <summary>Remembers in the registry which layout version of a bar manager was saved.</summary>
    public static class BarManagerConfigurator
    {
        /// <summary>True when the saved layout has the current version and may be restored.</summary>
        public static bool CheckLayoutVersion(string registryPath, string valueName, string version)
        {
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(registryPath))
                return key != null && Equals(key.GetValue(valueName), version);
        }

        public static void SaveLayoutVersion(string registryPath, string valueName, string version)
        {
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(registryPath))
                key.SetValue(valueName, version);
        }
    }
}
