namespace Melteria.Integration.Outbox;

/// <summary>
/// States of an outbound message; Pending is 0, so it is the enum's default value.
/// </summary>
public enum OutgoingMessageStatus
{
    Pending = 0,
    Claimed = 1,
    Acked = 2,
    Rejected = 3,
    Failed = 4,
    Skipped = 5,
    BuildFailed = 6
}
