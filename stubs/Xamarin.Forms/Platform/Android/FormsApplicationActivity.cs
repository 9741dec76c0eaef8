// Stand-in for Xamarin.Forms.Platform.Android.FormsApplicationActivity: shows the app's page as Android views.
using System;
using Android.Widget;
using AView = Android.Views.View;
using AButton = Android.Widget.Button;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsApplicationActivity : global::Android.App.Activity
    {
        public void LoadApplication(Application application)
        {
            if (!Forms.IsInitialized) throw new InvalidOperationException("You MUST call Xamarin.Forms.Forms.Init(); prior to using it.");
            SetContentView(Render(((ContentPage)application.MainPage).Content));
        }

        /// <summary>
        /// Only a ContentPage of StackLayouts, Buttons and Labels is shown; any other view throws
        /// NotSupportedException, where Xamarin.Forms renders all its views.
        /// </summary>
        AView Render(View view)
        {
            switch (view)
            {
                case StackLayout stack:
                    var layout = new LinearLayout(this) { Orientation = Orientation.Vertical };
                    foreach (var child in stack.Children) layout.AddView(Render(child));
                    return layout;
                case Button button:
                    var native = new AButton(this) { Text = button.Text };
                    native.Click += (s, e) => button.SendClicked();
                    return native;
                case Label label:
                    return new TextView(this) { Text = label.Text };
                default:
                    throw new NotSupportedException(view?.GetType().Name);
            }
        }
    }
}
