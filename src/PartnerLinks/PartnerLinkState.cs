namespace Melteria.Integration.PartnerLinks;

/// <summary>
/// States of a partner link; 0 names no state, so an unset value is neither Active nor Removed.
/// </summary>
public enum PartnerLinkState
{
    Active = 1,
    Removed = 2,
}
