/*
 * Kinds of inbound event; numbering starts at 1, so the default value 0 names no kind.
 */
namespace Melteria.Integration.Inbound;

public enum IncomingEventType
{
    CatalogueChanged = 1,
    LabStatus = 2,
    LabResult = 3,
    LabResultCorrected = 4,
    OrderError = 5
}
