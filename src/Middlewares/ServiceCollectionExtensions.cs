/*
 * Registers the doctor server's application services, helpers and storage clients in the
 * dependency injection container, mapping each interface to one implementation, so that
 * controllers such as PatientController receive them through their constructors. Every
 * registration here is scoped, so the container creates one instance per request and discards it
 * when the request ends. One named HttpClient is also configured for the clinical note parser. The
 * method must run on the collection before the service provider is built, or none of these
 * interfaces can be resolved.
 */
using DoctorService.BookingSection;
using DoctorService.ClinicSection;
using DoctorService.DeviceSection;
using DoctorService.DrugSection;
using DoctorService.MedicalOperationSection;
using DoctorService.MedicalOperationSection.AntenatalSection;
using DoctorService.MedicalOperationSection.CosmeticSection;
using DoctorService.MedicalOperationSection.DietSection;
using DoctorService.MedicalOperationSection.InfertilitySection;
using DoctorService.MedicalOperationSection.InfertilitySection.Lookup;
using DoctorService.MedicalStaffSection;
using DoctorService.MedicineSection;
using DoctorService.OperationRecordSection;
using DoctorService.OperationSection;
using DoctorService.PatientSection;
using DoctorService.StockTransactionSection;
using HealthyPlusCommonHelper;
using HealthyPlusCommonHelper.BookingSection;
using HealthyPlusCommonHelper.HealthyPlusFile.Services;
using HealthyPlusCommonHelper.MedicalOperationSection;
using HealthyPlusCommonHelper.MedicalOperationSection.CosmeticSection;
using HealthyPlusCommonHelper.MedicalOperationSection.InjectionMap;
using HealthyPlusCommonHelper.MedicalStaffSection;
using HealthyPlusCommonHelper.OperationSection;
using HealthyPlusCommonHelper.PatientSection;
using HealthyPlusCommonHelper.StockConsumptionSection;
using Microsoft.Extensions.DependencyInjection;

