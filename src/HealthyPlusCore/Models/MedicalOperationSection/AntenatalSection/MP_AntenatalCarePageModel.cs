namespace HealthyPlusCore.Models.MedicalOperationSection.AntenatalSection;

// Mapped by MappingProfile; no job uses them yet.
public class MP_AntenatalCarePageModel { }
public class MP_AntenatalCareVisitViewModel { }
