// Stand-in for Android's Android.App: application, activities with their lifecycle, action bar and dialogs.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Application : Context
    {
        public Application() { }
        public Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public override Context ApplicationContext => this;
        public virtual void OnCreate() { }
        public virtual void OnTerminate() { }
    }

    public class Activity : Context
    {
        Window window;
        ActionBar actionBar;

        public Intent Intent { get; internal set; }
        public bool IsFinishing { get; internal set; }
        public ScreenOrientation RequestedOrientation { get; set; }
        public Window Window => window ??= new Window(this);
        public ActionBar ActionBar => actionBar ??= new ActionBar();
        public IWindowManager WindowManager => new WindowManager();
        public LayoutInflater LayoutInflater => new LayoutInflater(this);

        protected internal virtual void OnCreate(Bundle savedInstanceState) { }
        protected internal virtual void OnStart() { }
        protected internal virtual void OnResume() { }
        protected internal virtual void OnPause() { }
        protected internal virtual void OnStop() { }
        protected internal virtual void OnDestroy() { }

        public virtual void OnBackPressed() => Finish();
        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e) => keyCode == Keycode.Back;
        public virtual bool OnTouchEvent(MotionEvent e) => false;
        public virtual bool DispatchTouchEvent(MotionEvent ev) => Window.DecorView.DispatchTouchEvent(ev) || OnTouchEvent(ev);

        public void SetContentView(int layoutResID) => SetContentView(LayoutInflater.Inflate(layoutResID, null, false));
        public void SetContentView(View view)
        {
            var decor = (ViewGroup)Window.DecorView;
            decor.RemoveAllViews();
            decor.AddView(view, view.LayoutParameters ?? new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        }
        public View FindViewById(int id) => Window.DecorView.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void RunOnUiThread(Action action) { if (Launcher.IsUiThread) action(); else Launcher.Post(action); }
        /// <summary>
        /// requestCode is dropped in this stub, so no result is delivered, unlike Android, which
        /// returns the result to OnActivityResult with that code.
        /// </summary>
        public void StartActivityForResult(Intent intent, int requestCode) => StartActivity(intent);
        public void Finish() { IsFinishing = true; Launcher.Post(() => Launcher.Remove(this)); }
    }

    public class NativeActivity : Activity, ISurfaceHolderCallback
    {
        /// <summary>
        /// These surface callbacks are empty in this stub, unlike Android's NativeActivity, which
        /// passes them on to native code.
        /// </summary>
        public void SurfaceChanged(ISurfaceHolder holder, Graphics.Format format, int width, int height) { }
        public void SurfaceCreated(ISurfaceHolder holder) { }
        public void SurfaceDestroyed(ISurfaceHolder holder) { }
    }

    public class ActionBar : Java.Lang.Object
    {
        /// <summary>
        /// Hide and SetDisplayHomeAsUpEnabled do nothing in this stub, unlike Android, where they
        /// hide the bar and show the up arrow.
        /// </summary>
        public void Hide() { }
        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { }
    }

    public class Dialog : Java.Lang.Object
    {
        Window window;
        /// <summary>
        /// themeResId is ignored in this stub, unlike Android, which styles the dialog with it.
        /// </summary>
        public Dialog(Context context, int themeResId) { Context = context; }
        public Context Context { get; }
        public Window Window => window ??= new Window(Context);
        public View ContentView { get; private set; }
        public bool Cancelable { get; private set; } = true;
        public bool IsShowing => Phone.Dialogs.Contains(this);
        public void SetCancelable(bool flag) => Cancelable = flag;
        public void SetContentView(View view, ViewGroup.LayoutParams @params) { view.LayoutParameters = @params; ContentView = view; }
        public void Show() { if (!IsShowing) Phone.Dialogs.Add(this); }
        // 和真机一样：别的线程 Dismiss 时交给 UI 线程做
        public void Dismiss() { if (Launcher.IsUiThread) Phone.Dialogs.Remove(this); else Launcher.Post(() => Phone.Dialogs.Remove(this)); }
        public void Cancel() => Dismiss();
    }

    public enum DialogButtonType { Positive = -1, Negative = -2, Neutral = -3 }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public class AlertDialog : Dialog
    {
        readonly Dictionary<int, Button> buttons = new Dictionary<int, Button>();
        AlertDialog(Context context) : base(context, 0) { }
        public string Title { get; private set; }
        public string Message { get; private set; }
        public IList<Button> Buttons => buttons.Values.ToList();

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;
            public Builder(Context context) { dialog = new AlertDialog(context); }
            public Builder SetTitle(string title) { dialog.Title = title; return this; }
            public Builder SetMessage(string message) { dialog.Message = message; return this; }
            public Builder SetCancelable(bool cancelable) { dialog.SetCancelable(cancelable); return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Add(DialogButtonType.Positive, text, handler);
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Add(DialogButtonType.Negative, text, handler);
            public AlertDialog Show() { dialog.Show(); return dialog; }

            Builder Add(DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler)
            {
                var button = new Button(dialog.Context) { Text = text };
                button.Click += (s, e) => { handler?.Invoke(dialog, new DialogClickEventArgs((int)which)); dialog.Dismiss(); };
                dialog.buttons[(int)which] = button;
                return this;
            }
        }
    }
}
