namespace VeldaNor.DataAccess.ExtendedPropertyRepository
{
    /// <summary>
    /// Represents a product of a special order.
    /// </summary>
    public class SpecialOrderProduct
    {
        public int ItemID { get; set; }

        public double Quantity { get; set; }

        public decimal Price { get; set; }
    }
}
