/*
 * Checks the domain-shared assembly's enums and its localization module: fixed numeric values and
 * non-empty description labels on every enum member, then that the booted module resolves
 * formatted texts through its resource, flags unknown keys and maps the Hospital error-code
 * namespace.
 */
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using QuaviNia.XTime.Hospital.Enum.Hospital;
using QuaviNia.XTime.Hospital.Localization;
using Volo.Abp;
using Volo.Abp.Localization.ExceptionHandling;
using Xunit;

namespace QuaviNia.XTime.Hospital.Tests;

public class HospitalTests
{
    [Fact]
    public void Enums_keep_their_stored_numbers_and_labels()
    {
        // IsDefined on zero is false only when no member has value 0, so neither enum may gain a
        // zero member.
        Assert.False(System.Enum.IsDefined((AppointmentType)0) || System.Enum.IsDefined((DoctorStatus)0));
        Assert.Equal((EducationType.Other, HospitalNature.Unknow), (default(EducationType), default(HospitalNature)));
        Assert.Equal((7, 8, 9), ((int)HospitalLevel.ThirdTe, (int)HospitalLevel.ThirdJia, (int)PositionalTitle.Nurse));

        var members = typeof(HospitalLevel).Assembly.GetTypes().Where(t => t.IsEnum)
            .SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static));
        // A member without a Description attribute makes the null-forgiving access throw, which
        // fails the test just as an empty label does.
        Assert.All(members, f => Assert.NotEmpty(f.GetCustomAttribute<DescriptionAttribute>()!.Description));
    }

    [Fact]
    public void Module_localizes_through_its_resource_and_the_validation_texts()
    {
        using var application = AbpApplicationFactory.Create<HospitalDomainSharedModule>();
        application.Initialize();
        var services = application.ServiceProvider;
        // The culture is set before any lookup because the localizer reads the current UI culture
        // on each call.
        CultureInfo.CurrentUICulture = new("zh-Hans");
        var localizer = services.GetRequiredService<IStringLocalizer<HospitalResource>>();

        var required = localizer["The {0} field is required.", "Name"];
        Assert.Equal(("The Name field is required.", false), (required.Value, required.ResourceNotFound));
        Assert.True(localizer["NoSuchKey"].ResourceNotFound);
        var exceptions = services.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>();
        Assert.Equal(typeof(HospitalResource), exceptions.Value.ErrorCodeNamespaceMappings["Hospital"]);
    }
}
