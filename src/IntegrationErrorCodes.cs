/*
 * Holds the error code string for an invalid status transition.
 */
namespace Melteria.Integration;

public static class IntegrationErrorCodes
{
    public const string InvalidStatusTransition = "Integration:101";
}
