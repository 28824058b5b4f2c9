namespace HealthyPlusCommonHelper.MedicalOperationSection.InjectionMap;

// Registered by AddDIService; no endpoint calls it yet, so it holds no member.
public interface IInjectionMapCommonHelper { }
public class InjectionMapCommonHelper : IInjectionMapCommonHelper { }
