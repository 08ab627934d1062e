/*
 * Loads the integration module as a host would and prints, under the culture given first, the
 * Integration text of each key given after it, then the message of an invalid status transition.
 */
using Melteria.Integration;
using Melteria.Integration.Localization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.AspNetCore.ExceptionHandling;
using Volo.Abp.ExceptionHandling;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

using var application = await AbpApplicationFactory.CreateAsync<ExampleModule>();
await application.InitializeAsync();

using (CultureHelper.Use(args[0]))
{
    var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizer<IntegrationResource>>();
    foreach (var key in args.Skip(1))
    {
        Console.WriteLine($"{key}: {localizer[key]}");
    }

    var converter = application.ServiceProvider.GetRequiredService<IExceptionToErrorInfoConverter>();
    Console.WriteLine(converter.Convert(new BusinessException(IntegrationErrorCodes.InvalidStatusTransition)).Message);
}

[DependsOn(typeof(IntegrationDomainSharedModule), typeof(AbpExceptionHandlingModule))]
public class ExampleModule : AbpModule
{
}
