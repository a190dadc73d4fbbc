/*
 * Accepts an order only when its id is positive; zero or a negative id fails.
 */
namespace DependencyInjection
{
    public class ValidateOrder
    {
        public bool CheckAllDetails(Order order)
        {
            return order.Id > 0;
        }
    }
}
