/*
 * Connection states stored as int values 0 to 8; the entries from 4 up form a separate group of
 * outcomes.
 */
namespace DorreNia
{   
    enum ConnectionStatus : int
    {      
        Disconnected = 0,        
        Initialized = 1,
        ProcessingAction = 2,
        Connected = 3,        
        
        ConnectionLost = 4,
        Refused = 5,
        WrongPassword = 6,
        NotResponding = 7,
        SshError = 8
    }
}
