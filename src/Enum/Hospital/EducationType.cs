/*
 * Education degree levels with Chinese display text; Other is zero, so unset values read as Other.
 */
using System.ComponentModel;

namespace QuaviNia.XTime.Hospital.Enum.Hospital;

public enum EducationType
{
    [Description("其他")]
    Other = 0,
    [Description("博士")]
    BoShi = 1,
    [Description("硕士")]
    ShuoShi = 2,
    [Description("本科")]
    BenKe = 3,
    [Description("专科")]
    ZhuanKe = 4
}
