/*
 * Registers AutoMapper conversions between the stored entity classes and the view and page models
 * that the doctor server exchanges. The covered areas are doctors, clinics and branches, refresh
 * tokens, devices, patient files, operations, cosmetic, diet, antenatal and infertility records,
 * medicine doses, booking statuses, drug companies and prescriptions. Most pairs use ReverseMap,
 * so both directions copy every member whose name matches. Diet history, infertility follow-up,
 * infertility sheet and their child records instead get a separate map for each direction. Their
 * inbound maps leave ownership and audit members alone, and their outbound maps skip navigation
 * and collection members.
 */
using AutoMapper;
using DoctorModel.MedicalStaffSection;
using HealthyPlusModel.BookingSection;
using HealthyPlusCore.Models.BookingSection;
using HealthyPlusCore.Models.ClinicSection;
using HealthyPlusCore.Models.DeviceSection;
using HealthyPlusCore.Models.MedicalOperationSection;
using HealthyPlusCore.Models.MedicalOperationSection.AntenatalSection;
using HealthyPlusCore.Models.MedicalOperationSection.CosmeticSection;
using HealthyPlusCore.Models.MedicalOperationSection.InfertilitySection;
using HealthyPlusCore.Models.MedicalOperationSection.InfertilitySection.Lookup;
using HealthyPlusCore.Models.OperationSection;
using HealthyPlusCore.Models.PatientSection;
using HealthyPlusCore.Models.Security;

