// Stand-in for the unserved ABP package Volo.Abp.Validation: the module and its localization resource.
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Validation
{
    [DependsOn(typeof(AbpLocalizationModule))]
    public class AbpValidationModule : AbpModule
    {
        /// <summary>
        /// ABP's module also registers validation services; this stub only adds the texts.
        /// </summary>
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options => options.FileSets.AddEmbedded<AbpValidationModule>());
            Configure<AbpLocalizationOptions>(options =>
                options.Resources.Add<AbpValidationResource>("en").AddVirtualJson("/Localization/Validation"));
        }
    }
}

namespace Volo.Abp.Validation.Localization
{
    [LocalizationResourceName("AbpValidation")]
    public class AbpValidationResource
    {
    }
}
