/*
 * Base class that lets model objects raise PropertyChanged; subclasses call one of two public
 * OnPropertyChanged overloads, and with no subscribers both do nothing.
 */
using System.ComponentModel;

namespace FENTEMEX.Opt.Domain.Model
{
    /// <summary>
    /// Base notify property changed.
    /// </summary>
    public abstract class BaseNotifyPropertyChanged : INotifyPropertyChanged
    {
        protected BaseNotifyPropertyChanged()
            : base()
        {

        }
        #region Interface INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        public void OnPropertyChanged(string PropertyName)
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
            }
        }

        /// <summary>
        /// Sends BasePropertyChangedEventArgs, so a subscriber can cast the event args to read the
        /// new and old values.
        /// </summary>
        public void OnPropertyChanged(string PropertyName, object NewValue, object OldValue)
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new BasePropertyChangedEventArgs(PropertyName, NewValue, OldValue));
            }
        }
    }
}
