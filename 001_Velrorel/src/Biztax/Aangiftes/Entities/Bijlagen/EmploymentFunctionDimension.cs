/*
 * Enumerates two researcher function members, numbered 0 and 1.
 */
namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public enum EmploymentFunctionDimension
    {
        HighlyQualifiedResearcherMember = 0,
        ResearcherMember = 1
    }
}
