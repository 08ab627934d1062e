/*
 * Marker type that names the Integration localization resource, which the module registers.
 */
using Volo.Abp.Localization;

namespace Melteria.Integration.Localization;

[LocalizationResourceName("Integration")]
public class IntegrationResource
{
}
