namespace Velrorel.Core.Dossier
{
    /// <summary>
    /// lightweight rubriek interface
    /// </summary>
    public interface IRubriekBase
    {
        int Id { get; }
        /// <summary>
        /// Value is typed as object. Typed access goes through Rubriek&lt;T&gt;.
        /// </summary>
        object Value { get; set; }
    }
}
