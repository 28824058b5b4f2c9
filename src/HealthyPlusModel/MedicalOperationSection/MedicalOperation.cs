namespace HealthyPlusModel.MedicalOperationSection;

public class MedicalOperation : UserOperationEntity
{
    public int PatientId { get; set; }
    public int MedicalOperationTypeId { get; set; }
    public DateTime OperationDate { get; set; }
}

// Mapped by MappingProfile; no endpoint stores it yet.
public class MedicalOperationType { }

/// <summary>
/// The fields that MappingProfile keeps out of client input for a sheet that belongs to a medical
/// operation. No endpoint stores such a sheet yet.
/// </summary>
public class MedicalOperationSheet : UserOperationEntity
{
    public MedicalOperation MedicalOperation { get; set; }
    public int MedicalOperationId { get; set; }
    public int ClinicBranchId { get; set; }
}
