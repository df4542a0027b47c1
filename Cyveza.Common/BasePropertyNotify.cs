/*
 * Base for objects that announce property changes; subclasses call OnPropertyChanged with the
 * changed property's name after setting it.
 */
using System.ComponentModel;

namespace Cyveza.Common
{
    public class BasePropertyNotify : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
