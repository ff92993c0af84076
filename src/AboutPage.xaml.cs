/*
 * Code-behind for a page whose content is all declared in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace ScrumPokerCards.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AboutPage : ContentPage
	{
		public AboutPage ()
		{
			// Builds the page's content from its compiled XAML.
			InitializeComponent ();
		}
	}
}
