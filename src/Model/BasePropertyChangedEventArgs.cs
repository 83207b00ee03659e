/*
 * Extends the standard change event args with the property's new and old values, set only through
 * the constructor and exposed by read-only virtual getters.
 */
using System.ComponentModel;

namespace FENTEMEX.Opt.Domain.Model
{
    /// <summary>
    /// Base property changed event args.
    /// </summary>
    public class BasePropertyChangedEventArgs : PropertyChangedEventArgs
    {
        private object _newValue;

        private object _oldValue;
        /// <summary>
        /// With this constructor NewValue and OldValue stay null, which looks the same as a change
        /// raised with null values.
        /// </summary>
        public BasePropertyChangedEventArgs(string PropertyName)
            : base(PropertyName)
        {

        }
        public BasePropertyChangedEventArgs(string PropertyName, object NewValue, object OldValue)
            : this(PropertyName)
        {
            this._newValue = NewValue;
            this._oldValue = OldValue;
        }
        public virtual object NewValue
        {
            get
            {
                return this._newValue;
            }
        }
        public virtual object OldValue
        {
            get
            {
                return this._oldValue;
            }
        }
    }
}
