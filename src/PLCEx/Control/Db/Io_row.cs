/*
 * A plain data record derived from Entity that holds a numeric address, a type string and four
 * more text fields.
 */
using Garretor.Entities;
using Garretor.Repository;

namespace PLCEx.Control.Db
{
    public class Io_row : Entity
    {
        /// <summary>
        /// Stored as a double, so the address can hold fractional values.
        /// </summary>
        public double Addr { get; set; }
        public string Type { get; set; }
        public string R_CN { get; set; }
        public string R_EN { get; set; }
        public string E_CN { get; set; }
        public string E_EN { get; set; }
        public Io_row ()
        {

        }
    }
}
