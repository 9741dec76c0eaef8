// Stand-in for Xamarin.Forms' views: View, StackLayout, Label and Button.
using System;
using System.Collections.Generic;

namespace Xamarin.Forms
{
    public class View { }

    public class StackLayout : View
    {
        public IList<View> Children { get; } = new List<View>();
    }

    public class Label : View
    {
        public string Text { get; set; }
    }

    public class Button : View
    {
        public string Text { get; set; }
        public event EventHandler Clicked;
        /// <summary>
        /// Only raises Clicked; Xamarin.Forms' own Button also runs its Command when clicked, and
        /// this stub has none.
        /// </summary>
        public void SendClicked() => Clicked?.Invoke(this, EventArgs.Empty);
    }
}
