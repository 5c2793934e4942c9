/*
 * ABP module for shared domain pieces, loaded after the validation and DDD shared modules, that
 * sets up localization and error-code translation for Module.
 */
using Volo.Abp.Domain;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using QuaviNia.XTime.Module.Localization;

namespace QuaviNia.XTime.Module;

[DependsOn(
    typeof(AbpValidationModule),
    typeof(AbpDddDomainSharedModule)
)]
public class ModuleDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Embedding this assembly's files lets the virtual JSON path below resolve from its
            // resources.
            options.FileSets.AddEmbedded<ModuleDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<ModuleResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/Module");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Error codes prefixed "Module:", such as those in ModuleErrorCodes, get their
            // messages from ModuleResource.
            options.MapCodeNamespace("Module", typeof(ModuleResource));
        });
    }
}
