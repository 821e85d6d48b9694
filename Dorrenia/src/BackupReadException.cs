namespace Dorrenia;

/// <summary>A backup read that failed, with the server and the step or record it failed at.</summary>
public sealed class BackupReadException : Exception
{
    public BackupReadException(int serverId, string operation, Exception inner)
        : base($"Backup of server {serverId} failed at {operation}: {inner.Message}", inner)
    {
        ServerId = serverId;
        Operation = operation;
    }

    public int ServerId { get; }

    public string Operation { get; }
}
