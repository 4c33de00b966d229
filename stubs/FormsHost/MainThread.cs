// Stand-in for the phone's UI thread: one thread that runs what is posted to it, in order, as the
// SynchronizationContext of everything the app awaits there.
using System.Collections.Concurrent;

namespace FormsHost
{
    public sealed class MainThread : SynchronizationContext
    {
        private readonly BlockingCollection<(SendOrPostCallback Callback, object State)> _queue = new BlockingCollection<(SendOrPostCallback, object)>();
        private readonly Thread _thread;

        public MainThread()
        {
            _thread = new Thread(Run) { IsBackground = true, Name = "Main" };
            _thread.Start();
        }

        public bool IsCurrent => Thread.CurrentThread == _thread;

        public override void Post(SendOrPostCallback d, object state) => _queue.Add((d, state));

        public override void Send(SendOrPostCallback d, object state) => Invoke(() => d(state));

        /// <summary>Runs f on the main thread and waits for its result.</summary>
        public T Invoke<T>(Func<T> f)
        {
            if (IsCurrent) return f();
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            Post(_ =>
            {
                try { done.SetResult(f()); }
                catch (Exception e) { done.SetException(e); }
            }, null);
            return done.Task.GetAwaiter().GetResult();
        }

        public void Invoke(Action a) => Invoke(() => { a(); return true; });

        private void Run()
        {
            SetSynchronizationContext(this);
            foreach (var (callback, state) in _queue.GetConsumingEnumerable())
            {
                try { callback(state); }
                catch (Exception e) { Console.Error.WriteLine($"unhandled on the main thread: {e}"); }
            }
        }
    }
}
