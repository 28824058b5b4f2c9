namespace HealthyPlusModel.MedicalStaffSection;

// Mapped by MappingProfile; no endpoint stores them yet.
public class Doctor { }
public class DoctorRefreshToken { }
