namespace Velrorel.Biztax.Aangiftes
{
    /// <summary>
    /// Ids van rubrieken van de hoofdaangifte die de bijlagen lezen (dezelfde ids als
    /// AangifteMetConstraints.StartDateRubriek).
    /// </summary>
    public enum BiztaxAangifteRubrieken
    {
        AanvangBoekjaar = 495
    }
}
