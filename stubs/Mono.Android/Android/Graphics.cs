// Stand-in for Android's Android.Graphics: bitmaps (decoded from image headers), colours, canvas and paint.
using System;
using Android.Content.Res;

namespace Android.Graphics
{
    public enum Format { Unknown = 0 }
    public enum ImageFormatType { Jpeg = 256 }

    /// <summary>
    /// Holds only a size in this stub, unlike Android's Bitmap, which has pixels and a pixel
    /// format.
    /// </summary>
    public class Bitmap : Java.Lang.Object
    {
        internal Bitmap(int width, int height) { Width = width; Height = height; }
        public int Width { get; }
        public int Height { get; }
    }

    public static class BitmapFactory
    {
        public static Bitmap DecodeResource(Resources res, int id)
        {
            using var stream = res.Open("drawable", res.Name("Drawable", id));
            if (stream == null) return null;
            var bytes = new byte[stream.Length];
            stream.ReadExactly(bytes);
            return DecodeByteArray(bytes, 0, bytes.Length);
        }

        // 只读图像文件头：PNG、GIF、JPEG 给出宽高，别的返回 null
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            var d = data[offset..(offset + length)];
            int Be(int i) => d[i] << 8 | d[i + 1];
            if (d.Length >= 24 && d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G')
                return new Bitmap(Be(16) << 16 | Be(18), Be(20) << 16 | Be(22));
            if (d.Length >= 10 && d[0] == 'G' && d[1] == 'I' && d[2] == 'F')
                return new Bitmap(d[6] | d[7] << 8, d[8] | d[9] << 8);
            for (int i = 2; d.Length >= 2 && d[0] == 0xFF && d[1] == 0xD8 && i + 9 < d.Length && d[i] == 0xFF; i += 2 + Be(i + 2))
                if (d[i + 1] >= 0xC0 && d[i + 1] <= 0xCF && d[i + 1] != 0xC4 && d[i + 1] != 0xC8 && d[i + 1] != 0xCC)
                    return new Bitmap(Be(i + 7), Be(i + 5));
            return null;
        }
    }

    public struct Color
    {
        public Color(int r, int g, int b) : this(r, g, b, 255) { }
        public Color(int r, int g, int b, int a) { R = (byte)r; G = (byte)g; B = (byte)b; A = (byte)a; }
        public byte A { get; }
        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
        public int ToArgb() => A << 24 | R << 16 | G << 8 | B;
        public static Color Black => new Color(0, 0, 0);
        public static Color Red => new Color(255, 0, 0);
        public static Color LightBlue => new Color(173, 216, 230);
        public static Color LightPink => new Color(255, 182, 193);
    }

    public class Rect : Java.Lang.Object { }

    public class RectF : Java.Lang.Object
    {
        public RectF(float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public float Left { get; }
        public float Top { get; }
        public float Right { get; }
        public float Bottom { get; }
    }

    public class Paint : Java.Lang.Object { public bool AntiAlias { get; set; } }

    // 没有屏幕：画图不留下东西
    public class Canvas : Java.Lang.Object { public void DrawBitmap(Bitmap bitmap, Rect src, RectF dst, Paint paint) { } }

    public class SurfaceTexture : Java.Lang.Object { }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object { }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable() { }
        public ColorDrawable(Color color) { Color = color; }
        public Color Color { get; set; }
    }
}
