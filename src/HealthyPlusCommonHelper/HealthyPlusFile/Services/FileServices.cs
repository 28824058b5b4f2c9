namespace HealthyPlusCommonHelper.HealthyPlusFile.Services;

// Registered by AddDIService; no endpoint calls them yet, so they hold no member.
public interface IAwsService { }
public class AwsService : IAwsService { }
public interface IAzureService { }
public class AzureService : IAzureService { }
public interface IGoogleDriveService { }
public class GoogleDriveService : IGoogleDriveService { }
