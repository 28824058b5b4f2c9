namespace HealthyPlusCore.Models.ClinicSection;

// Mapped by MappingProfile; no endpoint uses them yet.
public class ClinicViewModel { }
public class ClinicBranchViewModel { }
