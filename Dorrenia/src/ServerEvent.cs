namespace Dorrenia;

/// <summary>An event a Murmur server reported through a callback: its name and the data it carried.</summary>
public sealed record ServerEvent(string Name, object Data);
