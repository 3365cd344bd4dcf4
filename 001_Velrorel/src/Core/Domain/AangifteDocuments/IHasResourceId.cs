namespace Velrorel.Core.Domain.AangifteDocuments
{
    /// <summary>
    /// Contract voor laten weten aan AangifteDocument Chapter welke tekst weergegeven
    /// moet worden.
    /// </summary>
    public interface IHasResourceId
    {        
        bool HasResourceId { get; }
        string ResourceId { get; }
        /// <summary>
        /// ResourceId has no setter, so through this interface it changes only via this method.
        /// </summary>
        void SetResourceId(string resourceId);        
    }
}
