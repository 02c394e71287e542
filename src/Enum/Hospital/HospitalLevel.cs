/*
 * Hospital grade levels, each with a Chinese Description for display; values run 0 to 10, with
 * Unknow as the zero default.
 */
using System.ComponentModel;

namespace QuaviNia.XTime.Hospital.Enum.Hospital;

/// <summary>
/// 医院等级
/// </summary>
public enum HospitalLevel
{
    [Description("未知")]
    Unknow = 0,
    [Description("一级甲等")]
    FirstJia = 1,
    [Description("一级乙等")]
    FirstYi = 2,
    [Description("一级丙等")]
    FirstBing = 3,
    [Description("二级甲等")]
    SecondJia = 4,
    [Description("二级乙等")]
    SecondYi = 5,
    [Description("二级丙等")]
    SecondBing = 6,
    /// <summary>
    /// The third grade has an extra top tier, so it holds four members where the other grades hold
    /// three.
    /// </summary>
    [Description("三级特等")]
    ThirdTe = 7,
    [Description("三级甲等")]
    ThirdJia = 8,
    [Description("三级乙等")]
    ThirdYi = 9,
    [Description("三级丙等")]
    ThirdBing = 10
}
