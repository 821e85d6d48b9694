namespace Dorrenia;

/// <summary>
/// Runs Ice calls with a time limit and a token. The Ice call itself cannot be cancelled: the token
/// and the timeout only stop the wait for it.
/// </summary>
public sealed class IceCalls
{
    private readonly TimeSpan timeout;

    public IceCalls(TimeSpan timeout) => this.timeout = timeout;

    public async Task<T> Run<T>(CancellationToken ct, Func<Task<T>> call)
    {
        ct.ThrowIfCancellationRequested();
        var task = call();
        await Wait(task, ct).ConfigureAwait(false);
        return await task.ConfigureAwait(false);
    }

    public async Task Run(CancellationToken ct, Func<Task> call)
    {
        ct.ThrowIfCancellationRequested();
        var task = call();
        await Wait(task, ct).ConfigureAwait(false);
        await task.ConfigureAwait(false);
    }

    /// <summary>Throws OperationCanceledException once ct is cancelled, and InvocationTimeoutException after the timeout.</summary>
    private async Task Wait(Task task, CancellationToken ct)
    {
        using var stop = CancellationTokenSource.CreateLinkedTokenSource(ct);
        var limit = Task.Delay(timeout, stop.Token);
        if (await Task.WhenAny(task, limit).ConfigureAwait(false) == task)
        {
            stop.Cancel();
            return;
        }
        // The abandoned call may still fail; its exception is observed here so it is not reported later.
        _ = task.ContinueWith(t => t.Exception, TaskContinuationOptions.OnlyOnFaulted);
        ct.ThrowIfCancellationRequested();
        throw new Ice.InvocationTimeoutException($"The server did not answer within {timeout.TotalMilliseconds} ms.");
    }
}
