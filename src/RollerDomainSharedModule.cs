/*
 * An ABP module, built on the validation module, that registers this assembly's embedded files,
 * adds the Roller localization resource, and maps Roller error codes to that resource so their
 * messages can be translated.
 */
using Zalvotia.Ics.Roller.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.Roller;

[DependsOn(typeof(AbpValidationModule))]
public class RollerDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<RollerDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // zh-Hans is the default culture. The AbpValidationResource base type lets validation
            // texts resolve through this resource. The JSON texts load from /Localization/Roller,
            // inside the embedded file set registered above.
            options.Resources
                .Add<RollerResource>("zh-Hans")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/Roller");
        });

        Configure<Volo.Abp.Localization.ExceptionHandling.AbpExceptionLocalizationOptions>(options =>
        {
            // Error codes starting with RollerErrorCodes.Prefix are translated through RollerResource.
            options.MapCodeNamespace(RollerErrorCodes.Prefix, typeof(RollerResource));
        });

    }
}
