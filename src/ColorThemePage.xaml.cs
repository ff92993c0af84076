/*
 * Page code-behind whose content is defined entirely in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScrumPokerCards.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ColorThemePage : ContentPage
	{
		public ColorThemePage()
		{
			// Creates the XAML-declared controls, so they exist only after this call.
			InitializeComponent();
		}
	}
}
