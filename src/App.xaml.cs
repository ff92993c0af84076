/*
 * Applies the light base and the first color theme to the resources, then shows the deck inside a
 * NavigationPage that is given the one shared ThemeManager.
 */
using ScrumPokerCards.Pages;
using ScrumPokerCards.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScrumPokerCards
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class App : Application
	{
		public App ()
		{
			InitializeComponent ();
			Themes.SetBaseTheme (false);
			Themes.SetColorTheme (ThemeManager.ColorThemes[0]);
			MainPage = new NavigationPage (new DeckPage (Themes));
		}

		public ThemeManager Themes { get; } = new ThemeManager ();
	}
}
