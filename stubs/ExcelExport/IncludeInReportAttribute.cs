// Stand-in for Fingers10.ExcelExport (not served here): the attribute that marks a property as a
// report column and gives its order.
using System;

namespace Fingers10.ExcelExport.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class IncludeInReportAttribute : Attribute
    {
        public int Order { get; set; }
    }
}
