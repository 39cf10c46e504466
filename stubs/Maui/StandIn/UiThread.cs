// Stand-in for the phone's UI (main) thread: one dedicated thread with a SynchronizationContext that counts
// pending async-void operations, tracks command tasks and the work it hands to the thread pool, and tells when
// everything has gone idle.
using System.Collections.Concurrent;

namespace Maui.StandIn;

public static class UiThread
{
    static readonly BlockingCollection<(SendOrPostCallback Callback, object? State)> queue = new();
    static readonly ConcurrentQueue<Exception> errors = new();
    static readonly ConcurrentDictionary<Task, byte> tracked = new();
    static Thread? thread;
    static int busy, operations, handedOff;
    // Flows from the UI thread: the value tells a pool thread that runs work the UI thread handed off (Task.Run,
    // continuations), and the change handler counts those threads while they run.
    static readonly AsyncLocal<Thread?> uiFlow = new(CountHandedOff);
    static TaskCompletionSource activity = NewSignal();

    public static bool IsStarted => thread != null;

    public static bool IsCurrent => Thread.CurrentThread == thread;

    /// <summary>Starts the UI thread once; later calls do nothing.</summary>
    public static void Start()
    {
        lock (queue)
        {
            if (thread != null) return;
            thread = new Thread(Run) { IsBackground = true, Name = "UI thread" };
            thread.Start();
        }
    }

    static void Run()
    {
        SynchronizationContext.SetSynchronizationContext(new Context());
        uiFlow.Value = thread;
        foreach (var (callback, state) in queue.GetConsumingEnumerable())
        {
            Interlocked.Exchange(ref busy, 1);
            try { callback(state); }
            catch (Exception e) { errors.Enqueue(e); }
            finally
            {
                Interlocked.Exchange(ref busy, 0);
                Pulse();
            }
        }
    }

    static void CountHandedOff(AsyncLocalValueChangedArgs<Thread?> change)
    {
        if (!change.ThreadContextChanged || IsCurrent) return;
        if (change.PreviousValue == null && change.CurrentValue != null) Interlocked.Increment(ref handedOff);
        else if (change.PreviousValue != null && change.CurrentValue == null)
        {
            Interlocked.Decrement(ref handedOff);
            Pulse();
        }
    }

    public static void Post(Action action)
    {
        if (thread == null) throw new InvalidOperationException("The UI thread has not been started: call UiThread.Start().");
        queue.Add((_ => action(), null));
    }

    public static Task InvokeAsync(Action action) => InvokeAsync(() => { action(); return true; });

    public static Task<T> InvokeAsync<T>(Func<T> func)
    {
        if (IsCurrent) return Task.FromResult(func());
        var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        Post(() =>
        {
            try { done.SetResult(func()); }
            catch (Exception e) { done.SetException(e); }
        });
        return done.Task;
    }

    public static Task InvokeAsync(Func<Task> func) => IsCurrent ? func() : InvokeAsync<Task>(func).Unwrap();

    /// <summary>Counts a task (e.g. an async command's execution) as pending work until it completes.</summary>
    public static void Track(Task? task)
    {
        if (task == null || task.IsCompleted) return;
        tracked[task] = 0;
        task.ContinueWith(t => { tracked.TryRemove(t, out _); Pulse(); }, TaskScheduler.Default);
    }

    /// <summary>
    /// Waits until the UI queue is empty, no async-void operation or tracked task is pending, no work handed off by
    /// the UI thread runs and the thread pool has nothing queued, seen so several times in a row. Rethrows what
    /// failed on the UI thread meanwhile.
    /// </summary>
    public static async Task WaitIdleAsync(TimeSpan timeout)
    {
        var deadline = Task.Delay(timeout);
        for (int calm = 0; calm < 3;)
        {
            ThrowErrors();
            var signal = activity.Task;
            if (Volatile.Read(ref busy) != 0 || queue.Count > 0 || Volatile.Read(ref operations) > 0 || !tracked.IsEmpty
                || Volatile.Read(ref handedOff) > 0)
            {
                calm = 0;
                if (await Task.WhenAny(signal, deadline) == deadline) throw new TimeoutException($"The UI did not go idle within {timeout}.");
                continue;
            }
            if (deadline.IsCompleted) throw new TimeoutException($"The UI did not go idle within {timeout}.");
            calm = ThreadPool.PendingWorkItemCount > 0 ? 0 : calm + 1;
            await Task.Run(() => { });
            if (thread != null) await InvokeAsync(() => true);
        }
        ThrowErrors();
    }

    static void ThrowErrors()
    {
        var list = new List<Exception>();
        while (errors.TryDequeue(out var e)) list.Add(e);
        if (list.Count > 0) throw new AggregateException("Unhandled exception on the UI thread.", list);
    }

    static TaskCompletionSource NewSignal() => new(TaskCreationOptions.RunContinuationsAsynchronously);

    static void Pulse() => Interlocked.Exchange(ref activity, NewSignal()).TrySetResult();

    sealed class Context : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object? state) => queue.Add((d, state));

        public override void Send(SendOrPostCallback d, object? state)
        {
            if (IsCurrent) d(state);
            else InvokeAsync(() => { d(state); return true; }).GetAwaiter().GetResult();
        }

        public override void OperationStarted() => Interlocked.Increment(ref operations);

        public override void OperationCompleted()
        {
            Interlocked.Decrement(ref operations);
            Pulse();
        }

        public override SynchronizationContext CreateCopy() => this;
    }
}
