/*
 * Deck screen whose bindings resolve against a DeckViewModel built from this page's Navigation and
 * the app's shared ThemeManager.
 */
using ScrumPokerCards.Services;
using ScrumPokerCards.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScrumPokerCards.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DeckPage : ContentPage
	{
		public DeckPage (ThemeManager themes)
		{
			InitializeComponent ();
			BindingContext = new DeckViewModel (Navigation, themes);
		}
	}
}
