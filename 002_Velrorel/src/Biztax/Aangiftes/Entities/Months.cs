namespace Velrorel.Biztax.Aangiftes.Entities
{
    /// <summary>
    /// Maanden met hun nummer, voor new DateTime(jaar, (int)Months.December, dag).
    /// </summary>
    public enum Months
    {
        December = 12
    }
}
