/*
 * Doctor review states, numbered from 1, so zero matches no member.
 */
using System.ComponentModel;

namespace QuaviNia.XTime.Hospital.Enum.Hospital;

public enum DoctorStatus
{
    [Description("等待审核")]
    PendingReview = 1,
    [Description("审核失败")]
    ReviewFailed = 2,
    [Description("审核成功")]
    ReviewSucess = 3
}
