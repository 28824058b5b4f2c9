namespace DoctorService.OperationRecordSection;

// Registered by AddDIService; no endpoint calls it yet, so it holds no member.
public interface IOperationRecordService { }
public class OperationRecordService : IOperationRecordService { }
