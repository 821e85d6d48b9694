namespace Dorrenia;

public static class OrderedReads
{
    /// <summary>
    /// Reads every item with at most concurrency reads at once and returns the results in input
    /// order. The first failure cancels the reads still running and is thrown.
    /// </summary>
    public static async Task<IEnumerable<TOut>> Map<TIn, TOut>(IReadOnlyList<TIn> items, int concurrency,
        Func<TIn, CancellationToken, Task<TOut>> read, CancellationToken ct)
    {
        var results = new TOut[items.Count];
        using var failed = CancellationTokenSource.CreateLinkedTokenSource(ct);
        var next = -1;
        async Task Worker()
        {
            int i;
            while ((i = Interlocked.Increment(ref next)) < items.Count)
            {
                failed.Token.ThrowIfCancellationRequested();
                try { results[i] = await read(items[i], failed.Token).ConfigureAwait(false); }
                catch
                {
                    failed.Cancel();
                    throw;
                }
            }
        }
        var workers = Enumerable.Range(0, Math.Max(1, Math.Min(concurrency, items.Count))).Select(_ => Worker()).ToArray();
        try { await Task.WhenAll(workers).ConfigureAwait(false); }
        catch
        {
            // The first real failure wins over the cancellations it caused in other workers.
            ct.ThrowIfCancellationRequested();
            throw workers.Select(w => w.Exception?.InnerException).FirstOrDefault(e => e is not null and not OperationCanceledException)
                  ?? workers.First(w => w.IsFaulted || w.IsCanceled).Exception?.InnerException ?? new OperationCanceledException();
        }
        return results;
    }
}
