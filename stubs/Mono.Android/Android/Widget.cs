// Stand-in for Android's Android.Widget: the widgets the apps' layouts and code use, adapters and toasts.
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public enum Orientation { Horizontal = 0, Vertical = 1 }
    public enum ToastLength { Short = 0, Long = 1 }

    public class TextView : View
    {
        public TextView(Context context) : base(context) { }
        public string Text { get; set; } = "";
        public GravityFlags Gravity { get; set; }
        public int CurrentTextColor { get; private set; } = Color.Black.ToArgb();
        public float TextSize { get; private set; } = 14 * Phone.Density;
        public void SetTextColor(Color color) => CurrentTextColor = color.ToArgb();
        /// <summary>
        /// Every unit but Px is multiplied by the density here; Android also applies the font scale
        /// to Sp and converts Pt, In and Mm by their own factors.
        /// </summary>
        public void SetTextSize(ComplexUnitType unit, float size) => TextSize = unit == ComplexUnitType.Px ? size : size * Phone.Density;
    }

    public class Button : TextView { public Button(Context context) : base(context) { } }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public int ImageResource { get; private set; }
        public Bitmap ImageBitmap { get; private set; }
        public void SetImageResource(int resId) { ImageResource = resId; ImageBitmap = null; }
        public void SetImageBitmap(Bitmap bm) { ImageBitmap = bm; ImageResource = 0; }
    }

    public class ImageButton : ImageView { public ImageButton(Context context) : base(context) { } }

    public class ProgressBar : View
    {
        int progress;
        public ProgressBar(Context context) : base(context) { }
        public int Max { get; set; } = 100;
        public int Progress { get => progress; set => progress = Math.Clamp(value, 0, Math.Max(Max, 0)); }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public new class LayoutParams : ViewGroup.LayoutParams { public LayoutParams(int width, int height) : base(width, height) { } }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public Orientation Orientation { get; set; }
    }

    // 列表的每一行由 adapter.GetView 建出来，成为 ListView 的子控件
    public class ListView : ViewGroup
    {
        BaseAdapter adapter;
        public ListView(Context context) : base(context) { }
        public BaseAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                RemoveAllViews();
                // All rows are built at once and added as children, with no recycling and no
                // refresh when the adapter's data changes; Android's ListView builds only the
                // visible rows and follows notifyDataSetChanged.
                for (int i = 0; i < (value?.Count ?? 0); i++) AddView(value.GetView(i, null, this));
            }
        }
    }

    public abstract class BaseAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }

    public class Toast : Java.Lang.Object
    {
        readonly string text;
        Toast(string text) { this.text = text; }
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);
        public void Show() => Phone.Toasts.Add(text);
    }
}
