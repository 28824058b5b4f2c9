/*
 * Clinic-scoped drug company row, listed by DrugCompanyService.
 */
namespace HealthyPlusModel.DrugSection;

public class DrugCompany : ClinicEntity
{
    public string Name { get; set; }
}
