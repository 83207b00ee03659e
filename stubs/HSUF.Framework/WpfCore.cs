// Stand-in for the host's HSUCF.WPF.Core: the model and view-model bases, commands, the message bus
// (UcfContext.GetSubscriber), the event aggregator and logging. Plain .NET, no WPF.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Input;
using HSUCF.Communication;

namespace HSUCF.WPF.Core
{
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            RaisePropertyChanged(MemberName(property));
        }

        /// <summary>The name of the member that the lambda reads, e.g. "Width" for () => Width.</summary>
        protected static string MemberName<T>(Expression<Func<T>> property)
        {
            return ((MemberExpression)property.Body).Member.Name;
        }
    }

    /// <summary>Holds its properties by the name of the member that the lambda names.</summary>
    public class ViewModelBase : ObservableObject
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public T GetValue<T>(Expression<Func<T>> property)
        {
            object value;
            return values.TryGetValue(MemberName(property), out value) ? (T)value : default(T);
        }

        public void SetValue<T>(Expression<Func<T>> property, T value)
        {
            values[MemberName(property)] = value;
            RaisePropertyChanged(property);
        }
    }

    public class RelayCommand : ICommand
    {
        private readonly Action execute;

        public RelayCommand(Action execute) { this.execute = execute; }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) { return true; }

        public void Execute(object parameter) { execute(); }
    }

    public class RelayCommand<T> : ICommand
    {
        private readonly Action<T> execute;

        public RelayCommand(Action<T> execute) { this.execute = execute; }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) { return true; }

        public void Execute(object parameter) { execute(parameter is T ? (T)parameter : default(T)); }
    }

    public interface IHandle<T>
    {
        void MsgHandle(T value, string srcHandleID = null);
    }

    public enum ActionType { None }

    /// <summary>Hands a published message to every subscriber that handles its type.</summary>
    public class EventAggregator
    {
        private readonly List<object> subscribers = new List<object>();

        public void Subscribe(object subscriber)
        {
            lock (subscribers) subscribers.Add(subscriber);
        }

        public void Publish<T>(T message, string srcHandleID = null)
        {
            List<object> current;
            lock (subscribers) current = subscribers.ToList();
            foreach (var handler in current.OfType<IHandle<T>>())
                handler.MsgHandle(message, srcHandleID);
        }
    }

    /// <summary>Unpackers are not pooled here, so a release has nothing to give back.</summary>
    public class T2Manager
    {
        public void ReleaseT2UnPacker(IT2UnPacker unPacker)
        {
        }
    }

    /// <summary>One named subscriber on the in-process message bus.</summary>
    public class MC2Subscriber : IMC2Subscriber
    {
        private readonly ConcurrentDictionary<int, IMC2SubscribeParameter> subscriptions = new ConcurrentDictionary<int, IMC2SubscribeParameter>();
        private static int lastId;

        public event PublishedEventHandler OnPublished;

        public bool HasSubscribed(string topicName)
        {
            return subscriptions.Values.Any(p => p.TopicName == topicName);
        }

        public int Subscribe(IMC2SubscribeParameter parameter, uint timeOut)
        {
            int id = Interlocked.Increment(ref lastId);
            subscriptions[id] = parameter;
            return id;
        }

        public void CancelSubscribe(int subscribeId)
        {
            IMC2SubscribeParameter removed;
            subscriptions.TryRemove(subscribeId, out removed);
        }

        internal void Publish(string topicName, byte[] data)
        {
            var firstRow = new T2UnPacker(data);
            foreach (var subscription in subscriptions.Where(s => s.Value.TopicName == topicName).ToList())
            {
                var filters = (subscription.Value as MC2SubscribeParameter)?.Filters ?? new Dictionary<string, string>();
                if (filters.All(f => firstRow.GetStr(f.Key) == f.Value))
                    OnPublished?.Invoke(subscription.Key, data, new SubscribeRecvData());
            }
        }
    }

    public static class UcfContext
    {
        private static readonly ConcurrentDictionary<string, MC2Subscriber> subscribers = new ConcurrentDictionary<string, MC2Subscriber>();

        public static T2Manager T2 { get; } = new T2Manager();

        public static EventAggregator EventAggregator { get; } = new EventAggregator();

        /// <summary>The subscriber of that name; the same one on every call.</summary>
        public static IMC2Subscriber GetSubscriber(string subscriberName, int timeout)
        {
            return subscribers.GetOrAdd(subscriberName, name => new MC2Subscriber());
        }

        /// <summary>The host's part: puts a packet on the bus for every live subscription to the topic whose filters it meets.</summary>
        public static void Publish(string topicName, byte[] data)
        {
            foreach (var subscriber in subscribers.Values)
                subscriber.Publish(topicName, data);
        }

        public static void LogDebug(string message, object data)
        {
            Trace.WriteLine(message, "Debug");
        }

        public static void LogError(string message, string source)
        {
            Trace.WriteLine(message, "Error " + source);
        }
    }
}
