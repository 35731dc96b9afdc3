/*
 * Adds a single DeclarationId string to whatever Expand already carries.
 */
namespace Entities.EVBEVELEntities
{
    public class QueryExpand : Expand
    {
        /// <summary>
        /// 申报表ID
        /// </summary>
        public string DeclarationId { get; set; }
    }
}
