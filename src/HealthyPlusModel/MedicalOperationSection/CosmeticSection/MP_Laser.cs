namespace HealthyPlusModel.MedicalOperationSection.CosmeticSection;

public class MP_Laser : UserOperationEntity
{
    public int PatientId { get; set; }
    public DateTime SessionDate { get; set; }
    public string Area { get; set; }
    public string Notes { get; set; }
}

// Mapped by MappingProfile; no endpoint stores them yet.
public class MP_CosmeticProcedure { }
public class MP_CosmeticProcedureFollowup { }
