namespace Melteria.Integration.PartnerLinks;

/// <summary>
/// Holds the maximum fingerprint length for partner links.
/// </summary>
public static class PartnerLinkConsts
{
    public const int MaxFingerprintLength = 256;
}
