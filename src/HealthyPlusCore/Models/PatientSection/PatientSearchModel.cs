/*
 * Patient search filters, each skipped when null or empty, and PatientService's summary, whose
 * LastOperationDate is null when the caller has no operations.
 */
namespace HealthyPlusCore.Models.PatientSection;

public class PatientSearchModel
{
    public string Name { get; set; }
    public string Phone { get; set; }
}

public class PatientSummaryViewModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    public int OperationCount { get; set; }
    public DateTime? LastOperationDate { get; set; }
}

// Mapped by MappingProfile; no endpoint uses it yet.
public class PatientFileViewModel { }
