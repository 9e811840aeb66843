namespace Dalnotor.Common.Core.Enums;

/// <summary>
/// Тип подключения к игровому серверу
/// https://developer.valvesoftware.com/wiki/Source_RCON_Protocol
/// </summary>
public enum GameServerRemoteConnectionType
{
    /// <summary>
    /// https://developer.valvesoftware.com/wiki/Source_RCON_Protocol#Basic_Packet_Encoding
    /// </summary>
    Rcon = 0,

    /// <summary>
    /// https://developer.valvesoftware.com/wiki/Server_queries
    /// </summary>
    Query = 1
}
