namespace DoctorService.ClinicSection;

// Registered by AddDIService; no endpoint calls them yet, so they hold no member.
public interface IClinicService { }
public class ClinicService : IClinicService { }
public interface IClinicBranchService { }
public class ClinicBranchService : IClinicBranchService { }
