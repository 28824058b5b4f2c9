namespace HealthyPlusModel.MedicalOperationSection.DietSection;

// Mapped by MappingProfile; no endpoint stores them yet.
public class MP_DietHistory : MedicalOperationSheet { }
public class MP_DietHistoryFollowup : MedicalOperationSheet { }
