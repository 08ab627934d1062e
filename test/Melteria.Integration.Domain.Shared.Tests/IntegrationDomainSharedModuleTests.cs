/*
 * Boots the integration module the way the example does and reads what the framework answers.
 */
using Melteria.Integration.Localization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.AspNetCore.ExceptionHandling;
using Volo.Abp.Localization;
using Xunit;

namespace Melteria.Integration;

/// <summary>
/// Each test starts a fresh application from the example's module, switches the current culture,
/// and reads one string: a localized Integration text or the message the exception converter builds
/// for the invalid-status-transition code.
/// </summary>
public class IntegrationDomainSharedModuleTests
{
    /// <summary>
    /// The ask delegate runs while both the application and the culture scope are active, so it
    /// must return a finished string rather than defer work.
    /// </summary>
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

    /// <summary>
    /// Both cultures expect the same English sentence, so a French request must resolve to the
    /// English text for this code.
    /// </summary>
    [Theory]
    [InlineData("en")]
    [InlineData("fr")]
    public async Task Error_code_text_comes_from_embedded_english_json(string culture)
    {
        var text = await AskAsync(culture, services =>
            services.GetRequiredService<IStringLocalizer<IntegrationResource>>()[IntegrationErrorCodes.InvalidStatusTransition]);

        Assert.Equal("The status transition is not allowed.", text);
    }

    /// <summary>
    /// The converter's Message must match the localizer's text for the same code.
    /// </summary>
    [Fact]
    public async Task Business_exception_message_comes_from_integration_resource()
    {
        var message = await AskAsync("en", services =>
            services.GetRequiredService<IExceptionToErrorInfoConverter>()
                .Convert(new BusinessException(IntegrationErrorCodes.InvalidStatusTransition)).Message);

        Assert.Equal("The status transition is not allowed.", message);
    }
}
