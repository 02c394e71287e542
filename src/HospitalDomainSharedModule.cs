/*
 * ABP module for the hospital's shared domain layer: it embeds its own assembly files in the
 * virtual file system, registers the Hospital localization resource, and maps exception codes to
 * that resource.
 */
using Volo.Abp.Domain;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using QuaviNia.XTime.Hospital.Localization;

namespace QuaviNia.XTime.Hospital;

[DependsOn(
    typeof(AbpValidationModule),
    typeof(AbpDddDomainSharedModule)
)]
public class HospitalDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Embedding this assembly is what makes the JSON files under /Localization/Hospital
            // reachable through the virtual path used below.
            options.FileSets.AddEmbedded<HospitalDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // English is the default culture, and the validation base type lets validation
            // messages resolve through this resource.
            options.Resources
                .Add<HospitalResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/Hospital");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Error codes in the Hospital namespace get their message text from HospitalResource.
            options.MapCodeNamespace("Hospital", typeof(HospitalResource));
        });
    }
}
