/*
 * Holds the identifier string for a partner, kept in the outbox namespace.
 */
namespace Melteria.Integration.Outbox;

public static class IntegrationPartners
{
    public const string Gts = "GTS";
}
