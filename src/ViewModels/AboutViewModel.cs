/*
 * Commands for the about screen: closing its modal and opening three external profile sites
 * through Device.OpenUri.
 */
using System;
using Xamarin.Forms;

namespace ScrumPokerCards.ViewModels
{
	public class AboutViewModel
	{
		/// <summary>
		/// Host-only addresses, which Uri normalizes with a trailing slash, as the tests expect.
		/// </summary>
		const string GithubUrl = "https://github.com";
		const string LinkedinUrl = "https://www.linkedin.com";
		const string TwitterUrl = "https://twitter.com";

		public AboutViewModel (INavigation navigation)
		{
			// PopModalAsync is started but not awaited, so the command returns at once.
			CloseCommand = new Command (() => navigation.PopModalAsync ());
			GoToGithubCommand = new Command (() => Device.OpenUri (new Uri (GithubUrl)));
			GoToLinkedinCommand = new Command (() => Device.OpenUri (new Uri (LinkedinUrl)));
			GoToTwitterCommand = new Command (() => Device.OpenUri (new Uri (TwitterUrl)));
		}

		public Command CloseCommand { get; }
		public Command GoToGithubCommand { get; }
		public Command GoToLinkedinCommand { get; }
		public Command GoToTwitterCommand { get; }
	}
}
