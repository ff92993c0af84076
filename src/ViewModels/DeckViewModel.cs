/*
 * Backs the deck screen with a fixed list of cards and with commands that push the settings and
 * about pages. Selecting a card pushes a detail page and then clears the selection, so the same
 * card can be picked again.
 */
using System.Collections.Generic;
using ScrumPokerCards.Models;
using ScrumPokerCards.Pages;
using ScrumPokerCards.Services;
using Xamarin.Forms;

namespace ScrumPokerCards.ViewModels
{
	public class DeckViewModel : ViewModel
	{
		readonly INavigation navigation;
		Card selectedCard;

		public DeckViewModel (INavigation navigation, ThemeManager themes)
		{
			this.navigation = navigation;
			// Each tap builds fresh pages and view models that share the one ThemeManager. About
			// goes on the modal stack, wrapped in its own NavigationPage.
			GoToSettingsCommand = new Command (() => navigation.PushAsync (new SettingsPage { BindingContext = new SettingsViewModel (navigation, themes) }));
			GoToAboutCommand = new Command (() => navigation.PushModalAsync (new NavigationPage (new AboutPage { BindingContext = new AboutViewModel (navigation) })));
		}

		public IList<Card> Cards { get; } = new List<Card>
		{
			new Card ("0", "card_0.png"),
			new Card ("½", "card_half.png"),
			new Card ("1", "card_1.png"),
			new Card ("2", "card_2.png"),
			new Card ("3", "card_3.png"),
			new Card ("5", "card_5.png"),
			new Card ("8", "card_8.png"),
			new Card ("13", "card_13.png"),
			new Card ("20", "card_20.png"),
			new Card ("40", "card_40.png"),
			new Card ("100", "card_100.png"),
			new Card ("?", "card_question.png"),
			new Card ("∞", "card_infinity.png"),
			new Card ("Coffee", "card_coffee.png")
		};

		public Command GoToSettingsCommand { get; }
		public Command GoToAboutCommand { get; }

		public Card SelectedCard
		{
			get => selectedCard;
			// Trace: setting the "13" card raises a change and pushes CardViewPage. Assigning
			// SelectedCard = null then re-enters this setter, which raises a change again and
			// returns at the null check. Without that reset, picking the same card again would
			// leave SelectedItem unchanged and open nothing.
			set
			{
				selectedCard = value;
				OnPropertyChanged ();
				if (value == null)
					return;
				navigation.PushAsync (new CardViewPage { BindingContext = new CardViewModel (value) });
				SelectedCard = null;
			}
		}
	}
}
