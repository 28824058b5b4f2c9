/*
 * Stored bookings and status lookup rows, both clinic-scoped; a booking links a doctor, a patient
 * and a status by id.
 */
namespace HealthyPlusModel.BookingSection;

public class Booking : ClinicEntity
{
    public string DoctorUserId { get; set; }
    public int PatientId { get; set; }
    public int BookingStatusId { get; set; }
    public DateTime BookingDate { get; set; }
}

public class BookingStatus : ClinicEntity
{
    public string Name { get; set; }
}
