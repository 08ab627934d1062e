/*
 * States of an inbound message; Pending is 0, so it is the enum's default value.
 */
namespace Melteria.Integration.Inbound;

public enum IncomingMessageStatus
{
    Pending = 0,
    Processing = 1,
    Processed = 2,
    Failed = 3,
    Ignored = 4,
    AwaitingRemote = 5
}
