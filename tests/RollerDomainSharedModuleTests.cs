/*
 * Checks that the RollerDomainSharedModule application resolves Roller texts through the string
 * localizer. One test reaches the Roller localizer by generic type, by resource name and through
 * culture, default-culture and missing-key paths. The other goes through the error-code namespace
 * mapping, as the example program does. Each test starts and disposes its own application, so no
 * state is shared between them.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Xunit;
using Zalvotia.Ics.Roller.Localization;

namespace Zalvotia.Ics.Roller.Tests;

public class RollerDomainSharedModuleTests
{
    private static IAbpApplicationWithInternalServiceProvider StartApplication()
    {
        var application = AbpApplicationFactory.Create<RollerDomainSharedModule>();
        application.Initialize();
        return application;
    }

    [Fact]
    public void Roller_resource_gives_its_texts_with_fallbacks()
    {
        using var application = StartApplication();
        var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizer<RollerResource>>();
        // Resolves the resource whose name attribute is "Roller"; the location argument plays no
        // part in the lookup.
        var byName = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>().Create("Roller", "");

        using (CultureHelper.Use("zh-Hans"))
        {
            Assert.Equal("设备未占用", localizer[RollerErrorCodes.DeviceNoOccupy]);
            Assert.Equal("设备未占用", byName[RollerErrorCodes.DeviceNoOccupy]);
            // "Name" fills {0}, so this passes only if the zh-Hans text for this key is found in
            // the Roller resource or one of its base resources.
            Assert.Equal("Name字段是必需的。", localizer["The {0} field is required.", "Name"]);
            Assert.True(localizer["Ics.Roller:999999"].ResourceNotFound);
            Assert.Equal("Ics.Roller:999999", localizer["Ics.Roller:999999"]);
        }
        using (CultureHelper.Use("en"))
        {
            // The Chinese text is still expected under "en", so the lookup must fall through from
            // "en" to the resource's default culture, which must hold this text.
            Assert.Equal("设备未占用", localizer[RollerErrorCodes.DeviceNoOccupy]);
        }
    }

    [Fact]
    public void Error_code_namespace_maps_to_the_roller_message()
    {
        using var application = StartApplication();
        var resourceType = application.ServiceProvider.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>()
            .Value.ErrorCodeNamespaceMappings[RollerErrorCodes.DeviceNoOccupy.Split(':')[0]];
        var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>().Create(resourceType);

        Assert.Equal(typeof(RollerResource), resourceType);
        using (CultureHelper.Use("zh-Hans"))
        {
            Assert.Equal("设备未占用", localizer[RollerErrorCodes.DeviceNoOccupy]);
        }
    }
}
