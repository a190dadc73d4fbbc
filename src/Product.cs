/*
 * Describes a sellable item by id, name and unit price.
 */
namespace DependencyInjection
{
    public class Product
    {
        public int Id { get; set; }
        public string ProductName { get; set; }
        public decimal Price { get; set; }
    }
}
