/*
 * Holds one order's identity, its customer, its detail lines and the computed total amount.
 */
using System.Collections.Generic;

namespace DependencyInjection
{
    public class Order
    {
        public int Id { get; set; }
        public int CustomerId { get; set; }
        public List<OrderDetail> Details { get; set; }
        public decimal TotalAmount { get; set; }
    }
}
