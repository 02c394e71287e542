/*
 * Starts the hospital module's ABP application, then prints each command-line argument with its
 * text from the hospital resource, or "(not found)".
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using QuaviNia.XTime.Hospital;
using QuaviNia.XTime.Hospital.Localization;
using Volo.Abp;

using var application = AbpApplicationFactory.Create<HospitalDomainSharedModule>();
application.Initialize();
var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizer<HospitalResource>>();
foreach (var key in args)
{
    var text = localizer[key];
    Console.WriteLine($"{key}: {(text.ResourceNotFound ? "(not found)" : text.Value)}");
}
