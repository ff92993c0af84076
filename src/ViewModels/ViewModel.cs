/*
 * Base for view models that need change notification. OnPropertyChanged takes the caller's name,
 * so calling it with no argument inside a setter names that property.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ScrumPokerCards.ViewModels
{
	public abstract class ViewModel : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged ([CallerMemberName] string name = null)
		{
			PropertyChanged?.Invoke (this, new PropertyChangedEventArgs (name));
		}
	}
}
