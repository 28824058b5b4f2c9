/*
 * Cosmetic procedure type row; as a UserOperationEntity, it is scoped to both clinic and creator.
 */
namespace HealthyPlusModel.MedicalOperationSection.CosmeticSection.Lookup;

public class MP_CosmeticProcedureType : UserOperationEntity
{
    public string Name { get; set; }
}
