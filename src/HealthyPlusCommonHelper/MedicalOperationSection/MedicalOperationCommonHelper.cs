namespace HealthyPlusCommonHelper.MedicalOperationSection;

// Registered by AddDIService; no endpoint calls them yet, so they hold no member.
public interface IMedicalOperationCommonHelper { }
public class MedicalOperationCommonHelper : IMedicalOperationCommonHelper { }
public interface IClinicalNoteAiParser { }
public class ClinicalNoteAiParser : IClinicalNoteAiParser { }
