namespace VeldaNor.DataAccess.ExtendedPropertyRepository
{
    using System;

    /// <summary>
    /// Represents a customer's work order that is tied to a special order.
    /// </summary>
    public class WorkOrder
    {
        public int OrderID { get; set; }

        public int CustomerID { get; set; }

        public Guid SpecialOrderGuid { get; set; }
    }
}
