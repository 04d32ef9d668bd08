/*
 * Base for view models: SetProperty stores a value and raises PropertyChanged with the calling
 * property's name only when the value differs, returning whether it changed.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace JoistPlacement.ViewModels
{
    public class clsViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (object.Equals(storage, value))
                return false;
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }


        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The local copy prevents a null invocation if the last handler unsubscribes between
            // check and call.
            var local = this.PropertyChanged;
            if (local != null)
            {
                local(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
