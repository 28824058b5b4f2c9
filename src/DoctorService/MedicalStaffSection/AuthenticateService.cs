namespace DoctorService.MedicalStaffSection;

// Registered by AddDIService; no endpoint calls them yet, so they hold no member.
public interface IAuthenticateService { }
public class AuthenticateService : IAuthenticateService { }
public interface IDoctorUserService { }
public class DoctorUserService : IDoctorUserService { }
