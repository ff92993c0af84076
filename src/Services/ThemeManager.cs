/*
 * Holds the app's theme state and writes it into Application.Current.Resources under fixed keys,
 * so anything reading those keys picks up changes. The light or dark base and the color theme are
 * set independently, and only a color theme change raises ColorThemeChanged. The color themes are
 * a static list shared by every instance.
 */
using System;
using System.Collections.Generic;
using ScrumPokerCards.Models;
using Xamarin.Forms;

namespace ScrumPokerCards.Services
{
	public class ThemeManager
	{
		/// <summary>
		/// Built once through Theme, which parses the hex strings; App applies index 0 at startup.
		/// </summary>
		public static IList<ColorTheme> ColorThemes { get; } = new List<ColorTheme>
		{
			Theme ("Blue", "#1976D2", Color.White, "#FF9800", Color.Black),
			Theme ("Red", "#D32F2F", Color.White, "#009688", Color.White),
			Theme ("Green", "#388E3C", Color.White, "#E91E63", Color.White),
			Theme ("Purple", "#7B1FA2", Color.White, "#FFC107", Color.Black),
		};

		public event EventHandler ColorThemeChanged;

		public bool IsDark { get; private set; }
		public ColorTheme ColorTheme { get; private set; }

		/// <summary>
		/// Needs a running Application. It rewrites three resource keys and raises no event, so a
		/// listener has to read IsDark itself.
		/// </summary>
		public void SetBaseTheme (bool dark)
		{
			IsDark = dark;
			var resources = Application.Current.Resources;
			resources["BackgroundColor"] = dark ? Color.FromHex ("#121212") : Color.White;
			resources["ForegroundColor"] = dark ? Color.FromHex ("#2C2C2C") : Color.FromHex ("#EEEEEE");
			resources["TextColor"] = dark ? Color.White : Color.Black;
		}

		/// <summary>
		/// The theme must be non-null because it is dereferenced at once. Only PrimaryColor and
		/// SecondaryColor go into the resources, and the text colors stay on the object. The event
		/// fires after the resources are updated.
		/// </summary>
		public void SetColorTheme (ColorTheme theme)
		{
			ColorTheme = theme;
			Application.Current.Resources["PrimaryColor"] = theme.PrimaryColor;
			Application.Current.Resources["SecondaryColor"] = theme.SecondaryColor;
			ColorThemeChanged?.Invoke (this, EventArgs.Empty);
		}

		static ColorTheme Theme (string name, string primary, Color primaryText, string secondary, Color secondaryText)
		{
			return new ColorTheme
			{
				ThemeName = name,
				PrimaryColor = Color.FromHex (primary),
				PrimaryTextColor = primaryText,
				SecondaryColor = Color.FromHex (secondary),
				SecondaryTextColor = secondaryText
			};
		}
	}
}
