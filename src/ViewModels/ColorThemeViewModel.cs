/*
 * Backs the color theme picker. It lists the static themes and reports the ThemeManager's current
 * theme as the selection.
 */
using System.Collections.Generic;
using ScrumPokerCards.Models;
using ScrumPokerCards.Services;
using Xamarin.Forms;

namespace ScrumPokerCards.ViewModels
{
	public class ColorThemeViewModel
	{
		readonly INavigation navigation;
		readonly ThemeManager themes;

		public ColorThemeViewModel (INavigation navigation, ThemeManager themes)
		{
			this.navigation = navigation;
			this.themes = themes;
		}

		public IList<ColorTheme> ColorThemeList => ThemeManager.ColorThemes;

		public ColorTheme SelectedTheme
		{
			get => themes.ColorTheme;
			// Picking a theme applies it and pops back to settings. Null, as from a cleared
			// selection, is ignored, so nothing is popped.
			set
			{
				if (value == null)
					return;
				themes.SetColorTheme (value);
				navigation.PopAsync ();
			}
		}
	}
}
