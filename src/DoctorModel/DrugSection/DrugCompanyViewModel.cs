/*
 * Id and name of a drug company, listed by DrugCompanyService.
 */
namespace DoctorModel.DrugSection;

public class DrugCompanyViewModel
{
    public int Id { get; set; }
    public string Name { get; set; }
}
