/*
 * Checks that IceCalls.Run stops waiting on a task that never ends. It throws
 * Ice.InvocationTimeoutException after its timeout, for both the generic and the plain Task forms,
 * and OperationCanceledException once the token has fired, without calling the delegate at all.
 */
using Xunit;

namespace Dorrenia.Tests;

/// <summary>IceCalls stops waiting for a call that cannot be cancelled: on its token, or after its timeout.</summary>
public sealed class IceCallsTests
{
    /// <summary>
    /// The source is never completed, so this task stays pending and only the timeout or the token
    /// can end a wait on it.
    /// </summary>
    private static readonly Task<int> Never = new TaskCompletionSource<int>().Task;

    [Fact]
    public async Task CancellationAndTimeoutEndTheWait()
    {
        var calls = new IceCalls(TimeSpan.FromMilliseconds(200));
        await Assert.ThrowsAsync<Ice.InvocationTimeoutException>(() => calls.Run(CancellationToken.None, () => Never));
        await Assert.ThrowsAsync<Ice.InvocationTimeoutException>(() => calls.Run(CancellationToken.None, () => (Task)Never));

        var slow = new IceCalls(TimeSpan.FromMinutes(5));
        using var cancel = new CancellationTokenSource(100);
        await Assert.ThrowsAnyAsync<OperationCanceledException>(() => slow.Run(cancel.Token, () => Never));
        var called = false;
        // The 100 ms token has already fired here, so Run must throw before it calls the delegate,
        // and called stays false.
        await Assert.ThrowsAnyAsync<OperationCanceledException>(() => slow.Run(cancel.Token, () => { called = true; return Task.CompletedTask; }));
        Assert.False(called);
        Assert.Equal(5, await slow.Run(CancellationToken.None, () => Task.FromResult(5)));
    }
}
