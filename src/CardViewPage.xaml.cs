/*
 * Code-behind for a Xamarin.Forms page whose layout is loaded from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScrumPokerCards.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CardViewPage : ContentPage
	{
		public CardViewPage ()
		{
			InitializeComponent ();
		}
	}
}