using HealthyPlusModel.DeviceSection;
using HealthyPlusModel.DrugSection;
using HealthyPlusModel.OperationSection;
using HealthyPlusModel.PatientSection;
using System.Collections.Generic;
using System.Linq;
using DoctorModel.DrugSection;
using DoctorModel.MedicalOperationSection.PrescriptionSection;
using DoctorModel.MedicineSection;
using HealthyPlusModel.ClinicSection;
using HealthyPlusModel.MedicalOperationSection;
using HealthyPlusModel.MedicalOperationSection.AntenatalSection;
using HealthyPlusModel.MedicalOperationSection.CosmeticSection;
using HealthyPlusModel.MedicalOperationSection.CosmeticSection.Lookup;
using HealthyPlusModel.MedicalOperationSection.DietSection;
using HealthyPlusModel.MedicalOperationSection.InfertilitySection;
using HealthyPlusModel.MedicalOperationSection.InfertilitySection.Lookup;
using HealthyPlusModel.MedicalOperationSection.PrescriptionSection;
using HealthyPlusModel.MedicineSection;
using DoctorModel.MedicalOperationSection.DietSection;
namespace DoctorServer.Middlewares
{
    /// <summary>
    /// The profile only takes effect once it is added to an AutoMapper configuration, which builds
    /// every map declared in the constructor.
    /// </summary>
    public class MappingProfile : Profile
    {
        /// <summary>
        /// Unless a ForMember overrides it, each destination member is filled from the source
        /// member with the same name. A member renamed on one side therefore simply stops being
        /// copied unless the configuration is validated.
        /// </summary>
        public MappingProfile()
        {


            // ReverseMap also declares the view-model-to-entity direction with the same name
            // matching, so any matching key or audit member is written back into the entity.
            CreateMap<HealthyPlusModel.MedicalStaffSection.Doctor, DoctorModel.MedicalStaffSection.DoctorUserViewModel>().ReverseMap();

            CreateMap<HealthyPlusModel.ClinicSection.Clinic, HealthyPlusCore.Models.ClinicSection.ClinicViewModel>().ReverseMap();

            CreateMap<HealthyPlusCore.Models.ClinicSection.ClinicBranchViewModel, HealthyPlusModel.ClinicSection.ClinicBranch>().ReverseMap();
      
            // The refresh-token map works both ways, so the DTO and the stored token record can be
            // converted into each other.
            CreateMap<HealthyPlusCore.Models.Security.RefreshTokenDto, HealthyPlusModel.MedicalStaffSection.DoctorRefreshToken>().ReverseMap();

            CreateMap<HealthyPlusCore.Models.DeviceSection.DeviceViewModel, HealthyPlusModel.DeviceSection.Device>().ReverseMap();

            CreateMap<HealthyPlusCore.Models.PatientSection.PatientFileViewModel, HealthyPlusModel.PatientSection.PatientFile>()
              .ReverseMap();

            CreateMap<HealthyPlusCore.Models.OperationSection.OperationViewModel, HealthyPlusModel.OperationSection.Operation>()
              .ReverseMap();

            CreateMap<HealthyPlusCore.Models.OperationSection.OperationCategoryViewModel, HealthyPlusModel.OperationSection.OperationCategory>()
              .ReverseMap();

            CreateMap<HealthyPlusCore.Models.MedicalOperationSection.CosmeticSection.MP_LaserViewModel, HealthyPlusModel.MedicalOperationSection.CosmeticSection.MP_Laser>().ReverseMap();
            // MP_Laser is a destination for both MP_LaserViewModel and MP_LaserPageModel. When
            // mapping out of MP_Laser, the destination type requested by the caller decides which
            // model is built.
            CreateMap<MP_LaserPageModel, MP_Laser>().ReverseMap();
            CreateMap<HealthyPlusCore.Models.MedicalOperationSection.CosmeticSection.MP_CosmeticProcedureViewModel, HealthyPlusModel.MedicalOperationSection.CosmeticSection.MP_CosmeticProcedure>().ReverseMap();
            CreateMap<DoctorModel.MedicalOperationSection.CosmeticSection.Lookup.MP_CosmeticProcedureTypeViewModel, HealthyPlusModel.MedicalOperationSection.CosmeticSection.Lookup.MP_CosmeticProcedureType>().ReverseMap();
            CreateMap<HealthyPlusCore.Models.MedicalOperationSection.CosmeticSection.CosmeticProcedureFollowupViewModel, HealthyPlusModel.MedicalOperationSection.CosmeticSection.MP_CosmeticProcedureFollowup>().ReverseMap();
            // The inbound diet map ignores the MedicalOperation link, its id, the clinic and
            // branch ids and the created/modified fields. Map(source, existing) therefore keeps
            // the entity's current values for these. With Map<T>(source) they stay at their
            // defaults, and the caller must set them.
            CreateMap<DoctorModel.MedicalOperationSection.DietSection.MP_DietHistoryViewModel, MP_DietHistory>()
                .ForMember(dest => dest.MedicalOperation, opt => opt.Ignore())
                .ForMember(dest => dest.MedicalOperationId, opt => opt.Ignore())
                .ForMember(dest => dest.ClinicBranchId, opt => opt.Ignore())
                .ForMember(dest => dest.ClinicId, opt => opt.Ignore())
                .ForMember(dest => dest.CreatedId, opt => opt.Ignore())
                .ForMember(dest => dest.CreatedDate, opt => opt.Ignore())
                .ForMember(dest => dest.ModifiedId, opt => opt.Ignore())
                .ForMember(dest => dest.ModifiedDate, opt => opt.Ignore());

            // The outbound diet map leaves MedicalOperation, Followup, Followup_Deleted and
            // PatientFiles unmapped. Those members keep whatever the view model starts with and
            // have to be filled by other code.
            CreateMap<MP_DietHistory, DoctorModel.MedicalOperationSection.DietSection.MP_DietHistoryViewModel>()
             .ForMember(dest => dest.MedicalOperation, opt => opt.Ignore())
             .ForMember(dest => dest.Followup, opt => opt.Ignore())
             .ForMember(dest => dest.Followup_Deleted, opt => opt.Ignore())
             .ForMember(dest => dest.PatientFiles, opt => opt.Ignore());

            // The same ignore list as the diet history map protects a follow-up's ownership and
            // audit members when a submitted model is mapped onto it.
            CreateMap<DoctorModel.MedicalOperationSection.DietSection.MP_DietHistoryFollowupViewModel, MP_DietHistoryFollowup>()
                 .ForMember(dest => dest.MedicalOperation, opt => opt.Ignore())
                    .ForMember(dest => dest.MedicalOperationId, opt => opt.Ignore())
                    .ForMember(dest => dest.ClinicBranchId, opt => opt.Ignore())
                    .ForMember(dest => dest.ClinicId, opt => opt.Ignore())
                    .ForMember(dest => dest.CreatedId, opt => opt.Ignore())
                    .ForMember(dest => dest.CreatedDate, opt => opt.Ignore())
                    .ForMember(dest => dest.ModifiedId, opt => opt.Ignore())
                    .ForMember(dest => dest.ModifiedDate, opt => opt.Ignore());

            // The outbound follow-up map has no ignores, so every same-named member, ids and audit
            // fields included, is copied to the view model.
            CreateMap<MP_DietHistoryFollowup, DoctorModel.MedicalOperationSection.DietSection.MP_DietHistoryFollowupViewModel>();

            // Unlike the diet maps, these antenatal maps use ReverseMap without ignores, so the
            // inbound direction overwrites every matching entity member.
            CreateMap<HealthyPlusCore.Models.MedicalOperationSection.AntenatalSection.MP_AntenatalCarePageModel, MP_AntenatalCare>().ReverseMap();
        
            CreateMap<HealthyPlusCore.Models.MedicalOperationSection.AntenatalSection.MP_AntenatalCareVisitViewModel, MP_AntenatalCareVisit>().ReverseMap();
            // These three infertility lookup tables map one to one in both directions.
            CreateMap<HealthyPlusCore.Models.MedicalOperationSection.InfertilitySection.Lookup.MP_FollowUpInfertilityOperationViewModel, MP_FollowUpInfertilityOperation>().ReverseMap();
            CreateMap<HealthyPlusCore.Models.MedicalOperationSection.InfertilitySection.Lookup.MP_FollowUpInfertilityTransferTypeViewModel, MP_FollowUpInfertilityTransferType>().ReverseMap();
            CreateMap<HealthyPlusCore.Models.MedicalOperationSection.InfertilitySection.Lookup.MP_FollowUpInfertilityTechniqueViewModel, MP_FollowUpInfertilityTechnique>().ReverseMap();

        
            // Inbound infertility follow-up mapping keeps the entity's operation link, clinic and
            // branch ids and audit fields untouched, following the same pattern as the diet
            // history map.
            CreateMap<HealthyPlusCore.Models.MedicalOperationSection.InfertilitySection.MP_FollowUpInfertilityPageModel, MP_FollowUpInfertility>()
                    .ForMember(dest => dest.MedicalOperation, opt => opt.Ignore())
                    .ForMember(dest => dest.MedicalOperationId, opt => opt.Ignore())
                    .ForMember(dest => dest.ClinicBranchId, opt => opt.Ignore())
                    .ForMember(dest => dest.ClinicId, opt => opt.Ignore())
                    .ForMember(dest => dest.CreatedId, opt => opt.Ignore())
                    .ForMember(dest => dest.CreatedDate, opt => opt.Ignore())
                    .ForMember(dest => dest.ModifiedId, opt => opt.Ignore())
                    .ForMember(dest => dest.ModifiedDate, opt => opt.Ignore());


            // Outbound, the navigation and collection members are skipped and must be populated
            // separately.
            CreateMap<MP_FollowUpInfertility, HealthyPlusCore.Models.MedicalOperationSection.InfertilitySection.MP_FollowUpInfertilityPageModel>()
                    .ForMember(dest => dest.MedicalOperation, opt => opt.Ignore())
                    .ForMember(dest => dest.Followup, opt => opt.Ignore())
                    .ForMember(dest => dest.Followup_Deleted, opt => opt.Ignore())
                    .ForMember(dest => dest.PatientFiles, opt => opt.Ignore());

            // TechniqueIds is a list on the view model and a comma-separated string on the entity.
            // For example [3, 7, 12] becomes "3,7,12", while a null or empty list becomes null.
            CreateMap<HealthyPlusCore.Models.MedicalOperationSection.InfertilitySection.MP_FollowUpInfertilityVisitViewModel, MP_FollowUpInfertilityVisit>()
                .ForMember(dest => dest.MedicalOperation, opt => opt.Ignore())
                .ForMember(dest => dest.MedicalOperationId, opt => opt.Ignore())
                .ForMember(dest => dest.ClinicBranchId, opt => opt.Ignore())
                .ForMember(dest => dest.ClinicId, opt => opt.Ignore())
                .ForMember(dest => dest.CreatedId, opt => opt.Ignore())
                .ForMember(dest => dest.CreatedDate, opt => opt.Ignore())
                .ForMember(dest => dest.ModifiedId, opt => opt.Ignore())
                .ForMember(dest => dest.ModifiedDate, opt => opt.Ignore())
                .ForMember(dest => dest.TechniqueIds, opt => opt.MapFrom(src => src.TechniqueIds != null && src.TechniqueIds.Count > 0 ? string.Join(",", src.TechniqueIds) : null));

            // The reverse conversion turns "3,7,12" into [3, 7, 12] and null or "" into an empty
            // list. RemoveEmptyEntries makes "3,,7" give [3, 7]. An entry that is not an integer
            // makes int.Parse throw, so the mapping call fails. A null list saved and read back
            // therefore comes out as an empty list.
            CreateMap<MP_FollowUpInfertilityVisit, HealthyPlusCore.Models.MedicalOperationSection.InfertilitySection.MP_FollowUpInfertilityVisitViewModel>()
                .ForMember(dest => dest.TechniqueIds, opt => opt.MapFrom(src =>
                string.IsNullOrEmpty(src.TechniqueIds) ? new List<int>() : src.TechniqueIds.Split(',', System.StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList()));






            // The infertility sheet inbound map uses the same ignore list, so a submitted page
            // model cannot change which operation, clinic or branch owns the sheet, or its audit
            // fields.
            CreateMap<HealthyPlusCore.Models.MedicalOperationSection.InfertilitySection.MP_InfertilitySheetPageModel, MP_InfertilitySheet>()
                    .ForMember(dest => dest.MedicalOperation, opt => opt.Ignore())
                    .ForMember(dest => dest.MedicalOperationId, opt => opt.Ignore())
                    .ForMember(dest => dest.ClinicBranchId, opt => opt.Ignore())
                    .ForMember(dest => dest.ClinicId, opt => opt.Ignore())
                    .ForMember(dest => dest.CreatedId, opt => opt.Ignore())
                    .ForMember(dest => dest.CreatedDate, opt => opt.Ignore())
                    .ForMember(dest => dest.ModifiedId, opt => opt.Ignore())
                    .ForMember(dest => dest.ModifiedDate, opt => opt.Ignore());

            // Outbound sheet mapping leaves MedicalOperation, Followup, Followup_Deleted and
            // PatientFiles for the caller to fill.
            CreateMap<MP_InfertilitySheet, HealthyPlusCore.Models.MedicalOperationSection.InfertilitySection.MP_InfertilitySheetPageModel>()
                    .ForMember(dest => dest.MedicalOperation, opt => opt.Ignore())
                    .ForMember(dest => dest.Followup, opt => opt.Ignore())
                    .ForMember(dest => dest.Followup_Deleted, opt => opt.Ignore())
                    .ForMember(dest => dest.PatientFiles, opt => opt.Ignore());



            // Folliculometry rows keep their ownership and audit members when a view model is
            // mapped onto them.
            CreateMap<HealthyPlusCore.Models.MedicalOperationSection.InfertilitySection.MP_InfertilitySheetFolliculometryViewModel, MP_InfertilitySheetFolliculometry>()
                .ForMember(dest => dest.MedicalOperation, opt => opt.Ignore())
                .ForMember(dest => dest.MedicalOperationId, opt => opt.Ignore())
                .ForMember(dest => dest.ClinicBranchId, opt => opt.Ignore())
                .ForMember(dest => dest.ClinicId, opt => opt.Ignore())
                .ForMember(dest => dest.CreatedId, opt => opt.Ignore())
                .ForMember(dest => dest.CreatedDate, opt => opt.Ignore())
                .ForMember(dest => dest.ModifiedId, opt => opt.Ignore())
                .ForMember(dest => dest.ModifiedDate, opt => opt.Ignore());

            // The outbound folliculometry map copies all matching members, with no ignores.
            CreateMap<MP_InfertilitySheetFolliculometry, HealthyPlusCore.Models.MedicalOperationSection.InfertilitySection.MP_InfertilitySheetFolliculometryViewModel>();






            // Medical operations map both ways by name. Any matching id on the view model is
            // copied into the entity.
            CreateMap<HealthyPlusCore.Models.MedicalOperationSection.MedicalOperationViewModel, MedicalOperation>()
              .ReverseMap();

            // Operation types map both ways, entity first.
            CreateMap<MedicalOperationType, HealthyPlusCore.Models.MedicalOperationSection.MedicalOperationTypeViewModel>().ReverseMap();
        


        // Medicine doses map both ways between the doctor-side view model and the stored dose.
        CreateMap<DoctorModel.MedicineSection.MedicineDoseViewModel, HealthyPlusModel.MedicineSection.MedicineDose>().ReverseMap();




        // The namespace-qualified BookingStatus is the entity; the view model is the other side.
        // The map works both ways.
        CreateMap<HealthyPlusModel.BookingSection.BookingStatus, BookingStatusViewModel>().ReverseMap();

            // Drug companies and prescriptions both map both ways by name, with no member
            // overrides.
            CreateMap<DrugCompanyViewModel, DrugCompany>()
                .ReverseMap();

        CreateMap<PrescriptionViewModel, Prescription>().ReverseMap();


    }
}
}
