/*
 * Laser session fields shared by both models. The page model adds nothing and serves
 * MP_LaserService's insert, edit and lists, while View returns the view model.
 */
namespace HealthyPlusCore.Models.MedicalOperationSection.CosmeticSection;

public class MP_LaserViewModel
{
    public int Id { get; set; }
    public int PatientId { get; set; }
    public DateTime SessionDate { get; set; }
    public string Area { get; set; }
    public string Notes { get; set; }
}

public class MP_LaserPageModel : MP_LaserViewModel { }

// Mapped by MappingProfile; no endpoint uses them yet.
public class MP_CosmeticProcedureViewModel { }
public class CosmeticProcedureFollowupViewModel { }
