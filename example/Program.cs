/*
 * Starts the RollerDomainSharedModule application and takes the part of
 * RollerErrorCodes.DeviceNoOccupy before its first colon as the error-code namespace. It looks up
 * the localization resource type mapped to that namespace, then prints the code's localized text
 * once for each culture name given on the command line, applying each culture in turn.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Zalvotia.Ics.Roller;

// Prints an error code's message per culture, found as an error handler finds it.
using var application = await AbpApplicationFactory.CreateAsync<RollerDomainSharedModule>();
await application.InitializeAsync();
var resourceType = application.ServiceProvider.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>()
    .Value.ErrorCodeNamespaceMappings[RollerErrorCodes.DeviceNoOccupy.Split(':')[0]];
var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>().Create(resourceType);
foreach (var culture in args)
{
    using (CultureHelper.Use(culture))
    {
        Console.WriteLine($"{culture}: {RollerErrorCodes.DeviceNoOccupy} = {localizer[RollerErrorCodes.DeviceNoOccupy]}");
    }
}
