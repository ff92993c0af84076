/*
 * Wraps one Card as the binding context of a card detail page.
 */
using ScrumPokerCards.Models;

namespace ScrumPokerCards.ViewModels
{
	public class CardViewModel
	{
		public CardViewModel (Card card)
		{
			Card = card;
		}

		public Card Card { get; }
	}
}
