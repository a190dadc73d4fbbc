/*
 * Links one product and its quantity to an order as a line.
 */
namespace DependencyInjection
{
    public class OrderDetail
    {
        public int OrderDetailId { get; set; }
        public int OrderId { get; set; }
        public Product Item { get; set; }
        public int Quantity { get; set; }
    }
}
