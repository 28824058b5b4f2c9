/*
 * Request and response model of MP_CosmeticProcedureTypeService: a procedure type's id and name.
 */
namespace DoctorModel.MedicalOperationSection.CosmeticSection.Lookup;

public class MP_CosmeticProcedureTypeViewModel
{
    public int Id { get; set; }
    public string Name { get; set; }
}
