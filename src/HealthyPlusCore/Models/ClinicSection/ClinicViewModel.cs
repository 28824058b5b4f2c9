namespace HealthyPlusCore.Models.ClinicSection;

// Mapped by MappingProfile; no job uses them yet.
public class ClinicViewModel { }
public class ClinicBranchViewModel { }
