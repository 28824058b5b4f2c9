namespace HealthyPlusCommonHelper.MedicalOperationSection.CosmeticSection;

// Registered by AddDIService; no endpoint calls them yet, so they hold no member.
public interface IMP_CosmeticProcedureCommonHelper { }
public class MP_CosmeticProcedureCommonHelper : IMP_CosmeticProcedureCommonHelper { }
public interface IMP_LaserCommonHelper { }
public class MP_LaserCommonHelper : IMP_LaserCommonHelper { }
