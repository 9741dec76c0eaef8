// Stand-in for Xamarin.Forms' pages: Page and ContentPage.
namespace Xamarin.Forms
{
    public class Page { }

    public class ContentPage : Page
    {
        public View Content { get; set; }
    }
}
