namespace DoctorModel.MedicalStaffSection;

// Mapped by MappingProfile; no job uses it yet.
public class DoctorUserViewModel { }
