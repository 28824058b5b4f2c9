/*
 * Id and name of a device, listed by DeviceService.
 */
namespace HealthyPlusCore.Models.DeviceSection;

public class DeviceViewModel
{
    public int Id { get; set; }
    public string Name { get; set; }
}
