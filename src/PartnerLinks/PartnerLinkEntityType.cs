namespace Melteria.Integration.PartnerLinks;

/// <summary>
/// Kinds of entity a partner link can refer to; numbering starts at 1, so 0 names no kind.
/// </summary>
public enum PartnerLinkEntityType
{
    Patient = 1,
    Order = 2,
    OrderLine = 3,
}
