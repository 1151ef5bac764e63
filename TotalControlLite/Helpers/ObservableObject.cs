using System.ComponentModel;

namespace TotalControlLite.Helpers
{
    /// <summary>
    /// Base class for view models. Each property setter calls OnPropertyChanged so the bound
    /// window follows the new value.
    /// </summary>
    public abstract class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        #region functions

        /// <summary>
        /// Raises PropertyChanged for the named property
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
