/*
 * Public or private ownership of a hospital; Unknow is zero, the default for unset values.
 */
using System.ComponentModel;

namespace QuaviNia.XTime.Hospital.Enum.Hospital;

/// <summary>
/// 医院性质
/// </summary>
public enum HospitalNature
{
    [Description("未知")]
    Unknow = 0,
    [Description("公立")]
    Public = 1,
    [Description("私立")]
    Private = 2
}
