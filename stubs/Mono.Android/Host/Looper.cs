// Stand-in for Android's main Looper: the one UI thread, its message queue and its SynchronizationContext.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace AndroidHost
{
    internal static class Looper
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static readonly Thread thread;
        static int pending, running, operations, http, work;
        internal static readonly UiContext Context = new UiContext();

        static Looper()
        {
            DiagnosticListener.AllListeners.Subscribe(new HttpWatch());
            thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            thread.Start();
        }

        internal static bool OnUiThread => Thread.CurrentThread == thread;

        static void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(Context);
            foreach (var action in queue.GetConsumingEnumerable())
            {
                Interlocked.Increment(ref running);
                Interlocked.Decrement(ref pending);
                // An exception from a message does not end this thread as it would end the app on
                // Android: Host.Crash records it and starts a fresh process state, and the loop
                // goes on with the next message.
                try { action(); }
                catch (Exception e) { Host.Crash(e); }
                finally { Interlocked.Decrement(ref running); }
            }
        }

        internal static void Post(Action action)
        {
            Interlocked.Increment(ref pending);
            queue.Add(action);
        }

        internal static void RunOnUi(Action action)
        {
            if (OnUiThread) action(); else Post(action);
        }

        /// <summary>Runs the function on the UI thread and waits for it; its exception comes back to the caller.</summary>
        internal static T Invoke<T>(Func<T> func)
        {
            if (OnUiThread) return func();
            T result = default;
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() => { try { result = func(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null) throw error;
            return result;
        }

        internal static void BeginWork() => Interlocked.Increment(ref work);
        internal static void EndWork() => Interlocked.Decrement(ref work);

        /// <summary>
        /// Android has no such check; a thread-pool item counts only while it is still queued, so
        /// work already running on the pool is seen only through BeginWork and EndWork or the
        /// async-void operation count.
        /// </summary>
        static bool Idle => Volatile.Read(ref pending) == 0 && Volatile.Read(ref running) == 0 && Volatile.Read(ref operations) == 0
            && Volatile.Read(ref http) == 0 && Volatile.Read(ref work) == 0 && ThreadPool.PendingWorkItemCount == 0;

        /// <summary>Waits until nothing is queued, running, awaiting or downloading for a quiet period (bounded).</summary>
        internal static bool WaitUntilSettled(int maxMs = 10000, int quietMs = 200)
        {
            var clock = Stopwatch.StartNew();
            long idleSince = -1;
            while (clock.ElapsedMilliseconds < maxMs)
            {
                if (!Idle) idleSince = -1;
                else if (idleSince < 0) idleSince = clock.ElapsedMilliseconds;
                else if (clock.ElapsedMilliseconds - idleSince >= quietMs) return true;
                Thread.Sleep(10);
            }
            return false;
        }

        /// <summary>Counts async-void operations started under it; posted callbacks run on the UI thread, or on the pool for background use.</summary>
        internal sealed class UiContext : SynchronizationContext
        {
            readonly bool pool;
            internal UiContext(bool pool = false) { this.pool = pool; }

            public override void Post(SendOrPostCallback d, object state)
            {
                if (!pool) { Looper.Post(() => d(state)); return; }
                BeginWork();
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    SetSynchronizationContext(this);
                    try { d(state); }
                    catch (Exception e) { Looper.Post(() => Host.Crash(e)); }
                    finally { SetSynchronizationContext(null); EndWork(); }
                });
            }

            public override void Send(SendOrPostCallback d, object state) => Invoke<object>(() => { d(state); return null; });
            public override void OperationStarted() => Interlocked.Increment(ref operations);
            public override void OperationCompleted() => Interlocked.Decrement(ref operations);
        }

        /// <summary>Counts HTTP requests in flight through System.Net.Http's diagnostic events.</summary>
        sealed class HttpWatch : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
        {
            public void OnNext(DiagnosticListener listener)
            {
                if (listener.Name == "HttpHandlerDiagnosticListener") listener.Subscribe(this, (Predicate<string>)(_ => true));
            }

            public void OnNext(KeyValuePair<string, object> e)
            {
                if (e.Key == "System.Net.Http.Request") Interlocked.Increment(ref http);
                else if (e.Key == "System.Net.Http.Response") Interlocked.Decrement(ref http);
            }

            public void OnCompleted() { }
            public void OnError(Exception error) { }
        }
    }
}
