/*
 * Immutable card pairing a displayed title with its image file name.
 */
namespace ScrumPokerCards.Models
{
	public class Card
	{
		public Card (string title, string image)
		{
			Title = title;
			Image = image;
		}

		public string Title { get; }
		public string Image { get; }
	}
}
