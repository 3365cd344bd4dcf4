/*
 * Groups enumerations used by the 2018 BniVen dossier template. In each enum, integer values start
 * at zero and follow declaration order. So the first member is the default, and reordering changes
 * every later value.
 */
namespace Velrorel.Core.Domain
{
    public enum AssetTypeDimension
    {
        CorporateVehicleMember,
        RiverVesselMember,
        SeaVesselMember,
        SpecificSecurityMember,
        TangibleIntangibleFixedAssetsMember
    }


    /// <summary>
    /// BranchDimension has two members, so default(BranchDimension) is BelgianBranchMember.
    /// </summary>
    public enum BranchDimension
    {
        BelgianBranchMember,
        ForeignBranchMember
    }


    /// <summary>
    /// DegressiveDepreciationMethodMember is 0, so an unset field of this type reads as
    /// DegressiveDepreciationMethodMember.
    /// </summary>
    public enum DepreciationMethodDimension
    {
        DegressiveDepreciationMethodMember,
        RenunciationDegressiveDepreciationMethodMember
    }

    public enum DocumentContactType
    {
        DocumentContactCode_CA, // Commissaris
        DocumentContactCode_BS, // Boekhouder/ Boekhoudkundig Bureau
        DocumentContactCode_CT  // Belastingconsulent
    }

    public enum EmploymentFunctionDimension
    {
        HighlyQualifiedResearcherMember,
        ResearcherMember,
        IncreaseTechnologicalPotentialPersonnelMember,
        DepartmentHeadExportMember,
        DepartmentHeadTQMMember
    }

    /// <summary>
    /// The five members take values 0 to 4, so RecruitmentFullTimeReplacementMember is 4.
    /// </summary>
    public enum EmploymentPeriodDimension
    {
        EmployedFullTimeMember,
        EmployedPartTimeMember,
        RecruitmentFullTimeMember,
        EmployedFullTimeTransferTaxPeriodMember,
        RecruitmentFullTimeReplacementMember
    }

    public enum EmploymentRegimeDimension
    {
        FullTimeMember,
        PartTimeMember
    }

    /// <summary>
    /// EmployeeMember is 0 and WorkerMember is 1.
    /// </summary>
    public enum EmploymentStatusDimension
    {
        EmployeeMember,
        WorkerMember
    }
}
