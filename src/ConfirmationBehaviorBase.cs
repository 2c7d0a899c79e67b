using System.Windows;
using System.Windows.Controls.Primitives;

namespace View
{
	/// <summary>
	/// Asks the user to confirm a click on the button it is attached to (Attach); Message is the
	/// question. When the user declines, OnNotConfirmed lets the derived behaviour undo the click.
	/// </summary>
	public abstract class ConfirmationBehavior<T> where T : ButtonBase
	{
		protected T AssociatedObject { get; private set; }

		public string Message { get; set; } = Properties.Resources.strSicuroEliminareElementoSelezionato;

		public void Attach(T associatedObject)
		{
			AssociatedObject = associatedObject;
			AssociatedObject.Click += AssociatedObject_Click;
		}

		public void Detach()
		{
			AssociatedObject.Click -= AssociatedObject_Click;
			AssociatedObject = null;
		}

		private void AssociatedObject_Click(object sender, RoutedEventArgs e)
		{
			if (ShouldConfirm() && MessageBox.Show(Message, "", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
			{
				e.Handled = true;
				OnNotConfirmed();
			}
		}

		protected virtual bool ShouldConfirm()
		{
			return true;
		}

		protected virtual void OnNotConfirmed()
		{
		}
	}
}
