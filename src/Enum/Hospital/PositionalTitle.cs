/*
 * Job title levels for hospital staff, each carrying a Chinese Description for display.
 */
using System.ComponentModel;

namespace QuaviNia.XTime.Hospital.Enum.Hospital;

/// <summary>
/// 职称级别
/// </summary>
public enum PositionalTitle
{
    /// <summary>
    /// No explicit numbers: values follow declaration order with Other at zero, so inserting or
    /// reordering members changes stored values.
    /// </summary>
    [Description("其他")]
    Other,
    [Description("住院医师")]
    Resident,
    [Description("主治医师")]
    AttendingPhysician,
    [Description("副主任医师")]
    AssociateChiefPhysician,
    [Description("主任医师")]
    Archiater,
    [Description("知名专家")]
    FamousExperts,
    [Description("特需门诊")]
    TexuOutpatient,
    [Description("普通门诊")]
    GeneralOutpatientService,
    [Description("医师")]
    CertifiedDoctor,
    [Description("护士")]
    Nurse
}
