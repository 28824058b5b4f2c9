/*
 * Lists every device of the given clinic, ordered by Id and mapped to DeviceViewModel, with no
 * user filter or paging.
 */
using AutoMapper;
using HealthyPlusCore.Models.DeviceSection;
using HealthyPlusModel;
using Microsoft.EntityFrameworkCore;

namespace DoctorService.DeviceSection;

public interface IDeviceService
{
    Task<List<DeviceViewModel>> GetAll(int clinicId);
}

public class DeviceService(ClinicDbContext db, IMapper mapper) : IDeviceService
{
    public async Task<List<DeviceViewModel>> GetAll(int clinicId)
    {
        return mapper.Map<List<DeviceViewModel>>(await db.Devices.Where(x => x.ClinicId == clinicId).OrderBy(x => x.Id).ToListAsync());
    }
}
