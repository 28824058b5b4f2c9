/*
 * Models for booking reads: a status's id and name, and BookingService.Search's optional filters,
 * each skipped when null.
 */
namespace HealthyPlusCore.Models.BookingSection;

public class BookingStatusViewModel
{
    public int Id { get; set; }
    public string Name { get; set; }
}

public class BookingSearchModel
{
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    public int? BookingStatusId { get; set; }
}
