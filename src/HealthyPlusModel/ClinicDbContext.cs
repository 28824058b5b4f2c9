/*
 * Entity Framework Core context holding the sets that the services query; Program configures it
 * for PostgreSQL through Npgsql and creates the schema at startup with EnsureCreated. The entity
 * of every set derives from ClinicEntity, and the services filter each set by ClinicId, some also
 * by CreatedId or DoctorUserId.
 */
using HealthyPlusModel.BookingSection;
using HealthyPlusModel.DeviceSection;
using HealthyPlusModel.DrugSection;
using HealthyPlusModel.MedicalOperationSection;
using HealthyPlusModel.MedicalOperationSection.CosmeticSection;
using HealthyPlusModel.MedicalOperationSection.CosmeticSection.Lookup;
using HealthyPlusModel.PatientSection;
using HealthyPlusModel.StockTransactionSection;
using Microsoft.EntityFrameworkCore;

namespace HealthyPlusModel;

public class ClinicDbContext(DbContextOptions<ClinicDbContext> options) : DbContext(options)
{
    public DbSet<Booking> Bookings { get; set; }
    public DbSet<BookingStatus> BookingStatuses { get; set; }
    public DbSet<Device> Devices { get; set; }
    public DbSet<DrugCompany> DrugCompanies { get; set; }
    public DbSet<Patient> Patients { get; set; }
    public DbSet<MedicalOperation> MedicalOperations { get; set; }
    public DbSet<MP_CosmeticProcedureType> MP_CosmeticProcedureTypes { get; set; }
    public DbSet<MP_Laser> MP_Lasers { get; set; }
    public DbSet<StockConsumption> StockConsumptions { get; set; }
}
