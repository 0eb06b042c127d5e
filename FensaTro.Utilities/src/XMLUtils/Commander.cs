/*
 * Declares two-valued success or failure results, one for validation and one for reading.
 */
using System.Windows.Forms;
using System.Xml.Schema;

namespace FensaTro.Utilities.XMLUtils
{
    public enum ValidationResult
    {
        Success,
        Failed
    }
    public enum ReadResult
    {
        Success,
        Failed
    }
}
