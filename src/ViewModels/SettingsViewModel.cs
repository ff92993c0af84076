/*
 * Backs the settings screen with a two-way dark mode flag and the current color theme name, which
 * ColorThemeChanged refreshes. A command opens the theme picker.
 */
using ScrumPokerCards.Pages;
using ScrumPokerCards.Services;
using Xamarin.Forms;

namespace ScrumPokerCards.ViewModels
{
	public class SettingsViewModel : ViewModel
	{
		readonly ThemeManager themes;

		public SettingsViewModel (INavigation navigation, ThemeManager themes)
		{
			this.themes = themes;
			themes.ColorThemeChanged += (sender, e) => OnPropertyChanged (nameof (CurrentColorTheme));
			GotoColorThemeCommand = new Command (() => navigation.PushAsync (new ColorThemePage { BindingContext = new ColorThemeViewModel (navigation, themes) }));
		}

		public bool IsDarkBaseTheme
		{
			get => themes.IsDark;
			// Raises no PropertyChanged. The view sees dark mode through the resource keys that
			// SetBaseTheme rewrites.
			set => themes.SetBaseTheme (value);
		}

		/// <summary>
		/// Throws if no color theme has been set; App sets one at startup.
		/// </summary>
		public string CurrentColorTheme => themes.ColorTheme.ThemeName;

		public Command GotoColorThemeCommand { get; }
	}
}
