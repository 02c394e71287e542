/*
 * Booking modes for a doctor, numbered from 1, each with Chinese display text.
 */
using System.ComponentModel;

namespace QuaviNia.XTime.Hospital.Enum.Hospital;

public enum AppointmentType
{
    [Description("不可预约")]
    NoReservation  = 1,
    [Description("用户只能提交联系方式，医生线下预约")]
    OfflineReservation = 2,
    [Description("线上预约")]
    OnlineAppointment = 3
}
