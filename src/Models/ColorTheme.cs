/*
 * Mutable named set of primary and secondary colors, each paired with a matching text color.
 */
using Xamarin.Forms;

namespace ScrumPokerCards.Models
{
	public class ColorTheme
	{
		public string ThemeName { get; set; }
		public Color PrimaryColor { get; set; }
		public Color PrimaryTextColor { get; set; }
		public Color SecondaryColor { get; set; }
		public Color SecondaryTextColor { get; set; }
	}
}
