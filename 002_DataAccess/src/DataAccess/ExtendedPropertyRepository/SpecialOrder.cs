namespace VeldaNor.DataAccess.ExtendedPropertyRepository
{
    using System;

    /// <summary>
    /// Represents a special order of a work order, with its products.
    /// </summary>
    public class SpecialOrder
    {
        public Guid SpecialOrderGuid { get; set; }

        public int WorkOrderID { get; set; }

        public SpecialOrderProduct[] Products { get; set; }
    }
}
