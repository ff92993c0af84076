// Host program: does what the device platform does at launch, then prints the title of the page the app shows.
using System;
using Xamarin.Forms;

namespace ScrumPokerCards.Stubs
{
	static class Program
	{
		static void Main ()
		{
			DevicePlatform.Init ();
			var app = new App ();
			Console.WriteLine (((NavigationPage)app.MainPage).CurrentPage.Title);
		}
	}
}
