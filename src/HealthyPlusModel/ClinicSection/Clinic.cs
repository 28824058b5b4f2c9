namespace HealthyPlusModel.ClinicSection;

// Mapped by MappingProfile; no job stores them yet.
public class Clinic { }
public class ClinicBranch { }