namespace DoctorServer.Middlewares
{
    /// <summary>
    /// service collection extension methods
    /// </summary>
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// DI 
        /// </summary>
        /// <param name="services"></param>
        /// <returns></returns>
        public static IServiceCollection AddDIService(this IServiceCollection services)
        {
            #region MedicalStaff
            // AddScoped gives one instance per request scope, shared by everything resolved in
            // that request; if the same interface were registered twice, the later registration
            // would be the one injected.
            services.AddScoped<IAuthenticateService, AuthenticateService>();
            services.AddScoped<IDoctorUserService, DoctorUserService>();
            #endregion

            #region Clinic
            services.AddScoped<IClinicService, ClinicService>();
            services.AddScoped<IClinicBranchService, ClinicBranchService>();
            #endregion

            #region Record Helper
            // Helpers are registered like services, so a service can take a helper in its
            // constructor; their order here does not matter, because the container builds
            // dependencies only when it resolves them.
            services.AddScoped<IDoctorCommonHelper, DoctorCommonHelper>();
            services.AddScoped<IBaseCommonHelper, BaseCommonHelper>();
            #endregion

            #region File Services

            // The three storage clients are registered independently, and the code that injects
            // them decides which one to use.
            services.AddScoped<IAwsService, AwsService>();
            services.AddScoped<IAzureService, AzureService>();
            services.AddScoped<IGoogleDriveService, GoogleDriveService>();
            #endregion

            #region Device
            services.AddScoped<IDeviceService, DeviceService>();
            #endregion

            #region PatientSection
            // PatientController needs IPatientService, so if any of PatientService's constructor
            // dependencies is left out of this list, resolution fails at the first request that
            // needs it, unless validation on build catches it earlier.
            services.AddScoped<IPatientFileCommonHelper, PatientFileCommonHelper>();
            services.AddScoped<IPatientService, PatientService>();
            services.AddScoped<IPatientFileService, PatientFileService>();
            services.AddScoped<IPatientCommonHelper, PatientCommonHelper>();
            #endregion

            #region Operation
            services.AddScoped<IOperationService, OperationService>();
            services.AddScoped<IOperationCommonHelper, OperationCommonHelper>();
            services.AddScoped<IOperationCategoryService, OperationCategoryService>();
            #endregion

            #region OperationRecordSection

            services.AddScoped<IOperationRecordService, OperationRecordService>();

            #endregion

            #region MedicalOperationSection

            #region CosmeticSection

            services.AddScoped<IMP_CosmeticProcedureService, MP_CosmeticProcedureService>();
            services.AddScoped<IMP_CosmeticProcedureCommonHelper, MP_CosmeticProcedureCommonHelper>();
            services.AddScoped<IMP_CosmeticProcedureTypeService, MP_CosmeticProcedureTypeService>();
            services.AddScoped<IMP_LaserCommonHelper, MP_LaserCommonHelper>();
            services.AddScoped<IMP_LaserService, MP_LaserService>();
            services.AddScoped<IInjectionMapCommonHelper, InjectionMapCommonHelper>();

            #endregion

            #region DietSection

            services.AddScoped<IMP_DietHistoryService, MP_DietHistoryService>();
            #endregion

            #region AntenatalSection
            services.AddScoped<IMP_AntenatalCareService, MP_AntenatalCareService>();
            #endregion

            #region InfertilitySection
            services.AddScoped<IMP_FollowUpInfertilityService, MP_FollowUpInfertilityService>();
            services.AddScoped<IMP_InfertilitySheetService, MP_InfertilitySheetService>();
            services.AddScoped<IMP_FollowUpInfertilityOperationService, MP_FollowUpInfertilityOperationService>();
            services.AddScoped<IMP_FollowUpInfertilityTransferTypeService, MP_FollowUpInfertilityTransferTypeService>();
            services.AddScoped<IMP_FollowUpInfertilityTechniqueService, MP_FollowUpInfertilityTechniqueService>();
            #endregion

            #region MedicalOperationCommonHelper

            // The medical operation services and the specialty services above resolve from the
            // same scope, so within one request they share this single helper instance.
            services.AddScoped<IMedicalOperationCommonHelper, MedicalOperationCommonHelper>();
            #endregion
            #region MedicalOperation
            services.AddScoped<IMedicalOperationService, MedicalOperationService>();
            #endregion

            #region ClinicalNote AI Parser

            services.AddScoped<HealthyPlusCommonHelper.MedicalOperationSection.IClinicalNoteAiParser, HealthyPlusCommonHelper.MedicalOperationSection.ClinicalNoteAiParser>();
            // The named client lets IHttpClientFactory create HttpClient instances under the name
            // ClinicalNoteAiParser and manage their handlers, so a scoped consumer does not need
            // to hold one client for the life of the app.
            services.AddHttpClient("ClinicalNoteAiParser");

            #endregion
            #region MedicalOperationType
            services.AddScoped<IMedicalOperationTypeService, MedicalOperationTypeService>();
            #endregion

            #region Booking
            // Booking status, booking and the booking helper are scoped together, so one booking
            // request sees a single instance of each.
            services.AddScoped<IBookingStatusService, BookingStatusService>();
            services.AddScoped<IBookingService, BookingService>();
            services.AddScoped<IBookingCommonHelper, BookingCommonHelper>();

            #endregion
            #region MedicineSection
            services.AddScoped<IMedicineService, MedicineService>();
            services.AddScoped<IMedicineDoseService, MedicineDoseService>();
            #endregion

            #region StockTransactionSection
            services.AddScoped<IStockConsumptionCommonHelper, StockConsumptionCommonHelper>();
            services.AddScoped<IStockConsumptionService, StockConsumptionService>();
            #endregion
            #region DrugSection
            services.AddScoped<IDrugCompanyService, DrugCompanyService>();
            #endregion

            #endregion
            // Returning the same collection lets startup code chain further registrations after
            // this call.
            return services;
        }
    }
}
