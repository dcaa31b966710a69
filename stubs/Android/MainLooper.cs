// Stand-in for Android's main Looper: one UI thread running a work queue, with a SynchronizationContext that counts async-void work.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace Android.OS
{
    public static class MainLooper
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static readonly object gate = new object();
        static Thread thread;
        static int busy;        // queued or running work items
        static int operations;  // outstanding async-void methods
        static long progress;   // bumped on every change, so WaitForIdle sees activity in between

        /// <summary>Exceptions that escaped work on the main thread (the loop keeps running).</summary>
        public static List<Exception> Errors { get; } = new List<Exception>();

        /// <summary>How many outstanding operations are only waiting for the user (alerts, popups).</summary>
        public static Func<int> WaitingForUser { get; set; } = () => 0;

        public static bool IsMainThread => Thread.CurrentThread == thread;

        public static void Start()
        {
            lock (gate)
            {
                if (thread != null)
                {
                    return;
                }
                thread = new Thread(Run) { IsBackground = true, Name = "main" };
                thread.Start();
            }
        }

        public static void Post(Action action)
        {
            Start();
            Interlocked.Increment(ref busy);
            Interlocked.Increment(ref progress);
            queue.Add(action);
        }

        public static void Invoke(Action action)
        {
            Invoke<object>(() =>
            {
                action();
                return null;
            });
        }

        public static T Invoke<T>(Func<T> func)
        {
            if (IsMainThread)
            {
                return func();
            }
            return InvokeAsync(func).GetAwaiter().GetResult();
        }

        public static Task<T> InvokeAsync<T>(Func<T> func)
        {
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            Post(() =>
            {
                try
                {
                    done.SetResult(func());
                }
                catch (Exception e)
                {
                    done.SetException(e);
                }
            });
            return done.Task;
        }

        /// <summary>
        /// Blocks until the queue is empty and no async-void operation is outstanding (other than those
        /// waiting for the user) for a settle period. Returns false on timeout.
        /// </summary>
        public static bool WaitForIdle(TimeSpan timeout, int settleMilliseconds = 150)
        {
            Start();
            var clock = Stopwatch.StartNew();
            var quiet = Stopwatch.StartNew();
            long seen = Interlocked.Read(ref progress);
            while (clock.Elapsed < timeout)
            {
                long now = Interlocked.Read(ref progress);
                bool idle = Volatile.Read(ref busy) == 0 && Volatile.Read(ref operations) <= WaitingForUserSafe();
                if (!idle || now != seen)
                {
                    seen = now;
                    quiet.Restart();
                }
                else if (quiet.ElapsedMilliseconds >= settleMilliseconds)
                {
                    return true;
                }
                Thread.Sleep(10);
            }
            return false;
        }

        static int WaitingForUserSafe()
        {
            try
            {
                return WaitingForUser();
            }
            catch
            {
                return 0;
            }
        }

        static void Run()
        {
            SynchronizationContext.SetSynchronizationContext(new LooperContext());
            foreach (var action in queue.GetConsumingEnumerable())
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    lock (Errors)
                    {
                        Errors.Add(e);
                    }
                    Console.Error.WriteLine("main thread: " + e);
                }
                finally
                {
                    Interlocked.Increment(ref progress);
                    Interlocked.Decrement(ref busy);
                }
            }
        }

        sealed class LooperContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => MainLooper.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state) => Invoke(() => d(state));

            public override void OperationStarted()
            {
                Interlocked.Increment(ref operations);
                Interlocked.Increment(ref progress);
            }

            public override void OperationCompleted()
            {
                Interlocked.Decrement(ref operations);
                Interlocked.Increment(ref progress);
            }

            public override SynchronizationContext CreateCopy() => this;
        }
    }
}
