// Stand-in for Xamarin.Forms.Application: the app and its start page.
namespace Xamarin.Forms
{
    public class Application
    {
        public Page MainPage { get; set; }
    }
}
