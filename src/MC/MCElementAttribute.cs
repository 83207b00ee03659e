/*
 * Attribute carrying one field name string, supplied through its constructor and still settable
 * afterwards through the property.
 */
using System;

namespace FENTEMEX.Opt.Domain.MC
{

    /// <summary>
    /// MC元素标记
    /// </summary>
    public class MCElementAttribute : Attribute
    {

        public MCElementAttribute(String fieldName)
        {
            this.FieldName = fieldName;
        }
        /// <summary>
        /// 字段名称
        /// </summary>
        public String FieldName { get; set; }
    }
}
