// What Mono 6.8's class library lacks of the newer .NET APIs the core and the binding use.
namespace Dorrenia
{
    public static class CompatExtensions
    {
        public static IOrderedEnumerable<T> Order<T>(this IEnumerable<T> source) => source.OrderBy(x => x);

        extension(Enum)
        {
            public static bool IsDefined<TEnum>(TEnum value) where TEnum : struct, Enum => Enum.IsDefined(typeof(TEnum), value);
        }
    }

    /// <summary>Ticks every period until disposed; a cancelled wait throws.</summary>
    public sealed class PeriodicTimer : IDisposable
    {
        private readonly TimeSpan period;
        private readonly CancellationTokenSource disposed = new();

        public PeriodicTimer(TimeSpan period) => this.period = period;

        public async ValueTask<bool> WaitForNextTickAsync(CancellationToken cancellationToken = default)
        {
            using var wait = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, disposed.Token);
            try { await Task.Delay(period, wait.Token).ConfigureAwait(false); }
            catch (OperationCanceledException) when (!cancellationToken.IsCancellationRequested) { return false; }
            return true;
        }

        public void Dispose() => disposed.Cancel();
    }
}

namespace System.Runtime.CompilerServices
{
    internal static class IsExternalInit
    {
    }
}
