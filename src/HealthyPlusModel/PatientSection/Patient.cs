namespace HealthyPlusModel.PatientSection;

public class Patient : ClinicEntity
{
    public string Name { get; set; }
    public string Phone { get; set; }
}

// Mapped by MappingProfile; no endpoint stores it yet.
public class PatientFile { }
