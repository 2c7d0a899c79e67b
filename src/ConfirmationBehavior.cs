/*
 * Specializes the generic confirmation behavior for buttons; for toggle buttons ShouldConfirm
 * holds only when IsChecked is true, and OnNotConfirmed unchecks.
 */
using System.Windows.Controls.Primitives;

namespace View
{
	public class ConfirmationBehavior : View.ConfirmationBehavior<ButtonBase>
	{
	}

	public class ToggleConfirmationBehavior : View.ConfirmationBehavior<ToggleButton>
	{
		protected override bool ShouldConfirm()
		{
			return this.AssociatedObject.IsChecked == true;
		}

		protected override void OnNotConfirmed()
		{
			this.AssociatedObject.IsChecked = false;
		}
	}
}
