/*
 * Defines one string constant, the vendor code, in an internal class.
 */
namespace PLCEx.Control.Dog
{
    internal class VendorCode
    { 
        public const string strVendorCode = "YOUR_VENDOR_CODE";
    
    
    }
}
