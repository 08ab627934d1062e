/*
 * Boots the integration module the way the example does and reads what the framework answers.
 */
using Melteria.Integration.Localization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Localization;
using Xunit;

namespace Melteria.Integration;

public class IntegrationDomainSharedModuleTests
{
    private static async Task<string> AskAsync(string culture, Func<IServiceProvider, string> ask)
    {
        using var application = await AbpApplicationFactory.CreateAsync<ExampleModule>();
        await application.InitializeAsync();
        using (CultureHelper.Use(culture))
        {
            return ask(application.ServiceProvider);
        }
    }

    [Fact]
    public async Task Missing_key_falls_back_to_validation_text()
    {
        var text = await AskAsync("en", services =>
            services.GetRequiredService<IStringLocalizer<IntegrationResource>>()["ThisFieldIsNotAValidEmailAddress."]);

        Assert.Equal("This field is not a valid e-mail address.", text);
    }
}
