/*
 * Writes an order's id, customer, detail lines and total to the console. The stored total is
 * printed as it is, so the caller must compute it first.
 */
using System;

namespace DependencyInjection
{
    public class PrintOrder
    {
        public void PrintAllDetails(Order order)
        {
            Console.WriteLine(string.Format("OrderID : {0}", order.Id));
            Console.WriteLine(string.Format("CustomerID : {0}", order.CustomerId));
            // One line per detail, in list order.
            foreach (OrderDetail detail in order.Details)
            {
                Console.WriteLine(string.Format("Product Name : {0}(Price : {1})(Quantity : {2})",
                    detail.Item.ProductName, detail.Item.Price, detail.Quantity));
            }
            Console.WriteLine(string.Format("TotalAmount : {0}", order.TotalAmount));
        }
    }
}
