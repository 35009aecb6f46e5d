/*
 * Base for bindable models: OnPropertyChanged raises PropertyChanged with the given name, and does
 * nothing when no handler is attached.
 */
using System.ComponentModel;

namespace Challenge
{
    abstract class NotifyBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
