namespace HealthyPlusModel.Interface;

/// <summary>A record owned by one clinic; the services set ClinicId from the token.</summary>
public interface IClinicInterface
{
    int ClinicId { get; set; }
}

/// <summary>A record that keeps who created and last changed it; the services set these from the token.</summary>
public interface IUserOperationInterface
{
    string CreatedId { get; set; }
    DateTime CreatedDate { get; set; }
    string ModifiedId { get; set; }
    DateTime? ModifiedDate { get; set; }
}
