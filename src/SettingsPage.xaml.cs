/*
 * Code-behind for a Xamarin.Forms page whose layout is compiled from its XAML at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScrumPokerCards.Pages {
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class SettingsPage : ContentPage {
        public SettingsPage ()
        {
            // Builds the XAML-declared content; named elements are null until this runs.
            InitializeComponent ();
        }
    }
}
