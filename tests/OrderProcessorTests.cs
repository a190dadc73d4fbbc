/*
 * Tests OrderProcessor through its console output. Capture redirects Console.Out around an action
 * and returns what was written. Each test then checks the printed lines, and where it matters, the
 * order's TotalAmount after processing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace DependencyInjection
{
    public class OrderProcessorTests
    {
        private static string Capture(Action action)
        {
            // The original writer is kept so the finally block can restore it even if the action
            // throws; otherwise later tests would write into this discarded StringWriter.
            TextWriter original = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(original);
            }
            return output.ToString();
        }

        [Fact]
        public void ProgramStartPrintsSampleOrderAndItsTotal()
        {
            // The program's entry point is called by reflection with an empty argument array, so
            // its own sample order is processed as it would be at startup.
            string output = Capture(() =>
                typeof(OrderProcessor).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));

            Assert.Contains("Product Name : Notebook(Price : 35)(Quantity : 1)", output);
            Assert.Contains("TotalAmount : 55", output);
            Assert.Contains("Order : 1 has been processed.", output);
        }

        [Fact]
        public void OrderWithIdZeroFailsAndIsNeitherTotalledNorPrinted()
        {
            Order order = new Order();
            order.Id = 0;
            order.Details = new List<OrderDetail>();
            order.Details.Add(new OrderDetail()
            {
                Item = new Product() { ProductName = "Pen", Price = 10 },
                Quantity = 2
            });

            string output = Capture(() => new OrderProcessor(order).ProcessOrder());

            Assert.Contains("Order : 0 processing failed.", output);
            Assert.DoesNotContain("Product Name", output);
            // TotalAmount must still be the decimal default, so a zero id stops processing before
            // any totalling happens.
            Assert.Equal(0m, order.TotalAmount);
        }

        [Fact]
        public void ProcessingTheSameOrderTwiceKeepsItsTotal()
        {
            Order order = new Order();
            order.Id = 7;
            order.Details = new List<OrderDetail>();
            order.Details.Add(new OrderDetail()
            {
                Item = new Product() { ProductName = "Pencil", Price = 2.50m },
                Quantity = 3
            });
            order.Details.Add(new OrderDetail()
            {
                Item = new Product() { ProductName = "Eraser", Price = 4 },
                Quantity = 1
            });
            OrderProcessor processor = new OrderProcessor(order);
            // This first run happens outside Capture, so only the second run's output is checked.
            processor.ProcessOrder();

            string output = Capture(() => processor.ProcessOrder());

            // The expected total is 2.50 × 3 + 4 × 1 = 11.50. A second run that added onto the
            // stored total would give 23.00, and string.Format renders the decimal the same way
            // the processor's output does.
            Assert.Contains(string.Format("TotalAmount : {0}", 11.50m), output);
            Assert.Equal(11.50m, order.TotalAmount);
        }
    }
}
