/*
 * Builds a sample order for customer 1001 with two lines: two pens at 10 and one notebook at 35.
 * It passes the order to a processor, which validates it, totals it to 55 and prints it.
 */
using System.Collections.Generic;

namespace DependencyInjection
{
    class Program
    {
        static void Main(string[] args)
        {
            Product item1 = new Product()
            {
                Id = 1,
                ProductName = "Pen",
                Price = 10
            };
            Product item2 = new Product()
            {
                Id = 2,
                ProductName = "Notebook",
                Price = 35
            };
            List<OrderDetail> details = new List<OrderDetail>();
            details.Add(new OrderDetail()
            {
                OrderDetailId = 1,
                OrderId = 1,
                Item = item1,
                Quantity = 2
            });
            details.Add(new OrderDetail()
            {
                OrderDetailId = 2,
                OrderId = 1,
                Item = item2,
                Quantity = 1
            });
            // The id must be positive, or validation fails and nothing is totalled or printed.
            Order o = new Order();
            o.Id = 1;
            o.Details = details;
            o.CustomerId = 1001;
            OrderProcessor op = new OrderProcessor(o);
            op.ProcessOrder();
        }
    }
}
