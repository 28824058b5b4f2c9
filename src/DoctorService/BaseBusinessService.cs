/*
 * Gives generic create, read, update and delete over one entity type, limited to rows whose
 * ClinicId and CreatedId match the caller, with AutoMapper turning entities into the model type
 * and back. Every read, edit and delete goes through Records, so a row that another user or clinic
 * created is never returned, changed or removed. A miss shows as null, default or false.
 */
using AutoMapper;
using HealthyPlusModel;
using HealthyPlusModel.Interface;
using Microsoft.EntityFrameworkCore;

namespace DoctorService;

/// <summary>
/// Records of T1 that belong to the caller: ClinicId is the caller's clinic and CreatedId the
/// caller's user. T2 is the request and response model.
/// </summary>
public interface IBaseBusinessService<T1, T2>
{
    Task<List<T2>> GetAll(int clinicId, string userId);
    Task<T2> GetById(int id, int clinicId, string userId);
    Task<T2> Insert(T2 model, int clinicId, string userId);
    Task<T2> Edit(T2 model, int clinicId, string userId);
    Task<bool> Delete(int id, int clinicId, string userId);
}

/// <summary>
/// T1 must be both a ClinicEntity and an IUserOperationInterface so the filter can read Id,
/// ClinicId and CreatedId together.
/// </summary>
public class BaseBusinessService<T1, T2>(ClinicDbContext db, IMapper mapper) : IBaseBusinessService<T1, T2>
    where T1 : ClinicEntity, IUserOperationInterface
{
    protected readonly IMapper mapper = mapper;

    private IQueryable<T1> Records(int clinicId, string userId) =>
        db.Set<T1>().Where(x => x.ClinicId == clinicId && x.CreatedId == userId);

    /// <summary>The caller's record with this id, or null.</summary>
    protected async Task<T1> Find(int id, int clinicId, string userId)
    {
        return await Records(clinicId, userId).FirstOrDefaultAsync(x => x.Id == id);
    }

    public async Task<List<T2>> GetAll(int clinicId, string userId)
    {
        var list = await Records(clinicId, userId).OrderBy(x => x.Id).ToListAsync();
        return mapper.Map<List<T2>>(list);
    }

    public async Task<T2> GetById(int id, int clinicId, string userId)
    {
        return mapper.Map<T2>(await Find(id, clinicId, userId));
    }

    public async Task<T2> Insert(T2 model, int clinicId, string userId)
    {
        var entity = mapper.Map<T1>(model);
        // The owner fields are set after mapping, so the values passed in win over any the model
        // carried.
        entity.ClinicId = clinicId;
        entity.CreatedId = userId;
        entity.CreatedDate = DateTime.Now;
        db.Add(entity);
        await db.SaveChangesAsync();
        return mapper.Map<T2>(entity);
    }

    public async Task<T2> Edit(T2 model, int clinicId, string userId)
    {
        // The model is mapped to a throwaway entity only to read its Id; the lookup then runs in
        // the caller's scope.
        var entity = await Find(mapper.Map<T1>(model).Id, clinicId, userId);
        if (entity == null) return default;
        mapper.Map(model, entity);
        // These stamps are set after the map onto the tracked entity, so they hold whatever the
        // map wrote.
        entity.ModifiedId = userId;
        entity.ModifiedDate = DateTime.Now;
        await db.SaveChangesAsync();
        return mapper.Map<T2>(entity);
    }

    public async Task<bool> Delete(int id, int clinicId, string userId)
    {
        var entity = await Find(id, clinicId, userId);
        if (entity == null) return false;
        db.Remove(entity);
        await db.SaveChangesAsync();
        return true;
    }
}
