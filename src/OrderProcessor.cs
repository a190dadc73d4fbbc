/*
 * Processes the single order given at construction. It validates the order, recomputes the total
 * from its detail lines and prints it, or else reports that it failed. Start and end messages wrap
 * both outcomes.
 */
using System;

namespace DependencyInjection
{
    public class OrderProcessor
    {
        private Order order;
        public OrderProcessor(Order order)
        {
            this.order = order;
        }

        public void ProcessOrder()
        {
            Console.WriteLine("Process Started.");
            ValidateOrder vo = new ValidateOrder();
            if (vo.CheckAllDetails(order))
            {
                // Reset the total before summing so that a repeated call does not add to an old
                // total. For example, 2 × 10 + 1 × 35 gives 55.
                order.TotalAmount = 0;
                foreach (OrderDetail detail in order.Details)
                {
                    order.TotalAmount += detail.Item.Price * detail.Quantity;
                }
                PrintOrder po = new PrintOrder();
                po.PrintAllDetails(order);
                Console.WriteLine(string.Format("Order : {0} has been processed.", order.Id));
            }
            else
            {
                Console.WriteLine(string.Format("Order : {0} processing failed.", order.Id));
            }
            Console.WriteLine("Process Ended.");
        }
    }
}
