/*
 * PAGE row; PageService.GetPageByIdMap selects pages by an exact IdMap match.
 */
namespace CORE.Domain.Entities
{
    public class PAGE
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int IdMap { get; set; }
    }
}
