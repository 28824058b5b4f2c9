/*
 * Clinic-scoped device lookup row, read by DeviceService.
 */
namespace HealthyPlusModel.DeviceSection;

public class Device : ClinicEntity
{
    public string Name { get; set; }
}
