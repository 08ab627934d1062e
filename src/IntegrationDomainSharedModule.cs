/*
 * Sets up the integration's shared pieces: its embedded files, a localization resource with
 * English as default that reads JSON texts and falls back to validation texts, and error-code
 * mapping to that resource.
 */
using Melteria.Integration.Localization;
using Melteria.Shared;
using Volo.Abp.Domain;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Melteria.Integration
{
    [DependsOn(
        typeof(sharedDomainSharedModule),
        typeof(AbpValidationModule),
        typeof(AbpDddDomainSharedModule)
    )]
    public class IntegrationDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // Embedding this assembly's files lets the JSON path added below resolve at runtime.
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<IntegrationDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // Keys missing from IntegrationResource fall back to the AbpValidationResource
                // texts.
                options.Resources
                    .Add<IntegrationResource>("en")
                    .AddBaseTypes(typeof(AbpValidationResource))
                    .AddVirtualJson("/Localization/Integration");
            });

            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Exception codes in the Integration namespace get their messages from
                // IntegrationResource.
                options.MapCodeNamespace("Integration", typeof(IntegrationResource));
            });
        }
    }
}
