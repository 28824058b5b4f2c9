namespace HealthyPlusCommonHelper.BookingSection;

// Registered by AddDIService; no endpoint calls it yet, so it holds no member.
public interface IBookingCommonHelper { }
public class BookingCommonHelper : IBookingCommonHelper { }
