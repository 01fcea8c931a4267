/*
 * Input for adding a category. It carries only the name and leaves out the key and book list.
 */
using Vallario.DomainModel;

namespace Vallario.DTOs
{
    public class CategoryDTO
    {
        public string CategoryName { get; set; }
    }
}
