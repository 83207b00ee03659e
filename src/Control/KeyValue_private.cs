namespace FENTEMEX.Opt.Domain.Control
{

    /// <summary>
    /// Key/value pair that raises change notifications, so chart points update when either part is
    /// changed.
    /// </summary>
    public class KeyValue_private<TKey, TValue> : HSUCF.WPF.Core.ObservableObject
    {
        private TKey key;
        private TValue val;
        public KeyValue_private(TKey IKey, TValue IValue)
        {
            // Assigned through the properties, so notifications fire even during construction.
            this.Key = IKey;
            this.Value = IValue;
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
