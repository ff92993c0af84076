/*
 * Drives the app through its pages without a device. Each test builds a fresh App on
 * DevicePlatform, finds controls by casting down each page's layout and fires their commands
 * directly. The casts mirror how the pages are nested, so reshaping a page breaks these lookups.
 */
using System.Linq;
using ScrumPokerCards.Models;
using ScrumPokerCards.Pages;
using ScrumPokerCards.Services;
using ScrumPokerCards.Stubs;
using Xamarin.Forms;
using Xunit;

namespace ScrumPokerCards.Tests
{
	public class AppTests
	{
		readonly NavigationPage navigation;

		public AppTests ()
		{
			DevicePlatform.Init ();
			// A new App per test gives a new Application.Current and fresh theme resources.
			navigation = (NavigationPage)new App ().MainPage;
		}

		Page Tap (string toolbarItem)
		{
			// Single throws unless exactly one toolbar item has that text. The method returns
			// whatever page is on top right after the command runs.
			navigation.CurrentPage.ToolbarItems.Single (i => i.Text == toolbarItem).Command.Execute (null);
			return navigation.CurrentPage;
		}

		/// <summary>
		/// Assumes the view has exactly one recognizer and that it is a tap.
		/// </summary>
		static void Tap (View view) => ((TapGestureRecognizer)view.GestureRecognizers.Single ()).Command.Execute (null);

		[Fact]
		public void StartsOnTheDeck ()
		{
			var deck = Assert.IsType<DeckPage> (navigation.CurrentPage);
			var cards = ((ListView)deck.Content).ItemsSource.Cast<Card> ().Select (c => c.Title);
			Assert.Equal (new[] { "0", "½", "1", "2", "3", "5", "8", "13", "20", "40", "100", "?", "∞", "Coffee" }, cards);
		}

		[Fact]
		public void TappedCardOpensOnItsOwnEachTime ()
		{
			var list = (ListView)((ContentPage)navigation.CurrentPage).Content;
			// Index 7 is the "13" card in DeckViewModel's order.
			var card = list.ItemsSource.Cast<Card> ().ElementAt (7);
			// Running two rounds proves that reselecting the same card still opens it, which
			// relies on DeckViewModel clearing SelectedCard.
			for (var i = 0; i < 2; i++)
			{
				list.SelectedItem = card;
				var view = Assert.IsType<CardViewPage> (navigation.CurrentPage);
				Assert.Equal ("13", view.Title);
				navigation.PopAsync ();
			}
		}

		[Fact]
		public void DarkThemeSwitchTurnsTheAppDarkAndBack ()
		{
			var settings = (SettingsPage)Tap ("Settings");
			var toggle = ((Grid)((ScrollView)settings.Content).Content).Children.OfType<Switch> ().Single ();
			toggle.IsToggled = true;
			// The page background follows the BackgroundColor resource that SetBaseTheme rewrites.
			Assert.Equal (Color.FromHex ("#121212"), settings.BackgroundColor);
			Assert.Equal (Color.White, Application.Current.Resources["TextColor"]);
			toggle.IsToggled = false;
			Assert.Equal (Color.White, settings.BackgroundColor);
			Assert.Equal (Color.Black, Application.Current.Resources["TextColor"]);
		}

		[Fact]
		public void PickedColorThemeRecolorsTheAppAndReturns ()
		{
			var settings = (SettingsPage)Tap ("Settings");
			// The theme label is the only label in the grid with a gesture recognizer.
			var color = ((Grid)((ScrollView)settings.Content).Content).Children.OfType<Label> ().Single (l => l.GestureRecognizers.Any ());
			Assert.Equal ("Blue", color.Text);
			Tap (color);
			var list = (ListView)Assert.IsType<ColorThemePage> (navigation.CurrentPage).Content;
			// Index 2 differs from the startup theme at index 0, so the label text must actually
			// change.
			var theme = ThemeManager.ColorThemes[2];
			list.SelectedItem = theme;
			// Selecting a theme pops the picker, which leaves the same settings page on top.
			Assert.Same (settings, navigation.CurrentPage);
			Assert.Equal (theme.ThemeName, color.Text);
			Assert.Equal (theme.PrimaryColor, Application.Current.Resources["PrimaryColor"]);
			Assert.Equal (theme.SecondaryColor, color.TextColor);
		}

		[Fact]
		public void AboutOpensTheAuthorsPagesAndCloses ()
		{
			Tap ("About");
			var about = (AboutPage)((NavigationPage)navigation.Navigation.ModalStack.Single ()).CurrentPage;
			var images = ((Grid)((ScrollView)about.Content).Content).Children.OfType<StackLayout> ().Last ().Children;
			// The trailing slashes come from Uri normalizing the host-only addresses.
			var sites = new[] { "https://github.com/", "https://www.linkedin.com/", "https://twitter.com/" };
			for (var i = 0; i < 3; i++)
			{
				Tap (images[i]);
				Assert.Equal (sites[i], DevicePlatform.Current.LastOpenedUri.ToString ());
			}
			// The single toolbar item closes the modal, which empties the modal stack and leaves
			// the deck on top.
			about.ToolbarItems.Single ().Command.Execute (null);
			Assert.Empty (navigation.Navigation.ModalStack);
			Assert.IsType<DeckPage> (navigation.CurrentPage);
		}
	}
}
