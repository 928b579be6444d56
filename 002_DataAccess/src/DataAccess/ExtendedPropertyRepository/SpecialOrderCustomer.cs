namespace VeldaNor.DataAccess.ExtendedPropertyRepository
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents a customer with an active special order.
    /// </summary>
    public class SpecialOrderCustomer
    {
        public int CustomerID { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public Guid SpecialOrderGuid { get; set; }

        public List<SpecialOrder> SpecialOrders { get; set; }
    }
}
