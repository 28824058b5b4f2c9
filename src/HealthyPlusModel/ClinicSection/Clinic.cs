namespace HealthyPlusModel.ClinicSection;

// Mapped by MappingProfile; no endpoint stores them yet.
public class Clinic { }
public class ClinicBranch { }
