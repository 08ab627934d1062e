namespace Melteria.Integration.Outbox;

/// <summary>
/// Kinds of outbound event for patients, lab orders and payment status; 0 names no kind.
/// </summary>
public enum OutgoingEventType
{
    PatientRegistered = 1,
    PatientUpdated = 2,
    PatientMerged = 3,
    LabOrderPlaced = 4,
    LabOrderUpdated = 5,
    LabOrderCancelled = 6,
    PaymentStatus = 7
}
