using HealthyPlusModel.Interface;

namespace HealthyPlusModel;

/// <summary>A stored record of one clinic.</summary>
public class ClinicEntity : IClinicInterface
{
    public int Id { get; set; }
    public int ClinicId { get; set; }
}

/// <summary>A stored record of one clinic and one user.</summary>
public class UserOperationEntity : ClinicEntity, IUserOperationInterface
{
    public string CreatedId { get; set; }
    public DateTime CreatedDate { get; set; }
    public string ModifiedId { get; set; }
    public DateTime? ModifiedDate { get; set; }
}
