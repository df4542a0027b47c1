/*
 * Base record that adds a product id to the inherited audit fields.
 */
using System;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class PrinterIdModel : ModelBase
    {
        public long productId { get; set; }
    }
}
