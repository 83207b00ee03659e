/*
 * A key/value pair whose Key and Value are settable and raise a property-changed notification on
 * every assignment, including the ones made in the constructor. The risk chart model uses it with
 * a time value and a risk degree, both as doubles.
 */
namespace FENTEMEX.Opt.Domain.Control
{

    public class KeyValue_private<TKey, TValue> : HSUCF.WPF.Core.ObservableObject
    {
        private TKey key;
        private TValue val;
        public KeyValue_private(TKey key, TValue value)
        {
            this.Key = key;
            this.Value = value;
        }

        public TKey Key
        {
            get { return key; }
            set
            {
                this.key = value;
                this.RaisePropertyChanged(() => Key);
            }
        }
        public TValue Value
        {
            get { return val; }
            set
            {
                this.val = value;
                this.RaisePropertyChanged(() => Value);
            }
        }

    }
}
