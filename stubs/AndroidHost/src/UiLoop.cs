// Stands in for the device's main looper: the app's UI thread runs the callbacks posted to it one at a time, in
// order. The app is idle when the queue has been empty, with no HTTP request of the process in flight and no
// background work queued or running on the thread pool, for a short quiet period.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace AndroidHost
{
    public sealed class UiLoop : SynchronizationContext, IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
    {
        private static readonly TimeSpan QuietPeriod = TimeSpan.FromMilliseconds(50);

        private readonly BlockingCollection<(SendOrPostCallback Callback, object State)> queue = new();
        private long lastBusy = Stopwatch.GetTimestamp();
        private int requestsInFlight;

        public UiLoop()
        {
            DiagnosticListener.AllListeners.Subscribe(this);
        }

        public bool IsIdle
        {
            get
            {
                ThreadPool.GetMaxThreads(out int workers, out _);
                ThreadPool.GetAvailableThreads(out int idleWorkers, out _);
                if (ThreadPool.PendingWorkItemCount > 0 || idleWorkers < workers)
                {
                    Volatile.Write(ref lastBusy, Stopwatch.GetTimestamp());
                }
                return queue.Count == 0 && Volatile.Read(ref requestsInFlight) == 0 && Stopwatch.GetElapsedTime(Volatile.Read(ref lastBusy)) >= QuietPeriod;
            }
        }

        public override void Post(SendOrPostCallback d, object state) => queue.Add((d, state));

        /// <summary>
        /// Runs the next callback, waiting for one at most the given time; false when none came.
        /// </summary>
        public bool RunOne(TimeSpan wait, Action<Action> guard)
        {
            if (!queue.TryTake(out var item, wait))
            {
                return false;
            }
            guard(() => item.Callback(item.State));
            Volatile.Write(ref lastBusy, Stopwatch.GetTimestamp());
            return true;
        }

        void IObserver<DiagnosticListener>.OnNext(DiagnosticListener listener)
        {
            if (listener.Name == "HttpHandlerDiagnosticListener")
            {
                listener.Subscribe(this);
            }
        }

        void IObserver<KeyValuePair<string, object>>.OnNext(KeyValuePair<string, object> e)
        {
            if (e.Key == "System.Net.Http.Request")
            {
                Interlocked.Increment(ref requestsInFlight);
            }
            else if (e.Key == "System.Net.Http.Response")
            {
                Interlocked.Decrement(ref requestsInFlight);
                Volatile.Write(ref lastBusy, Stopwatch.GetTimestamp());
            }
        }

        void IObserver<DiagnosticListener>.OnCompleted() { }

        void IObserver<DiagnosticListener>.OnError(Exception error) { }

        void IObserver<KeyValuePair<string, object>>.OnCompleted() { }

        void IObserver<KeyValuePair<string, object>>.OnError(Exception error) { }
    }
}
