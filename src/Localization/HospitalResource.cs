/*
 * Empty marker type that names the Hospital localization resource for lookups.
 */
using Microsoft.Extensions.Localization;
using Volo.Abp.Localization;

namespace QuaviNia.XTime.Hospital.Localization;

[LocalizationResourceName("Hospital")]
public class HospitalResource
{

}
