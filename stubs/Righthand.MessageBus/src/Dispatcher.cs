// Stands in for the Righthand.MessageBus package (message bus): only the members the app and engine call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Righthand.MessageBus
{
    public interface IDispatcher
    {
        void Dispatch<TMessage>(TMessage message);

        Subscription Subscribe<TMessage>(Action<object, TMessage> handler);

        Task<TMessage> GetMessageAsync<TMessage>(CancellationToken ct);
    }

    /// <summary>
    /// Runs the handlers of a message's type on the dispatching thread, in subscription order.
    /// </summary>
    public sealed class Dispatcher : IDispatcher
    {
        private readonly List<Subscription> subscriptions = new List<Subscription>();

        public void Dispatch<TMessage>(TMessage message)
        {
            Subscription[] matching;
            lock (subscriptions)
            {
                matching = subscriptions.Where(s => s.MessageType.IsInstanceOfType(message)).ToArray();
            }
            foreach (var subscription in matching)
            {
                subscription.Handler(null, message);
            }
        }

        public Subscription Subscribe<TMessage>(Action<object, TMessage> handler)
        {
            var subscription = new Subscription(this, typeof(TMessage), (key, message) => handler(key, (TMessage)message));
            lock (subscriptions)
            {
                subscriptions.Add(subscription);
            }
            return subscription;
        }

        public Task<TMessage> GetMessageAsync<TMessage>(CancellationToken ct)
        {
            var tcs = new TaskCompletionSource<TMessage>(TaskCreationOptions.RunContinuationsAsynchronously);
            Subscription subscription = null;
            subscription = Subscribe<TMessage>((key, message) =>
            {
                subscription.Dispose();
                tcs.TrySetResult(message);
            });
            ct.Register(() =>
            {
                subscription.Dispose();
                tcs.TrySetCanceled(ct);
            });
            return tcs.Task;
        }

        internal void Unsubscribe(Subscription subscription)
        {
            lock (subscriptions)
            {
                subscriptions.Remove(subscription);
            }
        }
    }

    public sealed class Subscription : IDisposable
    {
        private readonly Dispatcher dispatcher;

        internal Subscription(Dispatcher dispatcher, Type messageType, Action<object, object> handler)
        {
            this.dispatcher = dispatcher;
            MessageType = messageType;
            Handler = handler;
        }

        internal Type MessageType { get; }
        internal Action<object, object> Handler { get; }

        public void Dispose()
        {
            dispatcher.Unsubscribe(this);
        }
    }
}
