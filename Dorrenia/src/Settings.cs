namespace Dorrenia;

/// <summary>What Backend needs beyond the Meta proxy.</summary>
public sealed class Settings
{
    /// <summary>The host name or address of the Murmur server, recorded in backups.</summary>
    public string Host { get; set; } = "";

    /// <summary>How many per-record reads a backup runs at once.</summary>
    public int Concurrency { get; set; } = 4;

    /// <summary>The Ice endpoint on which Murmur calls back (events, authentication).</summary>
    public string CallbackEndpoint { get; set; } = "tcp -h 127.0.0.1";

    /// <summary>When set, an authentication callback must carry it as the "secret" context entry.</summary>
    public string Secret { get; set; } = "";
}
