// Stand-in for Android's Android.Views: the view tree, touch events, window, surfaces and the layout inflater.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
    [Flags] public enum GravityFlags { Left = 3, Center = 17 }
    [Flags] public enum StatusBarVisibility { Visible = 0, Hidden = 1 }
    [Flags] public enum SystemUiFlags { LowProfile = 1, HideNavigation = 2, Fullscreen = 4, LayoutStable = 0x100, LayoutHideNavigation = 0x200, LayoutFullscreen = 0x400, Immersive = 0x800, ImmersiveSticky = 0x1000 }
    [Flags] public enum WindowManagerFlags { NotFocusable = 8, KeepScreenOn = 0x80, TranslucentNavigation = 0x8000000 }
    public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, Mask = 0xff }
    public enum Keycode { Back = 4 }
    public enum SurfaceType { Normal = 0, PushBuffers = 3 }

    public class KeyEvent : Java.Lang.Object { }

    public class View : Java.Lang.Object
    {
        public const int NoId = -1;
        EventHandler click;
        Drawable background;
        float x, y;

        public View(Context context) { Context = context; }
        public View(Context context, IAttributeSet attrs) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context) { }

        public Context Context { get; }
        public ViewGroup Parent { get; internal set; }
        public int Id { get; set; } = NoId;
        public ViewStates Visibility { get; set; }
        public bool Enabled { get; set; } = true;
        public bool KeepScreenOn { get; set; }
        public bool Focusable { get; set; }
        public bool FocusableInTouchMode { get; set; }
        public StatusBarVisibility SystemUiVisibility { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public Drawable Background { get => background; set { background = value; BackgroundResource = 0; } }
        public int BackgroundResource { get; private set; }
        public string BackgroundName => BackgroundResource == 0 ? null : Context.Resources.GetResourceEntryName(BackgroundResource);
        public void SetBackgroundResource(int resid) { background = null; BackgroundResource = resid; }

        public void SetX(float x) => this.x = x;
        public void SetY(float y) => this.y = y;
        public float GetX() => x;
        public float GetY() => y;
        public int Width => Size(LayoutParameters?.Width, true);
        public int Height => Size(LayoutParameters?.Height, false);
        /// <summary>
        /// Sizes come straight from the layout params, with no measure pass: a fixed value is used
        /// as is, MatchParent gives the parent's size, and WrapContent or no params gives 0, unlike
        /// Android, which measures WrapContent views by their content.
        /// </summary>
        int Size(int? size, bool width) => size >= 0 ? size.Value
            : size == ViewGroup.LayoutParams.MatchParent && Parent != null ? (width ? Parent.Width : Parent.Height) : 0;
        internal bool Contains(float px, float py) => px >= x && px < x + Width && py >= y && py < y + Height;

        public event EventHandler Click { add => click += value; remove => click -= value; }
        // 和手指点一下一样：禁用的控件不响应
        public virtual bool PerformClick() { if (click == null || !Enabled) return false; click(this, EventArgs.Empty); return true; }
        public virtual bool DispatchTouchEvent(MotionEvent e) => OnTouchEvent(e);
        public virtual bool OnTouchEvent(MotionEvent e)
        {
            if (click == null) return false;
            // A click fires on any Up the view receives, wherever the finger ended, unlike
            // Android, which clicks only if the finger is still over the view.
            if (e.Action == MotionEventActions.Up) PerformClick();
            return true;
        }

        public virtual View FindViewById(int id) => id == Id ? this : null;
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
        public bool RequestFocus() => Focusable;
        public void Invalidate() { }
        protected internal virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }
        protected virtual void OnDraw(Graphics.Canvas canvas) { }
        protected internal virtual void OnFinishInflate() { }
        protected internal virtual void OnDetachedFromWindow() { }
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();
        View touchTarget;

        public ViewGroup(Context context) : base(context) { }

        public int ChildCount => children.Count;
        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;
        public void AddView(View child) => AddView(child, child.LayoutParameters ?? new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent));
        public void AddView(View child, int width, int height) => AddView(child, new LayoutParams(width, height));
        public virtual void AddView(View child, LayoutParams @params)
        {
            if (child.Parent != null) throw new InvalidOperationException("The specified child already has a parent.");
            child.LayoutParameters = @params;
            child.Parent = this;
            children.Add(child);
            // OnLayout runs here, when the child is added, with the child's own x and y, unlike
            // Android, which calls it in each layout pass with bounds the parent sets.
            child.OnLayout(true, (int)child.GetX(), (int)child.GetY(), (int)child.GetX() + child.Width, (int)child.GetY() + child.Height);
        }
        public void RemoveView(View view) { if (children.Remove(view)) view.Parent = null; }
        public void RemoveAllViews() { foreach (var c in children.ToList()) RemoveView(c); }
        protected internal override void OnDetachedFromWindow() { foreach (var c in children) c.OnDetachedFromWindow(); }

        public override View FindViewById(int id) => base.FindViewById(id) ?? children.Select(c => c.FindViewById(id)).FirstOrDefault(v => v != null);

        // 按下时交给最上面、包含触点的可见子控件（坐标换成它自己的）；它接住了，后续移动/抬起都给它
        public override bool DispatchTouchEvent(MotionEvent e)
        {
            if (e.Action == MotionEventActions.Down)
                touchTarget = children.AsEnumerable().Reverse()
                    .FirstOrDefault(c => c.Visibility == ViewStates.Visible && c.Contains(e.GetX(), e.GetY()) && Send(c, e));
            else if (touchTarget != null)
                return Send(touchTarget, e);
            return touchTarget != null || OnTouchEvent(e);
        }

        static bool Send(View child, MotionEvent e)
        {
            e.OffsetLocation(-child.GetX(), -child.GetY());
            try { return child.DispatchTouchEvent(e); }
            finally { e.OffsetLocation(child.GetX(), child.GetY()); }
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1, FillParent = -1, WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }
    }

    public sealed class MotionEvent : Java.Lang.Object
    {
        float x, y;
        public MotionEventActions Action { get; private set; }
        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState) =>
            new MotionEvent { Action = action, x = x, y = y };
        public float GetX() => x;
        public float GetY() => y;
        public void OffsetLocation(float deltaX, float deltaY) { x += deltaX; y += deltaY; }
    }

    public class Window : Java.Lang.Object
    {
        internal Window(Context context)
        {
            DecorView = new FrameLayout(context) { LayoutParameters = new ViewGroup.LayoutParams(Phone.WidthPixels, Phone.HeightPixels) };
        }
        public View DecorView { get; }
        public WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams();
        public void AddFlags(WindowManagerFlags flags) => Attributes.Flags |= flags;
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent) { }
        public WindowManagerFlags Flags { get; set; }
    }

    public interface IWindowManager : IJavaObject { Display DefaultDisplay { get; } }

    class WindowManager : Java.Lang.Object, IWindowManager { public Display DefaultDisplay => new Display(); }

    public class Display : Java.Lang.Object
    {
        public void GetMetrics(DisplayMetrics outMetrics)
        {
            outMetrics.WidthPixels = Phone.WidthPixels;
            outMetrics.HeightPixels = Phone.HeightPixels;
            outMetrics.Density = Phone.Density;
        }
    }

    // 由应用嵌入的 Resources/layout/<名字>.xml 建出控件树
    public class LayoutInflater : Java.Lang.Object
    {
        static readonly XNamespace A = "http://schemas.android.com/apk/res/android";
        readonly Context context;
        public LayoutInflater(Context context) { this.context = context; }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = Build(context.Resources.Layout(resource));
            if (root == null || !attachToRoot) return view;
            root.AddView(view);
            return root;
        }

        View Build(XElement e)
        {
            var res = context.Resources;
            string At(string name) => (string)e.Attribute(A + name);
            string Ref(string value, string prefix) => value?.StartsWith(prefix) == true ? value.Substring(prefix.Length) : null;
            var name = e.Name.LocalName;
            var type = typeof(View).Assembly.GetTypes().FirstOrDefault(t => t.Name == name && typeof(View).IsAssignableFrom(t));
            var view = (View)(type != null ? Activator.CreateInstance(type, context)
                : Activator.CreateInstance((Launcher.AppAssembly ?? context.GetType().Assembly).GetTypes()
                    .FirstOrDefault(t => string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase)) ?? throw new InvalidOperationException("Unknown view " + name), context, null));
            if (At("id") is string id) view.Id = res.Id("Id", id.Substring(id.IndexOf('/') + 1));
            if (view is TextView text && At("text") is string s) text.Text = Ref(s, "@string/") is string sn ? res.GetString(res.Id("String", sn)) : s;
            if (Ref(At("background"), "@drawable/") is string bg) view.SetBackgroundResource(res.Id("Drawable", bg));
            if (view is ImageView image && Ref(At("src"), "@drawable/") is string src) image.SetImageResource(res.Id("Drawable", src));
            if (At("visibility") is string vis) view.Visibility = Enum.Parse<ViewStates>(vis, true);
            if (view is LinearLayout linear && At("orientation") is string o) linear.Orientation = Enum.Parse<Orientation>(o, true);
            view.LayoutParameters = new ViewGroup.LayoutParams(Size(At("layout_width")), Size(At("layout_height")));
            foreach (var child in e.Elements()) ((ViewGroup)view).AddView(Build(child));
            view.OnFinishInflate();
            return view;
        }

        static int Size(string s) => s switch
        {
            "match_parent" or "fill_parent" => ViewGroup.LayoutParams.MatchParent,
            _ when float.TryParse(new string(s?.TakeWhile(c => char.IsDigit(c) || c == '.').ToArray()), NumberStyles.Float, CultureInfo.InvariantCulture, out var n)
                => (int)(s.EndsWith("px") ? n : n * Phone.Density),
            _ => ViewGroup.LayoutParams.WrapContent,
        };
    }

    public interface ISurfaceHolder : IJavaObject
    {
        Surface Surface { get; }
        void AddCallback(ISurfaceHolderCallback callback);
        void SetType(SurfaceType type);
        void SetKeepScreenOn(bool screenOn);
    }

    public interface ISurfaceHolderCallback : IJavaObject
    {
        void SurfaceChanged(ISurfaceHolder holder, Graphics.Format format, int width, int height);
        void SurfaceCreated(ISurfaceHolder holder);
        void SurfaceDestroyed(ISurfaceHolder holder);
    }

    public class Surface : Java.Lang.Object { }

    public class SurfaceView : View
    {
        public SurfaceView(Context context) : base(context) { }
        public SurfaceView(Context context, IAttributeSet attrs) : base(context) { }
        public SurfaceView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context) { }
        public ISurfaceHolder Holder { get; } = new SurfaceHolder();

        class SurfaceHolder : Java.Lang.Object, ISurfaceHolder
        {
            readonly List<ISurfaceHolderCallback> callbacks = new List<ISurfaceHolderCallback>();
            public Surface Surface { get; } = new Surface();
            public bool KeepScreenOn { get; private set; }
            /// <summary>
            /// Callbacks are only stored, and nothing in this stub invokes them, unlike Android,
            /// which calls SurfaceCreated, SurfaceChanged and SurfaceDestroyed as the surface comes
            /// and goes.
            /// </summary>
            public void AddCallback(ISurfaceHolderCallback callback) => callbacks.Add(callback);
            public void SetType(SurfaceType type) { }
            public void SetKeepScreenOn(bool screenOn) => KeepScreenOn = screenOn;
        }
    }

    public class TextureView : View { public TextureView(Context context) : base(context) { } }
}
