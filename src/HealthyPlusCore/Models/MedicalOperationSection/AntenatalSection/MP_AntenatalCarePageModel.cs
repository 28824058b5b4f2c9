namespace HealthyPlusCore.Models.MedicalOperationSection.AntenatalSection;

// Mapped by MappingProfile; no endpoint uses them yet.
public class MP_AntenatalCarePageModel { }
public class MP_AntenatalCareVisitViewModel { }
