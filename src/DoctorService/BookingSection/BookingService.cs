/*
 * Reads booking data for a clinic. BookingService filters one doctor's bookings by date range and
 * status, and BookingStatusService lists the clinic's status lookup.
 */
using AutoMapper;
using HealthyPlusCore.Models.BookingSection;
using HealthyPlusModel;
using HealthyPlusModel.BookingSection;
using Microsoft.EntityFrameworkCore;

namespace DoctorService.BookingSection;

public interface IBookingService
{
    Task<List<Booking>> Search(BookingSearchModel model, int clinicId, string doctorUserId);
}

public class BookingService(ClinicDbContext db) : IBookingService
{
    /// <summary>The doctor's bookings in the clinic, narrowed by each criterion that is set; both dates are inclusive.</summary>
    public async Task<List<Booking>> Search(BookingSearchModel model, int clinicId, string doctorUserId)
    {
        // Booking carries no creator, so the doctor column sets the scope together with the
        // clinic.
        var query = db.Bookings.Where(x => x.ClinicId == clinicId && x.DoctorUserId == doctorUserId);
        if (model.FromDate.HasValue) query = query.Where(x => x.BookingDate >= model.FromDate);
        // The bound is compared with the full timestamp: a ToDate at midnight keeps a booking at
        // exactly that instant but drops one at ten o'clock the same day.
        if (model.ToDate.HasValue) query = query.Where(x => x.BookingDate <= model.ToDate);
        if (model.BookingStatusId.HasValue) query = query.Where(x => x.BookingStatusId == model.BookingStatusId);
        return await query.OrderBy(x => x.Id).ToListAsync();
    }
}

public interface IBookingStatusService
{
    Task<List<BookingStatusViewModel>> GetAll(int clinicId);
}

public class BookingStatusService(ClinicDbContext db, IMapper mapper) : IBookingStatusService
{
    public async Task<List<BookingStatusViewModel>> GetAll(int clinicId)
    {
        return mapper.Map<List<BookingStatusViewModel>>(await db.BookingStatuses.Where(x => x.ClinicId == clinicId).OrderBy(x => x.Id).ToListAsync());
    }
}
