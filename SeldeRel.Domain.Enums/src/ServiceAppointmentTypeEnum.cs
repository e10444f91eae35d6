/*
 * Appointment types coded 0 to 6; Service is 0, so it is also the value of an unset field.
 */
namespace SeldeRel.Domain.Enums
{
    public enum ServiceAppointmentTypeEnum
    {
        Service =0,
        CustomerPay =1,
        Campaign =2,
        Internal =3,
        QuickLube =4,
        Warranty =5,
        BodyShop =6
    }
}
