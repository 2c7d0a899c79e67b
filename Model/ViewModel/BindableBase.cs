using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ViewModel
{
    /// <summary>
    /// Base of the view models: property-change notification, and the last error for the view to show.
    /// </summary>
    public class BindableBase : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        protected void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;
            field = value;
            OnPropertyChanged(name);
        }
        #endregion INotifyPropertyChanged

        #region Errors
        private System.Exception _exception;
        public System.Exception exception
        {
            get { return _exception; }
            set { Set(ref _exception, value); }
        }

        private bool _exceptionVisibility;
        public bool exceptionVisibility
        {
            get { return _exceptionVisibility; }
            set { Set(ref _exceptionVisibility, value); }
        }

        /// <summary>Shows the error to the view; always false, for the refusals that return it.</summary>
        protected bool Errore(System.Exception errore)
        {
            exception = errore;
            exceptionVisibility = true;
            return false;
        }

        /// <summary>Refuses an action: the reason goes to the view; always false.</summary>
        protected bool Rifiuta(string messaggio) => Errore(new System.Exception(messaggio));
        #endregion Errors
    }
}
