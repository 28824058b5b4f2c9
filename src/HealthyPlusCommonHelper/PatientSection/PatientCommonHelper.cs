namespace HealthyPlusCommonHelper.PatientSection;

// Registered by AddDIService; no endpoint calls them yet, so they hold no member.
public interface IPatientFileCommonHelper { }
public class PatientFileCommonHelper : IPatientFileCommonHelper { }
public interface IPatientCommonHelper { }
public class PatientCommonHelper : IPatientCommonHelper { }
